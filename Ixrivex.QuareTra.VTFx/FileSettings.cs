/*
 * Holds the options a file is created with as a native object reached through property accessors:
 * binary mode, digital signature, compression level, and vendor, application and password strings.
 * With no base class, it keeps its own ownership flag, and Dispose has no base step. Instances
 * from the default constructor own their native object. Those handed out by File.settings() do
 * not, so disposing them leaves the native settings in place.
 */
namespace Ixrivex.QuareTra.VTFx {

using System;
using System.Runtime.InteropServices;

public class FileSettings : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; cleared on the first owning Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public FileSettings(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(FileSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FileSettings() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native settings only when owned, then zeroes the handle so a repeat call does
  /// nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_FileSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates native settings owned by this wrapper, ready to be filled in and passed to
  /// File.create.
  /// </summary>
  public FileSettings() : this(CeeVTFx_modulePINVOKE.new_FileSettings(), true) {
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Binary { 
    set {
      CeeVTFx_modulePINVOKE.FileSettings_Binary_set(swigCPtr, value);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    bool ret = CeeVTFx_modulePINVOKE.FileSettings_Binary_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public bool CreateDigitalSignature { 
    set {
      CeeVTFx_modulePINVOKE.FileSettings_CreateDigitalSignature_set(swigCPtr, value);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    bool ret = CeeVTFx_modulePINVOKE.FileSettings_CreateDigitalSignature_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// The value is passed through as given; no range is checked on the managed side.
  /// </summary>
  public int CompressionLevel { 
    set {
      CeeVTFx_modulePINVOKE.FileSettings_CompressionLevel_set(swigCPtr, value);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    int ret = CeeVTFx_modulePINVOKE.FileSettings_CompressionLevel_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// The setter passes the Str handle, so null becomes a zero pointer. The getter returns a
  /// non-owning Str, or null for a zero pointer. ApplicationName and Password below follow the same
  /// pattern.
  /// </summary>
  public Str VendorName { 
    set {
      CeeVTFx_modulePINVOKE.FileSettings_VendorName_set(swigCPtr, Str.getCPtr(value));
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.FileSettings_VendorName_get(swigCPtr);
    Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, false);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public Str ApplicationName { 
    set {
      CeeVTFx_modulePINVOKE.FileSettings_ApplicationName_set(swigCPtr, Str.getCPtr(value));
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.FileSettings_ApplicationName_get(swigCPtr);
    Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, false);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public Str Password { 
    set {
      CeeVTFx_modulePINVOKE.FileSettings_Password_set(swigCPtr, Str.getCPtr(value));
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.FileSettings_Password_get(swigCPtr);
    Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, false);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

}

}
