/*
 * Wraps a native case, built from a File, a name, a case id and a database id, that holds a name,
 * a description, a snapshot image, named images and property sets. Each member forwards to
 * CeeVTFx_modulePINVOKE and throws any pending native exception after the call. Values read back
 * come with three kinds of ownership. Str results are owned wrappers. image() and properties()
 * return owned wrappers with an added reference. The Snapshot getter returns a wrapper that does
 * not own the native image.
 */
namespace Ixrivex.QuareTra.VTFx {
using System;
using System.Runtime.InteropServices;

public class Case : RefCountedObject {
  private HandleRef swigCPtr;

  public Case(IntPtr cPtr, bool cMemoryOwn) : base(CeeVTFx_modulePINVOKE.Case_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Case obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Case() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_Case(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The chained constructor wraps the pointer from new_Case as owned first, and only then is a
  /// pending native error rethrown.
  /// </summary>
  public Case(File file, Str name, int caseId, int databaseId) : this(CeeVTFx_modulePINVOKE.new_Case(File.getCPtr(file), Str.getCPtr(name), caseId, databaseId), true) {
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public int databaseId() {
    int ret = CeeVTFx_modulePINVOKE.Case_databaseId(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is always wrapped as an owned Str, with no zero-pointer check of the kind image()
  /// makes.
  /// </summary>
  public Str imageName(uint imageIndex) {
    Str ret = new Str(CeeVTFx_modulePINVOKE.Case_imageName(swigCPtr, imageIndex), true);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Image image(uint imageIndex) {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.Case_image(swigCPtr, imageIndex);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, true);
    // Every non-null result gets an added reference matching this wrapper's ownership.
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

  /// <summary>
  /// The native bool is returned as is, so a false result does not become an exception.
  /// </summary>
  public bool addImage(Str imageName, Image image) {
    bool ret = CeeVTFx_modulePINVOKE.Case_addImage(swigCPtr, Str.getCPtr(imageName), Image.getCPtr(image));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Handled like image(): a zero pointer gives null, and any other pointer gets an owned wrapper
  /// plus an addRef.
  /// </summary>
  public PropertySetCollection properties() {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.Case_properties(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    PropertySetCollection ret = (cPtr == IntPtr.Zero) ? null : new PropertySetCollection(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

  public bool setProperties(PropertySetCollection propertySetCollection) {
    bool ret = CeeVTFx_modulePINVOKE.Case_setProperties(swigCPtr, PropertySetCollection.getCPtr(propertySetCollection));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int Id {
    get {
      int ret = CeeVTFx_modulePINVOKE.Case_Id_get(swigCPtr);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Name {
    set {
      CeeVTFx_modulePINVOKE.Case_Name_set(swigCPtr, Str.getCPtr(value));
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    // A zero native pointer gives null, not an empty Str. Otherwise the Str is owned and is built
    // before the pending-exception check.
    get {
      IntPtr cPtr = CeeVTFx_modulePINVOKE.Case_Name_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Str Description {
    set {
      CeeVTFx_modulePINVOKE.Case_Description_set(swigCPtr, Str.getCPtr(value));
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = CeeVTFx_modulePINVOKE.Case_Description_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Image Snapshot {
    set {
      CeeVTFx_modulePINVOKE.Case_Snapshot_set(swigCPtr, Image.getCPtr(value));
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    } 
    // Unlike image(), the Image is wrapped with cMemoryOwn false and gets no addRef, so the
    // returned wrapper does not own the native snapshot.
    get {
      IntPtr cPtr = CeeVTFx_modulePINVOKE.Case_Snapshot_get(swigCPtr);
      Image ret = (cPtr == IntPtr.Zero) ? null : new Image(cPtr, false);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The count comes back from the native side as an unsigned value.
  /// </summary>
  public uint ImageCount {
    get {
      uint ret = CeeVTFx_modulePINVOKE.Case_ImageCount_get(swigCPtr);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
