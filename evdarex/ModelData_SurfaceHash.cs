/*
 * Wraps a native surface hasher as a standalone disposable object; Apply sends a surface's native
 * handle to the native side and returns its unsigned hash. The parameterless constructor creates
 * and owns the native hasher. The finalizer and Dispose both end in Dispose(bool), which deletes
 * the hasher only when this wrapper owns it.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_SurfaceHash : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_SurfaceHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SurfaceHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  public static HandleRef swigRelease(ModelData_SurfaceHash obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ModelData_SurfaceHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Clearing the flag and zeroing the handle under the lock means a second call, from Dispose or
  /// from the finalizer, does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_SurfaceHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null surface is passed as a zero handle.
  /// </summary>
  public uint Apply(ModelData_Surface theSurface) {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_SurfaceHash_Apply(swigCPtr, ModelData_Surface.getCPtr(theSurface));
    return ret;
  }

  public ModelData_SurfaceHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_SurfaceHash(), true) {
  }

}

}
