/*
 * Wraps a native hasher that turns a texture set into an unsigned 32-bit value. It holds a handle
 * to the native object and deletes that object on disposal only while this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TextureSetHash : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_TextureSetHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureSetHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle, and the returned pointer becomes the caller's to manage. Throws when this wrapper
  /// never owned the object.
  /// </summary>
  public static HandleRef swigRelease(ModelData_TextureSetHash obj) {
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

  ~ModelData_TextureSetHash() {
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
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TextureSetHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public uint Apply(ModelData_TextureSet theSet) {
    // A null set reaches native code as a zero handle through getCPtr.
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureSetHash_Apply(swigCPtr, ModelData_TextureSet.getCPtr(theSet));
    return ret;
  }

  public ModelData_TextureSetHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TextureSetHash(), true) {
  }

}

}
