/*
 * Wraps a native int list that starts empty and grows through Add, with Count and a read-only
 * indexer reading it back. Each member makes one native call and then throws any error that the
 * call left in the per-thread pending slot.
 */
namespace Ixrivex.QuareTra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Native array of ints, used to hand element data in and out.
/// </summary>
public class IntArr : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntArr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeCore_modulePINVOKE.delete_IntArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntArr() : this(CeeCore_modulePINVOKE.new_IntArr(), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(int x) {
    CeeCore_modulePINVOKE.IntArr_Add(swigCPtr, x);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      uint ret = CeeCore_modulePINVOKE.IntArr_size(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      // The native size is a uint, and in the default unchecked context the cast keeps the low 32
      // bits, so a size of 2147483648 would read as -2147483648.
      return (int)ret;
    }
  }

  /// <summary>
  /// Only a getter exists. The int index goes to native code unchanged, so any range error has to
  /// come back through the pending slot.
  /// </summary>
  public int this[int index] {
    get {
      int ret = CeeCore_modulePINVOKE.IntArr_getitem(swigCPtr, index);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
