/*
 * Wraps a native collection of property sets behind a handle. The constructor keeps the raw
 * pointer for this class's own native calls and hands an upcast pointer and the ownership flag to
 * the RefCountedObject base. Each member then passes swigCPtr to a native function and rethrows
 * any exception the native side left pending.
 */
namespace Ixrivex.QuareTra {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An ordered collection of property sets. It keeps a reference to each set added.
/// </summary>
public class PropertySetCollection : RefCountedObject {
  private HandleRef swigCPtr;

  public PropertySetCollection(IntPtr cPtr, bool cMemoryOwn) : base(CeeCore_modulePINVOKE.PropertySetCollection_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PropertySetCollection obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PropertySetCollection() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is the protected field shared with the base, so clearing it here
          // before base.Dispose keeps the base from deleting the same object again through
          // delete_RefCountedObject.
          swigCMemOwn = false;
          CeeCore_modulePINVOKE.delete_PropertySetCollection(swigCPtr);
        }
        // With the handle zeroed, a second Dispose, for example from the finalizer, skips the
        // native delete.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public PropertySetCollection() : this(CeeCore_modulePINVOKE.new_PropertySetCollection(), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public void addPropertySet(PropertySet propertySet) {
    CeeCore_modulePINVOKE.PropertySetCollection_addPropertySet(swigCPtr, PropertySet.getCPtr(propertySet));
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Count {
    get {
      uint ret = CeeCore_modulePINVOKE.PropertySetCollection_Count_get(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Null past the end. The collection lends the set, so the wrapper adds its own reference.
  /// </summary>
  public PropertySet propertySet(uint index) {
    IntPtr cPtr = CeeCore_modulePINVOKE.PropertySetCollection_propertySet(swigCPtr, index);
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer becomes null before addRef, so no reference is taken for a missing set.
    PropertySet ret = (cPtr == IntPtr.Zero) ? null : new PropertySet(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

}

}
