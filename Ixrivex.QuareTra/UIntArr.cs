/*
 * Wraps a native array of unsigned ints with the same pattern as StrArr: a read-only Count and
 * indexer that forward swigCPtr to native calls and rethrow pending exceptions, and an owner-only
 * native delete in Dispose, guarded by a lock and made repeatable by zeroing the handle.
 */
namespace Ixrivex.QuareTra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native array of unsigned ints, as ElementBlock.elementSurface returns it.
/// </summary>
public class UIntArr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public UIntArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(UIntArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~UIntArr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeCore_modulePINVOKE.delete_UIntArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      uint ret = CeeCore_modulePINVOKE.UIntArr_size(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      // The native size is unsigned; it is cast to int so the count fits the int indexer and loops
      // such as Enumerable.Range(0, face.Count) in the tests.
      return (int)ret;
    }
  }

  public uint this[int index] {
    get {
      uint ret = CeeCore_modulePINVOKE.UIntArr_getitem(swigCPtr, index);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
