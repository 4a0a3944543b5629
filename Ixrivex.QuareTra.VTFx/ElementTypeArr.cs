/*
 * A list of ElementBlock.ElementType values held in native memory, with List-like members for
 * indexing, capacity, copying, ranges, inserting, removing and reversing. Each element crosses the
 * boundary as its int value: it is cast to int on the way in and back to the enum on the way out.
 * Most members forward straight to CeeVTFx_modulePINVOKE and rethrow a pending native exception.
 * CopyTo and the ICollection constructor run their own checks and loop element by element in
 * managed code. Enumeration uses the nested ElementTypeArrEnumerator, which records the count when
 * it is created and stops once the count changes.
 */
namespace Ixrivex.QuareTra.VTFx {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ElementTypeArr : IDisposable, IEnumerable<ElementBlock.ElementType> {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether it must delete the native array. It is cleared at the first delete, so
  /// later calls skip the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer. With cMemoryOwn true, this object takes over deleting it.
  /// </summary>
  public ElementTypeArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ElementTypeArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ElementTypeArr() {
    Dispose();
  }

  /// <summary>
  /// This class has no base Dispose to call. Once the handle is zeroed, a repeat call only calls
  /// SuppressFinalize again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_ElementTypeArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
    /// <summary>
    /// Chains to the parameterless constructor, so the empty native array exists before the null
    /// check runs. Each item is then appended through Add. An item that is not an ElementType makes
    /// the foreach cast throw InvalidCastException partway through, and the items already added
    /// stay in the array.
    /// </summary>
    public ElementTypeArr(ICollection c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (ElementBlock.ElementType element in c) {
        this.Add(element);
      }
    }

    public bool IsFixedSize {
      get {
        return false;
      }
    }

    public bool IsReadOnly {
      get {
        return false;
      }
    }

