/*
 * Wraps a native element block so managed code can build and read it. Every member turns its
 * arguments into native handles with the getCPtr helpers and calls the matching
 * CeeVTFx_modulePINVOKE entry. It then checks SWIGPendingException, so any exception recorded on
 * the native side is rethrown before a result comes back. The wrapper keeps its own handle next to
 * the upcast handle given to the Block base, and Dispose releases this level before calling the
 * base. Elements are written with setElements, addElements or addElement, and read back group by
 * group with the elementGroup* and polyhedrons* methods.
 */
namespace Ixrivex.QuareTra.VTFx {

using System;
using System.Runtime.InteropServices;

public class ElementBlock : Block {
  /// <summary>
  /// Handle to the native object as an ElementBlock. The base class receives a separately upcast
  /// pointer, so the two can differ, and every ElementBlock call here must use this one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer. cMemoryOwn decides whether this wrapper deletes the native
  /// object in Dispose. The pointer is upcast for the base constructor before the local handle is
  /// stored.
  /// </summary>
  public ElementBlock(IntPtr cPtr, bool cMemoryOwn) : base(CeeVTFx_modulePINVOKE.ElementBlock_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the native handle to pass into CeeVTFx_modulePINVOKE. A null wrapper maps to a zero
  /// handle instead of throwing, so a null argument reaches the native call as a zero pointer.
  /// </summary>
  public static HandleRef getCPtr(ElementBlock obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same Dispose, so a block the caller never disposed still frees any native memory it
  /// owns once it is collected.
  /// </summary>
  ~ElementBlock() {
    Dispose();
  }

  public override void Dispose() {
    // Locking keeps two concurrent Dispose calls from both reaching the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so a repeated Dispose on this object skips it.
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_ElementBlock(swigCPtr);
        }
        // The handle is zeroed even when this wrapper never owned the native object, so a second
        // call does nothing at this level.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native side is handled, finalization is no longer needed. base.Dispose then
      // releases what the Block level holds.
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native block with ownership true, so Dispose deletes it. The three arguments are
  /// passed through unchanged.
  /// </summary>
  public ElementBlock(int blockId, bool withElementIds, bool referNodesByIds) : this(CeeVTFx_modulePINVOKE.new_ElementBlock(blockId, withElementIds, referNodesByIds), true) {
    // A native failure during construction surfaces here as a managed exception, after the wrapper
    // object already exists.
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public ElementBlock.ElementType elementGroupType(uint groupIndex) {
    // The native int is cast straight to ElementType. C# does not range-check this cast, so a
    // value outside 0 to 17 comes back as an unnamed enum value rather than an error.
    ElementBlock.ElementType ret = (ElementBlock.ElementType)CeeVTFx_modulePINVOKE.ElementBlock_elementGroupType(swigCPtr, groupIndex);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint elementGroupElementCount(uint groupIndex) {
    uint ret = CeeVTFx_modulePINVOKE.ElementBlock_elementGroupElementCount(swigCPtr, groupIndex);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reports a per-element node count for the group, read on each call from the native object.
  /// </summary>
  public uint elementGroupElementNodeCount(uint groupIndex) {
    uint ret = CeeVTFx_modulePINVOKE.ElementBlock_elementGroupElementNodeCount(swigCPtr, groupIndex);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills the caller-supplied elementNodes and elementIds arrays for one group and returns the
  /// native success flag. A null array is passed as a zero handle.
  /// </summary>
  public bool elementGroup(uint groupIndex, IntArr elementNodes, IntArr elementIds) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_elementGroup(swigCPtr, groupIndex, IntArr.getCPtr(elementNodes), IntArr.getCPtr(elementIds));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fills elementIndices for the group, following the same success-flag pattern as elementGroup.
  /// </summary>
  public bool elementIndices(uint groupIndex, IntArr elementIndices) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_elementIndices(swigCPtr, groupIndex, IntArr.getCPtr(elementIndices));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The four polyhedrons* readers share one shape: each fills a single caller-owned IntArr for the
  /// given group and returns the native success flag.
  /// </summary>
  public bool polyhedronsFaceCounts(uint groupIndex, IntArr faceCounts) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_polyhedronsFaceCounts(swigCPtr, groupIndex, IntArr.getCPtr(faceCounts));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool polyhedronsFaceNodeCounts(uint groupIndex, IntArr faceNodeCounts) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_polyhedronsFaceNodeCounts(swigCPtr, groupIndex, IntArr.getCPtr(faceNodeCounts));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool polyhedronsLocalNodes(uint groupIndex, IntArr localNodes) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_polyhedronsLocalNodes(swigCPtr, groupIndex, IntArr.getCPtr(localNodes));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool polyhedronsElementNodeCounts(uint groupIndex, IntArr elementNodeCounts) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_polyhedronsElementNodeCounts(swigCPtr, groupIndex, IntArr.getCPtr(elementNodeCounts));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This overload also passes element ids; the next one sends only types and nodes, for use
  /// without ids.
  /// </summary>
  public void setElements(ElementTypeArr elementTypes, IntArr elementNodes, IntArr elementIds) {
    CeeVTFx_modulePINVOKE.ElementBlock_setElements__SWIG_0(swigCPtr, ElementTypeArr.getCPtr(elementTypes), IntArr.getCPtr(elementNodes), IntArr.getCPtr(elementIds));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setElements(ElementTypeArr elementTypes, IntArr elementNodes) {
    CeeVTFx_modulePINVOKE.ElementBlock_setElements__SWIG_1(swigCPtr, ElementTypeArr.getCPtr(elementTypes), IntArr.getCPtr(elementNodes));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds several elements of one type. The enum crosses as its int value, so
  /// ElementType.TETRAHEDRONS is sent as 10.
  /// </summary>
  public bool addElements(ElementBlock.ElementType elementType, IntArr elementNodes, IntArr elementIds) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElements__SWIG_0(swigCPtr, (int)elementType, IntArr.getCPtr(elementNodes), IntArr.getCPtr(elementIds));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElements(ElementBlock.ElementType elementType, IntArr elementNodes) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElements__SWIG_1(swigCPtr, (int)elementType, IntArr.getCPtr(elementNodes));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The node and id arguments are declared out, so the caller supplies variables by reference
  /// instead of IntArr wrappers, with elementNodeCount passed as a plain count.
  /// </summary>
  public bool addElements(ElementBlock.ElementType elementType, out int elementNodes, uint elementNodeCount, out int elementIds) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElements__SWIG_2(swigCPtr, (int)elementType, out elementNodes, elementNodeCount, out elementIds);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElements(ElementBlock.ElementType elementType, out int elementNodes, uint elementNodeCount) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElements__SWIG_3(swigCPtr, (int)elementType, out elementNodes, elementNodeCount);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Adds a single element with an explicit id. The overload below it omits the id.
  /// </summary>
  public bool addElement(ElementBlock.ElementType elementType, IntArr elementNodes, int elementId) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElement__SWIG_0(swigCPtr, (int)elementType, IntArr.getCPtr(elementNodes), elementId);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElement(ElementBlock.ElementType elementType, IntArr elementNodes) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElement__SWIG_1(swigCPtr, (int)elementType, IntArr.getCPtr(elementNodes));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same by-reference form as the out overloads of addElements, with count passed beside
  /// the node argument.
  /// </summary>
  public bool addElement(ElementBlock.ElementType elementType, out int elementNodes, uint count, int elementId) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElement__SWIG_2(swigCPtr, (int)elementType, out elementNodes, count, elementId);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addElement(ElementBlock.ElementType elementType, out int elementNodes, uint count) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_addElement__SWIG_3(swigCPtr, (int)elementType, out elementNodes, count);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each read is a native call; nothing is cached on the managed side, so values reflect any
  /// elements added since the last read.
  /// </summary>
  public uint ElementCount { get {
    uint ret = CeeVTFx_modulePINVOKE.ElementBlock_ElementCount_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public uint ElementNodeCount { get {
    uint ret = CeeVTFx_modulePINVOKE.ElementBlock_ElementNodeCount_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public uint ElementGroupCount { get {
    uint ret = CeeVTFx_modulePINVOKE.ElementBlock_ElementGroupCount_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// Read-only flags queried from the native block on every access.
  /// </summary>
  public bool HasElementIds { get {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_HasElementIds_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public bool ReferNodesByIds { get {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_ReferNodesByIds_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// The only settable property on the block. The setter also rethrows pending native exceptions,
  /// so a rejected value throws here.
  /// </summary>
  public int NodeBlockId { 
    set {
      CeeVTFx_modulePINVOKE.ElementBlock_NodeBlockId_set(swigCPtr, value);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    int ret = CeeVTFx_modulePINVOKE.ElementBlock_NodeBlockId_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// Overrides the Block version, so a check made through a Block reference reaches the
  /// ElementBlock native check.
  /// </summary>
  public override bool checkValidity() {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_checkValidity(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The static helpers need no instance: they depend only on the element type, which is passed as
  /// its int value. HEXAHEDRONS, for example, is sent as 12.
  /// </summary>
  public static uint nodesPerElement(ElementBlock.ElementType elementType) {
    uint ret = CeeVTFx_modulePINVOKE.ElementBlock_nodesPerElement((int)elementType);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isVolumeElement(ElementBlock.ElementType elementType) {
    bool ret = CeeVTFx_modulePINVOKE.ElementBlock_isVolumeElement((int)elementType);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint surfacesPerElement(ElementBlock.ElementType elementType) {
    uint ret = CeeVTFx_modulePINVOKE.ElementBlock_surfacesPerElement((int)elementType);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is constructed with ownership true, so the returned UIntArr holds the native array
  /// rather than borrowing it.
  /// </summary>
  public static UIntArr elementSurface(ElementBlock.ElementType elementType, uint surfaceIndex) {
    UIntArr ret = new UIntArr(CeeVTFx_modulePINVOKE.ElementBlock_elementSurface((int)elementType, surfaceIndex), true);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Members take the default values 0 through 17 in declaration order. These ints are what cross
  /// to native code, so reordering or inserting members changes the meaning of every value passed
  /// or returned.
  /// </summary>
  public enum ElementType {
    POINTS,
    BEAMS,
    BEAMS_3,
    TRIANGLES,
    TRIANGLES_6,
    QUADS,
    QUADS_8,
    QUADS_9,
    PYRAMIDS,
    PYRAMIDS_13,
    TETRAHEDRONS,
    TETRAHEDRONS_10,
    HEXAHEDRONS,
    HEXAHEDRONS_20,
    PENTAHEDRONS,
    PENTAHEDRONS_15,
    POLYHEDRONS,
    UNKNOWN_ELEMENT
  }

}

}
