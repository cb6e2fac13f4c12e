/*
 * Holds a handle to a native statistics object. It frees that object at most once, on Dispose or
 * from the finalizer, and only when the wrapper was built with cMemoryOwn true.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Statistics gathered by a reader.
/// </summary>
public class Base_ReaderStatistics : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_ReaderStatistics(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_ReaderStatistics obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_ReaderStatistics() {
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
          // The flag is cleared before the delete, so a repeated Dispose cannot delete again. The
          // zeroed handle then turns later calls into no-ops.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_ReaderStatistics(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
