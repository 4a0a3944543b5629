/*
 * Wraps a native VTFx file object. open, create or openForAppend binds it to a named file; its
 * databases, cases and user text files can then be counted and fetched, and close ends the
 * session. Each call forwards to CeeVTFx_modulePINVOKE and rethrows any pending native exception.
 * Databases and cases come back as new owning wrappers with addRef already called, while
 * settings() returns a non-owning view of the file's own settings. The RefCountedObject base takes
 * an upcast handle, and Dispose releases this level before calling the base.
 */
namespace Ixrivex.QuareTra.VTFx {

using System;
using System.Runtime.InteropServices;

public class File : RefCountedObject {
  /// <summary>
  /// Native handle typed as File. The base holds its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native file object.
  /// </summary>
  public File(IntPtr cPtr, bool cMemoryOwn) : base(CeeVTFx_modulePINVOKE.File_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(File obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~File() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when this wrapper owns it, clearing the flag first so repeat
  /// calls skip the delete, then hands on to the base.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CeeVTFx_modulePINVOKE.delete_File(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a new native file owned by this wrapper.
  /// </summary>
  public File() : this(CeeVTFx_modulePINVOKE.new_File(), true) {
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool open(Str filename) {
    bool ret = CeeVTFx_modulePINVOKE.File_open(swigCPtr, Str.getCPtr(filename));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null fileSettings is passed as a zero handle.
  /// </summary>
  public bool create(Str filename, FileSettings fileSettings) {
    bool ret = CeeVTFx_modulePINVOKE.File_create(swigCPtr, Str.getCPtr(filename), FileSettings.getCPtr(fileSettings));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool openForAppend(Str filename) {
    bool ret = CeeVTFx_modulePINVOKE.File_openForAppend(swigCPtr, Str.getCPtr(filename));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool close() {
    bool ret = CeeVTFx_modulePINVOKE.File_close(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Counts are fetched from native code on each access.
  /// </summary>
  public uint DatabaseCount { get {
    uint ret = CeeVTFx_modulePINVOKE.File_DatabaseCount_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public uint FileCaseCount { get {
    uint ret = CeeVTFx_modulePINVOKE.File_FileCaseCount_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  /// <summary>
  /// Returns a new Str with ownership true for the name at textFileIndex. userTextFileContent below
  /// follows the same pattern for the content.
  /// </summary>
  public Str userTextFileName(uint textFileIndex) {
    Str ret = new Str(CeeVTFx_modulePINVOKE.File_userTextFileName(swigCPtr, textFileIndex), true);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Str userTextFileContent(uint textFileIndex) {
    Str ret = new Str(CeeVTFx_modulePINVOKE.File_userTextFileContent(swigCPtr, textFileIndex), true);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint UserTextFileCount { get {
    uint ret = CeeVTFx_modulePINVOKE.File_UserTextFileCount_get(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }

  public bool addUserTextFile(Str filename, Str content) {
    bool ret = CeeVTFx_modulePINVOKE.File_addUserTextFile(swigCPtr, Str.getCPtr(filename), Str.getCPtr(content));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Asks the native file for an id not yet taken by any database. unusedFileCaseId does the same
  /// for cases.
  /// </summary>
  public int unusedDatabaseId() {
    int ret = CeeVTFx_modulePINVOKE.File_unusedDatabaseId(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer yields null. Otherwise the wrapper is created as owner and addRef is called on
  /// it before return, so the caller holds a counted reference.
  /// </summary>
  public Database database(uint databaseIndex) {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.File_database(swigCPtr, databaseIndex);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    Database ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = new Database(cPtr, true);
      ret.addRef();
    }
    return ret;
  }

  public int unusedFileCaseId() {
    int ret = CeeVTFx_modulePINVOKE.File_unusedFileCaseId(swigCPtr);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same null-or-counted-reference handling as database().
  /// </summary>
  public Case fileCase(uint caseIndex) {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.File_fileCase(swigCPtr, caseIndex);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    Case ret = null;
    if (cPtr != IntPtr.Zero) {
      ret = new Case(cPtr, true);
      ret.addRef();
    }
    return ret;
  }

  public FileSettings settings() {
    IntPtr cPtr = CeeVTFx_modulePINVOKE.File_settings(swigCPtr);
    // Built with ownership false, so the returned FileSettings borrows the file's native settings
    // and its Dispose never deletes them. A zero pointer yields null.
    FileSettings ret = (cPtr == IntPtr.Zero) ? null : new FileSettings(cPtr, false);
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static check on a file name; no File instance or open file is needed.
  /// </summary>
  public static bool isVTFxFile(Str filename) {
    bool ret = CeeVTFx_modulePINVOKE.File_isVTFxFile(Str.getCPtr(filename));
    if (CeeVTFx_modulePINVOKE.SWIGPendingException.Pending) throw CeeVTFx_modulePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
