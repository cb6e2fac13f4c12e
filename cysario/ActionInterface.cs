/*
 * Wraps a native action object behind a HandleRef and forwards each call to a matching
 * rtt_interfacePINVOKE entry point. The swigCMemOwn flag decides whether Dispose, which the
 * finalizer also runs, deletes the native object. Every forwarding method checks for a pending
 * exception left by the native call and throws it before returning.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class ActionInterface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the native object; Dispose clears it
  /// before the delete call.
  /// </summary>
  protected bool swigCMemOwn;

  public ActionInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null as a native argument.
  /// </summary>
  public static HandleRef getCPtr(ActionInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ActionInterface() {
    Dispose();
  }

  /// <summary>
  /// For an owned wrapper, the first call deletes the native object and zeroes the handle. A second
  /// call sees the zero handle and only suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_ActionInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual bool execute() {
    bool ret = rtt_interfacePINVOKE.ActionInterface_execute(swigCPtr);
    // Throws whatever Retrieve returns, so a native failure surfaces here instead of as a bare
    // false.
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reset() {
    rtt_interfacePINVOKE.ActionInterface_reset(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool valid() {
    bool ret = rtt_interfacePINVOKE.ActionInterface_valid(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void readArguments() {
    rtt_interfacePINVOKE.ActionInterface_readArguments(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ActionInterface clone() {
    IntPtr cPtr = rtt_interfacePINVOKE.ActionInterface_clone(swigCPtr);
    // The copy is wrapped with ownership, so disposing it deletes the native clone.
    ActionInterface ret = (cPtr == IntPtr.Zero) ? null : new ActionInterface(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
