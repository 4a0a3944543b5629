/*
 * Wraps a native image so that .NET code can create one of a given width and height and read its
 * size back. The wrapper holds two views of one native object: swigCPtr keeps the derived pointer
 * for the Image exports, and the upcast pointer goes to RefCountedObject. Dispose frees the object
 * through the derived pointer before letting the base clean up.
 */
namespace Ixrivex.QuareTra {
using System;
using System.Runtime.InteropServices;

public class Image : RefCountedObject {
  private HandleRef swigCPtr;

  public Image(IntPtr cPtr, bool cMemoryOwn) : base(CeeCore_modulePINVOKE.Image_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Image obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Image() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited from RefCountedObject and is cleared before delete_Image
        // runs, so by the time base.Dispose runs the object is no longer marked as owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeCore_modulePINVOKE.delete_Image(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a blank image of the given size.
  /// </summary>
  public Image(uint width, uint height) : this(CeeCore_modulePINVOKE.new_Image(width, height), true) {
    if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint Width {
    get {
      uint ret = CeeCore_modulePINVOKE.Image_Width_get(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public uint Height {
    get {
      uint ret = CeeCore_modulePINVOKE.Image_Height_get(swigCPtr);
      if (CeeCore_modulePINVOKE.SWIGPendingException.Pending) throw CeeCore_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

}

}
