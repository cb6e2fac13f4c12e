/*
 * Wraps a native list of vector items behind a handle. The constructor stores the pointer and the
 * ownership flag, getCPtr hands the handle to native calls, and Dispose or the finalizer releases
 * the native list at most once.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of vector items.
/// </summary>
public class ModelData_VectorList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_VectorList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_VectorList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_VectorList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a second Dispose, or the finalizer
          // after it, cannot delete the same native list again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_VectorList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
