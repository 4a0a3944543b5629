/*
 * Wraps a native set of key/value pairs tied to a class type. It is built from a Str, and keys and
 * values are read and written as Str handles. Both getters wrap the returned pointer in a new Str
 * marked as owning it, so each read yields a separate wrapper. Every native call is followed by a
 * check of the shared pending-exception slot.
 */
namespace Ixrivex.QuareTra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Named values of one class type, held in native memory.
/// </summary>
public class PropertySet : RefCountedObject {
  private HandleRef swigCPtr;

  public PropertySet(IntPtr cPtr, bool cMemoryOwn) : base(CeeCore_modulePINVOKE.PropertySet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PropertySet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertySet() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The set is deleted only when this wrapper owns it. The inherited flag is cleared first,
        // so base.Dispose finds it already false.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeCore_modulePINVOKE.delete_PropertySet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PropertySet(Str classType) : this(CeeCore_modulePINVOKE.new_PropertySet(Str.getCPtr(classType)), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public Str ClassType {
    get {
      Str ret = new Str(CeeCore_modulePINVOKE.PropertySet_ClassType_get(swigCPtr), true);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public void setValue(Str key, Str value) {
    // The pending check runs after the native call, so an error raised while storing the pair
    // surfaces here as a .NET exception.
    CeeCore_modulePINVOKE.PropertySet_setValue(swigCPtr, Str.getCPtr(key), Str.getCPtr(value));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An empty Str when the key is absent.
  /// </summary>
  public Str value(Str key) {
    Str ret = new Str(CeeCore_modulePINVOKE.PropertySet_value(swigCPtr, Str.getCPtr(key)), true);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
