/*
 * Declares the native VTFx entry points that the wrapper classes call. Creation exports return raw
 * pointers, deletion exports take a HandleRef, and member exports take the object's handle as
 * their first argument. The VTFxComponent queries and the per-type ElementBlock lookups are the
 * exception: they take no handle. Errors raised during any of these calls go to the
 * pending-exception slot this module shares with CeeCore_module, and the static constructor makes
 * sure that slot is wired up before the first export runs.
 */
namespace Ixrivex.QuareTra.VTFx {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native entry points of CeeVTFx_module. Each export has the name of its C# method.
/// </summary>
public class CeeVTFx_modulePINVOKE {

  /// <summary>
  /// CeeVTFx_module raises its errors through the callbacks registered with CeeCore_module, so
  /// both modules share one pending exception.
  /// </summary>
  public class SWIGPendingException : CeeCore_modulePINVOKE.SWIGPendingException {
  }

  /// <summary>
  /// Because this class declares an explicit static constructor, the runtime runs it before the
  /// first extern call through this class. That can happen before anything has touched
  /// CeeCore_modulePINVOKE and so before its callbacks reach native code. RunClassConstructor does
  /// nothing more if the core constructor already ran.
  /// </summary>
  static CeeVTFx_modulePINVOKE() {
    // Registers the core callbacks even when no core call came first.
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CeeCore_modulePINVOKE).TypeHandle);
  }

  /// <summary>
  /// HandleRef keeps the wrapper object reachable until the native call returns, so a finalizer
  /// cannot free the native object while the call is still using it.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void delete_VTFxComponent(HandleRef jarg1);
  /// <summary>
  /// These VTFxComponent exports take no handle, so they act on state held by the native module
  /// rather than on one object.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern bool VTFxComponent_isInitialized();
  /// <summary>
  /// initialize receives the handle of an Instance wrapper and reports the outcome as a bool
  /// instead of throwing.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern bool VTFxComponent_initialize(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool VTFxComponent_isEvaluationVersion();
  [DllImport("CeeVTFx_module")] public static extern int VTFxComponent_licenseNumber();
  [DllImport("CeeVTFx_module")] public static extern uint VTFxComponent_version();
  /// <summary>
  /// The version text comes back as a raw IntPtr, unlike the bool and number getters around it, so
  /// the calling wrapper decides how to read it and who frees it.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr VTFxComponent_versionString();
  [DllImport("CeeVTFx_module")] public static extern void VTFxComponent_internal_configureComponent(HandleRef jarg1);

  [DllImport("CeeVTFx_module")] public static extern void delete_FileSettings(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_FileSettings();
  /// <summary>
  /// Each bool here uses the default DllImport marshalling, so it crosses as a 4-byte value on the
  /// native side.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void FileSettings_Binary_set(HandleRef jarg1, bool jarg2);
  [DllImport("CeeVTFx_module")] public static extern bool FileSettings_Binary_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void FileSettings_CreateDigitalSignature_set(HandleRef jarg1, bool jarg2);
  [DllImport("CeeVTFx_module")] public static extern bool FileSettings_CreateDigitalSignature_get(HandleRef jarg1);
  /// <summary>
  /// CompressionLevel travels as a plain int with no range applied on this side, so any bounds
  /// check happens in native code.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void FileSettings_CompressionLevel_set(HandleRef jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern int FileSettings_CompressionLevel_get(HandleRef jarg1);
  /// <summary>
  /// String-like properties go through handles rather than .NET strings: the setter passes a
  /// HandleRef to another native object, and the getter returns a fresh pointer for the caller to
  /// wrap.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void FileSettings_VendorName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr FileSettings_VendorName_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void FileSettings_ApplicationName_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr FileSettings_ApplicationName_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void FileSettings_Password_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr FileSettings_Password_get(HandleRef jarg1);

  [DllImport("CeeVTFx_module")] public static extern void delete_File(HandleRef jarg1);
  /// <summary>
  /// new_File takes no arguments. open, create and openForAppend then attach it to a file and
  /// report success as a bool.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_File();
  [DllImport("CeeVTFx_module")] public static extern bool File_open(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// create takes two handles after the file's own, one more than open and openForAppend.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern bool File_create(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern bool File_openForAppend(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern bool File_close(HandleRef jarg1);
  /// <summary>
  /// Counts come back as uint and the index-taking exports below take uint, so a wrapper can loop
  /// over a counted range without converting signs.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern uint File_DatabaseCount_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern uint File_FileCaseCount_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr File_userTextFileName(HandleRef jarg1, uint jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr File_userTextFileContent(HandleRef jarg1, uint jarg2);
  [DllImport("CeeVTFx_module")] public static extern uint File_UserTextFileCount_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool File_addUserTextFile(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  /// <summary>
  /// Ids travel as int and positions as uint. The two numbering schemes cannot be swapped without a
  /// cast.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern int File_unusedDatabaseId(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr File_database(HandleRef jarg1, uint jarg2);
  [DllImport("CeeVTFx_module")] public static extern int File_unusedFileCaseId(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr File_fileCase(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// The settings come back as a raw pointer that the caller wraps itself.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr File_settings(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool File_isVTFxFile(HandleRef jarg1);
  /// <summary>
  /// The upcast export takes a raw IntPtr, not a HandleRef, because wrapper constructors call it
  /// before their own HandleRef exists. It returns the same object seen as its native base type,
  /// which the base wrapper then holds.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr File_SWIGUpcast(IntPtr jarg1);

  [DllImport("CeeVTFx_module")] public static extern void delete_Database(HandleRef jarg1);
  /// <summary>
  /// new_Database needs two existing handles and an int, so a Database cannot be created without
  /// native objects to pass in.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_Database(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport("CeeVTFx_module")] public static extern bool Database_writeBlock(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Block queries take an int selector next to the handle. blockByIndex then takes a uint position
  /// and blockById an int id, the same index/id split that File uses.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern uint Database_blockCount(HandleRef jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Database_blockByIndex(HandleRef jarg1, int jarg2, uint jarg3);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Database_blockById(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport("CeeVTFx_module")] public static extern int Database_Id_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Database_Name_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Database_SWIGUpcast(IntPtr jarg1);

  [DllImport("CeeVTFx_module")] public static extern void delete_Case(HandleRef jarg1);
  /// <summary>
  /// new_Case, like new_Database, needs two existing handles, here followed by two ints.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_Case(HandleRef jarg1, HandleRef jarg2, int jarg3, int jarg4);
  [DllImport("CeeVTFx_module")] public static extern int Case_databaseId(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Case_imageName(HandleRef jarg1, uint jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Case_image(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// addImage and setProperties report success as a bool, while properties and image return
  /// pointers for the caller to wrap.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern bool Case_addImage(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Case_properties(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool Case_setProperties(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern int Case_Id_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void Case_Name_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Case_Name_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void Case_Description_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Case_Description_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void Case_Snapshot_set(HandleRef jarg1, HandleRef jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Case_Snapshot_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern uint Case_ImageCount_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Case_SWIGUpcast(IntPtr jarg1);

  [DllImport("CeeVTFx_module")] public static extern void delete_Block(HandleRef jarg1);
  /// <summary>
  /// There is no new_Block export. checkValidity reports its answer as a bool rather than raising
  /// an error.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern int Block_blockId(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern int Block_blockType(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool Block_checkValidity(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr Block_SWIGUpcast(IntPtr jarg1);

  [DllImport("CeeVTFx_module")] public static extern void delete_ElementBlock(HandleRef jarg1);
  /// <summary>
  /// new_ElementBlock needs no existing handle. An int and two bools fix the block's setup at
  /// creation, and the HasElementIds and ReferNodesByIds getters below have no matching setters.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_ElementBlock(int jarg1, bool jarg2, bool jarg3);
  [DllImport("CeeVTFx_module")] public static extern int ElementBlock_elementGroupType(HandleRef jarg1, uint jarg2);
  [DllImport("CeeVTFx_module")] public static extern uint ElementBlock_elementGroupElementCount(HandleRef jarg1, uint jarg2);
  [DllImport("CeeVTFx_module")] public static extern uint ElementBlock_elementGroupElementNodeCount(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// elementGroup and the polyhedron queries fill handles that the caller supplies and return a
  /// bool, so the output objects must exist before the call.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_elementGroup(HandleRef jarg1, uint jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_elementIndices(HandleRef jarg1, uint jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_polyhedronsFaceCounts(HandleRef jarg1, uint jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_polyhedronsFaceNodeCounts(HandleRef jarg1, uint jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_polyhedronsLocalNodes(HandleRef jarg1, uint jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_polyhedronsElementNodeCounts(HandleRef jarg1, uint jarg2, HandleRef jarg3);
  /// <summary>
  /// Overloads of one native function get numbered suffixes because C exports cannot share a name.
  /// setElements__SWIG_0 takes one more handle than __SWIG_1.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void ElementBlock_setElements__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport("CeeVTFx_module")] public static extern void ElementBlock_setElements__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElements__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, HandleRef jarg4);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElements__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// jarg3, and jarg5 in __SWIG_2, are passed by address with out: the marshaller hands native code
  /// a pointer to the managed int and copies back what it finds there, with a uint count passed
  /// alongside.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElements__SWIG_2(HandleRef jarg1, int jarg2, out int jarg3, uint jarg4, out int jarg5);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElements__SWIG_3(HandleRef jarg1, int jarg2, out int jarg3, uint jarg4);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElement__SWIG_0(HandleRef jarg1, int jarg2, HandleRef jarg3, int jarg4);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElement__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// Each addElement overload has the same shape as the addElements overload with the same suffix.
  /// __SWIG_0 and __SWIG_2 end in a plain int where the addElements versions end in a handle or an
  /// out int.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElement__SWIG_2(HandleRef jarg1, int jarg2, out int jarg3, uint jarg4, int jarg5);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_addElement__SWIG_3(HandleRef jarg1, int jarg2, out int jarg3, uint jarg4);
  [DllImport("CeeVTFx_module")] public static extern uint ElementBlock_ElementCount_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern uint ElementBlock_ElementNodeCount_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern uint ElementBlock_ElementGroupCount_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_HasElementIds_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_ReferNodesByIds_get(HandleRef jarg1);
  /// <summary>
  /// NodeBlockId is the only ElementBlock property with a setter at this layer.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void ElementBlock_NodeBlockId_set(HandleRef jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern int ElementBlock_NodeBlockId_get(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_checkValidity(HandleRef jarg1);
  /// <summary>
  /// These four take only an int and no handle, so they answer per element type without any block.
  /// elementSurface also takes a uint and returns a pointer.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern uint ElementBlock_nodesPerElement(int jarg1);
  [DllImport("CeeVTFx_module")] public static extern bool ElementBlock_isVolumeElement(int jarg1);
  [DllImport("CeeVTFx_module")] public static extern uint ElementBlock_surfacesPerElement(int jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr ElementBlock_elementSurface(int jarg1, uint jarg2);
  [DllImport("CeeVTFx_module")] public static extern IntPtr ElementBlock_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// A native list of ints with list-style exports. Index and range arguments are int, while size,
  /// capacity and reserve use uint.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void delete_ElementTypeArr(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_ElementTypeArr__SWIG_0();
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_ElementTypeArr__SWIG_1(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern IntPtr new_ElementTypeArr__SWIG_2(int jarg1);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_Clear(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_Add(HandleRef jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern uint ElementTypeArr_size(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern uint ElementTypeArr_capacity(HandleRef jarg1);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_reserve(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// getitemcopy and getitem both hand back the int by value at this boundary.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern int ElementTypeArr_getitemcopy(HandleRef jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern int ElementTypeArr_getitem(HandleRef jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_setitem(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_AddRange(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// GetRange and Repeat return a pointer to a new native list. The other range exports return
  /// nothing, so their effect shows only through the handle passed in. Repeat is static and takes
  /// no list handle.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern IntPtr ElementTypeArr_GetRange(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_Insert(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_RemoveAt(HandleRef jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_RemoveRange(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport("CeeVTFx_module")] public static extern IntPtr ElementTypeArr_Repeat(int jarg1, int jarg2);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_Reverse__SWIG_0(HandleRef jarg1);
  /// <summary>
  /// The second Reverse overload takes two ints in addition to the handle, while the first takes
  /// the handle alone.
  /// </summary>
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3);
  [DllImport("CeeVTFx_module")] public static extern void ElementTypeArr_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3);
}

}
