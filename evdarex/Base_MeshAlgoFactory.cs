/*
 * Disposable wrapper around a native mesh algorithm factory pointer that supports only ownership
 * transfer, disposal and a deprecated null check.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_MeshAlgoFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_MeshAlgoFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_MeshAlgoFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns the native object; otherwise it clears ownership, zeroes the
  /// wrapper and returns the handle.
  /// </summary>
  public static HandleRef swigRelease(Base_MeshAlgoFactory obj) {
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

  ~Base_MeshAlgoFactory() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native factory only when owned, then zeroes the handle so later calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_Base_MeshAlgoFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  [Obsolete("Deprecated. Use 'object != null' instead of 'object.IsNull()'.")]
  public bool IsNull() {
    // The native side answers whether the wrapped factory is null.
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_Base_MeshAlgoFactory_IsNull(swigCPtr);
    return ret;
  }
}
}
