/*
 * Holds a handle to a native writer and deletes it once, if this wrapper owns it, on whichever of
 * Dispose or the finalizer runs first. Afterwards the handle is zero.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the format writers.
/// </summary>
public class Base_Writer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_Writer obj) {
    // A null wrapper yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_Writer() {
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
          EvdaRexCorePINVOKE.delete_evdarex_Base_Writer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
