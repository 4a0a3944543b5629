/*
 * Wraps a native string array. Count and the indexer each pass swigCPtr to a native call and
 * rethrow any exception left pending, and Dispose deletes the native array only while this wrapper
 * owns it, then zeroes the handle so later calls skip the delete.
 */
namespace Ixrivex.QuareTra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native array of strings, as Str.split returns it.
/// </summary>
public class StrArr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StrArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StrArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~StrArr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeCore_modulePINVOKE.delete_StrArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      uint ret = CeeCore_modulePINVOKE.StrArr_size(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return (int)ret;
    }
  }

  /// <summary>
  /// Each read returns a new Str holding a copy of the item.
  /// </summary>
  public Str this[int index] {
    get {
      IntPtr cPtr = CeeCore_modulePINVOKE.StrArr_getitem(swigCPtr, index);
      // An index past the end surfaces here as the pending exception; StrTests expects an
      // ArgumentOutOfRangeException for item 2 of a two-item array.
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return new Str(cPtr, true);
    }
  }

}

}
