/*
 * Disposable wrapper for a native record of a missing external reference, exposing its parent
 * scene-graph element and its file path as new wrapper objects.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_MissingExternalReference : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_MissingExternalReference(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_MissingExternalReference obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller or throws if this wrapper does not own the native object.
  /// </summary>
  public static HandleRef swigRelease(Base_MissingExternalReference obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) {
				throw new ApplicationException("Cannot release ownership as memory is not owned");
			}
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Base_MissingExternalReference() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native object only when owned, and zeroes the handle in either case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_MissingExternalReference(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an owned native object.
  /// </summary>
  public Base_MissingExternalReference() : this(EvdaRexCorePINVOKE.new_evdarex_Base_MissingExternalReference(), true) {
  }

  public ModelData_SceneGraphElement ParentElement() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_Base_MissingExternalReference_ParentElement(swigCPtr);
    // A zero pointer yields null; otherwise the returned wrapper owns the native element and
    // deletes it when disposed.
    ModelData_SceneGraphElement ret = (cPtr == IntPtr.Zero) ? null : new ModelData_SceneGraphElement(cPtr, true);
    return ret;
  }

  public Base_UTF16String FilePath() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_Base_MissingExternalReference_FilePath(swigCPtr);
    // No zero check here: the pointer is always wrapped as an owning Base_UTF16String, which the
    // caller should dispose.
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }
}
}
