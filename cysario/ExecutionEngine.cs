/*
 * Wraps a native execution engine, which the parameterless constructor creates and marks as owned.
 * setExceptionTask forwards to the native object and rethrows any error the native side recorded.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class ExecutionEngine : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ExecutionEngine(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ExecutionEngine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ExecutionEngine() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native engine only when owned, clearing the flag first, so a second Dispose or the
  /// finalizer does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_ExecutionEngine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ExecutionEngine() : this(rtt_interfacePINVOKE.new_ExecutionEngine(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setExceptionTask() {
    rtt_interfacePINVOKE.ExecutionEngine_setExceptionTask(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
