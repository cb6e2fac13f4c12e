/*
 * Wraps a native hashing object that maps a file texture to an unsigned 32-bit value through
 * Apply. Unlike the shape and texture wrappers, it has no base class, so it holds its own
 * ownership flag and implements the dispose pattern and finalizer itself.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_FileTextureHash : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; swigRelease clears it to hand the object off.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_FileTextureHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_FileTextureHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_FileTextureHash obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, so the native object is still freed if Dispose was never called.
  /// </summary>
  ~ModelData_FileTextureHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer is suppressed, since nothing is left to free.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_FileTextureHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Apply(ModelData_FileTexture theTexture) {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_FileTextureHash_Apply(swigCPtr, ModelData_FileTexture.getCPtr(theTexture));
    return ret;
  }

  public ModelData_FileTextureHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_FileTextureHash(), true) {
  }

}

}
