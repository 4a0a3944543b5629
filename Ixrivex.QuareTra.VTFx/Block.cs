/*
 * Wraps a native block behind a HandleRef and forwards each query to CeeVTFx_modulePINVOKE,
 * rethrowing any error the native side left pending through SWIGPendingException right after the
 * call. The constructor gives the upcast pointer to RefCountedObject and keeps the block's own
 * pointer here for Block-specific calls. Dispose deletes the native block only when this wrapper
 * owns it, then hands on to the base class.
 */
namespace Ixrivex.QuareTra.VTFx {
using System;
using System.Runtime.InteropServices;

public class Block : RefCountedObject {
  private HandleRef swigCPtr;

  public Block(IntPtr cPtr, bool cMemoryOwn) : base(CeeVTFx_modulePINVOKE.Block_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Block obj) {
    // A null wrapper maps to a zero handle, so null can still be passed to a native call.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Block() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Clearing swigCMemOwn before delete_Block and zeroing the handle make a second call, such
      // as the finalizer after an explicit Dispose, skip the native delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_Block(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public enum BlockType {
    NODES = 0,
    ELEMENTS = 1,
    GEOMETRY = 2,
    GEOMETRYINFO = 3,
    RESULT = 4,
    RESULTVALUES = 5,
    TRANSFORMATIONRESULT = 6,
    TRANSFORMATIONRESULTVALUES = 7,
    STATEINFO = 8
  }
  
  public int blockId() {
    int ret = CeeVTFx_modulePINVOKE.Block_blockId(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Block.BlockType blockType() {
    Block.BlockType ret = (Block.BlockType)CeeVTFx_modulePINVOKE.Block_blockType(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool checkValidity() {
    bool ret = CeeVTFx_modulePINVOKE.Block_checkValidity(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
