/*
 * Wraps a native database, created for a File with a name and an id, that stores blocks by
 * Block.BlockType. writeBlock hands a block to the native side. blockCount, blockByIndex and
 * blockById read blocks back for one type, by position or by an id. Every call forwards to
 * CeeVTFx_modulePINVOKE and rethrows any pending native exception. Dispose deletes the native
 * database only when this wrapper owns it, then defers to RefCountedObject.
 */
namespace Ixrivex.QuareTra.VTFx {
using System;
using System.Runtime.InteropServices;

public class Database : RefCountedObject {
  private HandleRef swigCPtr;

  public Database(IntPtr cPtr, bool cMemoryOwn) : base(CeeVTFx_modulePINVOKE.Database_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Database obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Database() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_Database(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native database is wrapped as owned before a pending error from new_Database is rethrown.
  /// </summary>
  public Database(File file, Str databaseName, int databaseId) : this(CeeVTFx_modulePINVOKE.new_Database(File.getCPtr(file), Str.getCPtr(databaseName), databaseId), true) {
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Block.getCPtr turns a null block into a zero handle, so null reaches the native call and does
  /// not throw here.
  /// </summary>
  public bool writeBlock(Block block) {
    bool ret = CeeVTFx_modulePINVOKE.Database_writeBlock(swigCPtr, Block.getCPtr(block));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The enum crosses as its int value, for example RESULT as 4 or STATEINFO as 8.
  /// </summary>
  public uint blockCount(Block.BlockType blockType) {
    uint ret = CeeVTFx_modulePINVOKE.Database_blockCount(swigCPtr, (int)blockType);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Block blockByIndex(Block.BlockType blockType, uint blockIndex) {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.Database_blockByIndex(swigCPtr, (int)blockType, blockIndex);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer returns null. Otherwise the owning wrapper gets an added reference.
    Block ret = (cPtr == IntPtr.Zero) ? null : new Block(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

  /// <summary>
  /// Ownership is handled the same way as in blockByIndex, but the lookup uses a signed id in place
  /// of a position.
  /// </summary>
  public Block blockById(Block.BlockType blockType, int blockId) {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.Database_blockById(swigCPtr, (int)blockType, blockId);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    Block ret = (cPtr == IntPtr.Zero) ? null : new Block(cPtr, true);
    if (ret != null) {
      ret.addRef();
    }
    return ret;
  }

  public int Id {
    get {
      int ret = CeeVTFx_modulePINVOKE.Database_Id_get(swigCPtr);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The property is read-only here. A zero pointer gives null, otherwise an owned Str.
  /// </summary>
  public Str Name {
    get {
      IntPtr cPtr = CeeVTFx_modulePINVOKE.Database_Name_get(swigCPtr);
      Str ret = (cPtr == IntPtr.Zero) ? null : new Str(cPtr, true);
      if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
