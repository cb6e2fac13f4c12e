/*
 * Wraps a native activity object and forwards start, stop, period, CPU affinity, execute and
 * trigger calls through rtt_interfacePINVOKE. Each method passes the stored handle and returns the
 * native result unchanged. Before returning, each call throws any exception the native side left
 * pending. Disposal and ownership follow the swigCMemOwn flag; the finalizer calls Dispose when it
 * is not called explicitly.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class ActivityInterface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set once by the constructor and cleared in Dispose, so the native delete can run at most once
  /// per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  public ActivityInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(ActivityInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ActivityInterface() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from both reaching the delete. The zeroed
  /// handle makes any later call skip the native delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_ActivityInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Returns the bool reported by the native start. A pending native exception takes precedence
  /// over that value.
  /// </summary>
  public virtual bool start() {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_start(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool stop() {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_stop(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isRunning() {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_isRunning(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isActive() {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_isActive(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The period is passed through as a double with no conversion or range check here.
  /// </summary>
  public virtual double getPeriod() {
    double ret = rtt_interfacePINVOKE.ActivityInterface_getPeriod(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isPeriodic() {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_isPeriodic(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, setPeriod(0.5) hands 0.5 straight to the native setter and returns its bool; no
  /// cached copy is kept, so getPeriod always asks the native object again.
  /// </summary>
  public virtual bool setPeriod(double s) {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_setPeriod(swigCPtr, s);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The affinity is carried as an unsigned 32-bit value; any interpretation of its bits is left to
  /// the native side.
  /// </summary>
  public virtual uint getCpuAffinity() {
    uint ret = rtt_interfacePINVOKE.ActivityInterface_getCpuAffinity(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool setCpuAffinity(uint cpu) {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_setCpuAffinity(swigCPtr, cpu);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool execute() {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_execute(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like every method here, it reads the pending-exception state right after the native call,
  /// before any later native call can overwrite it.
  /// </summary>
  public virtual bool trigger() {
    bool ret = rtt_interfacePINVOKE.ActivityInterface_trigger(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
