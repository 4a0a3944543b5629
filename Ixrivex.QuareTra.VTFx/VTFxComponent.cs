/*
 * Exposes library-level state of the native component through static methods: checking and
 * performing initialization with an Instance, and reading evaluation status, license number and
 * version. Each static method forwards to CeeVTFx_modulePINVOKE and rethrows any pending native
 * exception after the call. An object of this type only wraps a pointer, and deletes it on Dispose
 * when it owns it.
 */
namespace Ixrivex.QuareTra.VTFx {
using System;
using System.Runtime.InteropServices;



public class VTFxComponent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set from the constructor and cleared at the first native delete, so the delete runs at most
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  public VTFxComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VTFxComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VTFxComponent() {
    Dispose();
  }

  /// <summary>
  /// No base class is involved here. Zeroing the handle makes a later call from the finalizer skip
  /// the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_VTFxComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static bool isInitialized() {
    bool ret = CeeVTFx_modulePINVOKE.VTFxComponent_isInitialized();
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native bool is returned unchanged, so a false result does not become an exception and the
  /// caller has to check it.
  /// </summary>
  public static bool initialize(Instance instance) {
    bool ret = CeeVTFx_modulePINVOKE.VTFxComponent_initialize(Instance.getCPtr(instance));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool isEvaluationVersion() {
    bool ret = CeeVTFx_modulePINVOKE.VTFxComponent_isEvaluationVersion();
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int licenseNumber() {
    int ret = CeeVTFx_modulePINVOKE.VTFxComponent_licenseNumber();
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static uint version() {
    uint ret = CeeVTFx_modulePINVOKE.VTFxComponent_version();
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Always wraps the native result as an owned Str, with no zero-pointer check.
  /// </summary>
  public static Str versionString() {
    Str ret = new Str(CeeVTFx_modulePINVOKE.VTFxComponent_versionString(), true);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing, so only a pending native exception signals that the call failed.
  /// </summary>
  public static void internal_configureComponent(PropertySet internalConfiguration) {
    CeeVTFx_modulePINVOKE.VTFxComponent_internal_configureComponent(PropertySet.getCPtr(internalConfiguration));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