    /// <summary>
    /// Reads go through getitem and writes through setitem. There is no managed bounds check, so
    /// index limits are left to the native side.
    /// </summary>
    public ElementBlock.ElementType this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    /// <summary>
    /// The setter rejects any value below Count. For example, with 3 elements, setting Capacity = 2
    /// throws ArgumentOutOfRangeException and setting Capacity = 10 calls reserve(10).
    /// </summary>
    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        if (value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public int Count {
      get {
        return (int)size();
      }
    }

    public bool IsSynchronized {
      get {
        return false;
      }
    }

    /// <summary>
    /// Both short overloads copy the whole list, starting at element 0, into array at 0 or at
    /// arrayIndex.
    /// </summary>
    public void CopyTo(ElementBlock.ElementType[] array)
    {
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(ElementBlock.ElementType[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    /// <summary>
    /// All checks run before any element is copied, so a failing call leaves array unchanged. For
    /// example, with Count 5, index 3 and count 3 throw because 3 + 3 &gt; 5. With array.Length 4
    /// and arrayIndex 2, a count of 3 throws because 2 + 3 &gt; 4.
    /// </summary>
    public void CopyTo(int index, ElementBlock.ElementType[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each element costs one native getitemcopy call, and it is stored through Array.SetValue.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }
    System.Collections.Generic.IEnumerator<ElementBlock.ElementType> System.Collections.Generic.IEnumerable<ElementBlock.ElementType>.GetEnumerator() {
      return new ElementTypeArrEnumerator(this);
    }

    IEnumerator IEnumerable.GetEnumerator() {
      return new ElementTypeArrEnumerator(this);
    }

    /// <summary>
    /// foreach picks this public overload, which returns the concrete enumerator type, over the two
    /// explicit interface forms. All three build a new enumerator over this list.
    /// </summary>
    public ElementTypeArrEnumerator GetEnumerator() {
      return new ElementTypeArrEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class ElementTypeArrEnumerator : System.Collections.Generic.IEnumerator<ElementBlock.ElementType> 
      , System.IDisposable
      , System.Collections.IEnumerator
    {
      private ElementTypeArr collectionRef;
      /// <summary>
      /// -1 before the first MoveNext and again after Reset or Dispose.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the boxed current element. It is set to null whenever MoveNext returns false, and
      /// Current then throws.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// The Count seen when the enumerator was created. MoveNext compares the live Count against
      /// it.
      /// </summary>
      private int currentSize;

      public ElementTypeArrEnumerator(ElementTypeArr collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public ElementBlock.ElementType Current {
        // The checks run in order: enumeration not started, index past the recorded count, then
        // currentObject cleared by a MoveNext that returned false.
        get {
          if (currentIndex == -1)
            throw new System.InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new System.InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new System.InvalidOperationException("Collection modified.");
          return (ElementBlock.ElementType)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      /// <summary>
      /// Advances only while the next index is below the live Count and that Count still equals
      /// currentSize. For example, over 3 elements it returns true three times and then false. If
      /// an element is added during the loop, the next call sees 4 != 3, returns false and clears
      /// currentObject.
      /// </summary>
      public bool MoveNext() {
        int size = collectionRef.Count;
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      /// <summary>
      /// The position is reset before the size check, so the enumerator is back at the start even
      /// when the check throws.
      /// </summary>
      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        if (collectionRef.Count != currentSize) {
          throw new System.InvalidOperationException("Collection modified.");
        }
      }

      /// <summary>
      /// Only resets the position, since the enumerator holds no native resource of its own.
      /// </summary>
      public void Dispose() {
        currentIndex = -1;
        currentObject = null;
      }
    }


  public void Clear() {
    CeeVTFx_modulePINVOKE.ElementTypeArr_Clear(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its int value. A pending native error surfaces as an exception once the
  /// call returns.
  /// </summary>
  public void Add(ElementBlock.ElementType x) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_Add(swigCPtr, (int)x);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// size and capacity are private. Count and Capacity cast their uint results to int.
  /// </summary>
  private uint size() {
    uint ret = CeeVTFx_modulePINVOKE.ElementTypeArr_size(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = CeeVTFx_modulePINVOKE.ElementTypeArr_capacity(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Called here only from the Capacity setter, after the check against the current size.
  /// </summary>
  private void reserve(uint n) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_reserve(swigCPtr, n);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an empty native array owned by this wrapper. The ICollection constructor also chains
  /// to it.
  /// </summary>
  public ElementTypeArr() : this(CeeVTFx_modulePINVOKE.new_ElementTypeArr__SWIG_0(), true) {
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies other on the native side. getCPtr turns a null other into a zero handle.
  /// </summary>
  public ElementTypeArr(ElementTypeArr other) : this(CeeVTFx_modulePINVOKE.new_ElementTypeArr__SWIG_1(ElementTypeArr.getCPtr(other)), true) {
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public ElementTypeArr(int capacity) : this(CeeVTFx_modulePINVOKE.new_ElementTypeArr__SWIG_2(capacity), true) {
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both getters return the native int cast to the enum. CopyTo uses getitemcopy and the indexer
  /// uses getitem.
  /// </summary>
  private ElementBlock.ElementType getitemcopy(int index) {
    ElementBlock.ElementType ret = (ElementBlock.ElementType)CeeVTFx_modulePINVOKE.ElementTypeArr_getitemcopy(swigCPtr, index);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ElementBlock.ElementType getitem(int index) {
    ElementBlock.ElementType ret = (ElementBlock.ElementType)CeeVTFx_modulePINVOKE.ElementTypeArr_getitem(swigCPtr, index);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ElementBlock.ElementType val) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_setitem(swigCPtr, index, (int)val);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values is passed by handle, so a whole native array is appended in one call, not element by
  /// element.
  /// </summary>
  public void AddRange(ElementTypeArr values) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_AddRange(swigCPtr, ElementTypeArr.getCPtr(values));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new owned array, wrapped before the pending-exception check. A zero pointer
  /// gives null.
  /// </summary>
  public ElementTypeArr GetRange(int index, int count) {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.ElementTypeArr_GetRange(swigCPtr, index, count);
    ElementTypeArr ret = (cPtr == IntPtr.Zero) ? null : new ElementTypeArr(cPtr, true);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ElementBlock.ElementType x) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_Insert(swigCPtr, index, (int)x);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ElementTypeArr values) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_InsertRange(swigCPtr, index, ElementTypeArr.getCPtr(values));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_RemoveAt(swigCPtr, index);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_RemoveRange(swigCPtr, index, count);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory that returns a new owned array, or null if the native side returns a zero
  /// pointer.
  /// </summary>
  public static ElementTypeArr Repeat(ElementBlock.ElementType value, int count) {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.ElementTypeArr_Repeat((int)value, count);
    ElementTypeArr ret = (cPtr == IntPtr.Zero) ? null : new ElementTypeArr(cPtr, true);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CeeVTFx_modulePINVOKE.ElementTypeArr_Reverse__SWIG_0(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ElementTypeArr values) {
    CeeVTFx_modulePINVOKE.ElementTypeArr_SetRange(swigCPtr, index, ElementTypeArr.getCPtr(values));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
