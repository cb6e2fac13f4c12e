/*
 * Wraps a native hashing object for ModelData_PixMapTexture: Apply passes a texture handle to
 * native code and returns its UInt32 result. Unlike the other wrappers it has no base class. It
 * therefore keeps its own ownership flag and implements IDisposable itself, with a finalizer as
 * the fallback path.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PixMapTextureHash : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PixMapTextureHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PixMapTextureHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PixMapTextureHash obj) {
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

  /// <summary>
  /// The finalizer passes false because other managed objects may already be finalized, and only
  /// the native handle is released.
  /// </summary>
  ~ModelData_PixMapTextureHash() {
    Dispose(false);
  }

  /// <summary>
  /// Explicit disposal frees the native object at once, and SuppressFinalize stops the finalizer
  /// from running the same cleanup again.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PixMapTextureHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null texture is sent as a zero handle through getCPtr.
  /// </summary>
  public UInt32 Apply(ModelData_PixMapTexture theTexture) {
    UInt32 ret = EvdaRexCorePINVOKE.evdarex_ModelData_PixMapTextureHash_Apply(swigCPtr, ModelData_PixMapTexture.getCPtr(theTexture));
    return ret;
  }

  public ModelData_PixMapTextureHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PixMapTextureHash(), true) {
  }

}

}
