/*
 * Wraps a native operation caller. It is built from an operation part, a name and an execution
 * engine, or copied from another caller; it then takes arguments through arg and runs through call
 * or send. Each method forwards to rtt_interfacePINVOKE and rethrows any exception the native call
 * left pending. Wrappers made by the constructors, send and the two data-source getters are
 * created as owners. Wrappers from arg and getOrp are created without ownership, so the Dispose
 * shown here deletes nothing for them.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class OperationCallerC : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OperationCallerC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OperationCallerC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Calls Dispose so that an owned native caller is deleted when the wrapper is collected without
  /// being disposed.
  /// </summary>
  ~OperationCallerC() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before the delete call and the handle is zeroed after it, so the native
  /// caller is deleted at most once across explicit and finalizer calls.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_OperationCallerC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public OperationCallerC() : this(rtt_interfacePINVOKE.new_OperationCallerC__SWIG_0(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null mr or caller becomes a zero pointer through getCPtr before the native constructor is
  /// called.
  /// </summary>
  public OperationCallerC(OperationInterfacePart mr, string name, ExecutionEngine caller) : this(rtt_interfacePINVOKE.new_OperationCallerC__SWIG_1(OperationInterfacePart.getCPtr(mr), name, ExecutionEngine.getCPtr(caller)), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null other is likewise passed as a zero pointer.
  /// </summary>
  public OperationCallerC(OperationCallerC other) : this(rtt_interfacePINVOKE.new_OperationCallerC__SWIG_2(OperationCallerC.getCPtr(other)), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the pointer that the native call returns without ownership, so chained arg calls create
  /// wrappers that never delete anything when disposed.
  /// </summary>
  public OperationCallerC arg(DataSourceBasePtr a) {
    OperationCallerC ret = new OperationCallerC(rtt_interfacePINVOKE.OperationCallerC_arg(swigCPtr, DataSourceBasePtr.getCPtr(a)), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool call() {
    bool ret = rtt_interfacePINVOKE.OperationCallerC_call(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The send handle wrapper is created with its ownership flag set.
  /// </summary>
  public SendHandleC send() {
    SendHandleC ret = new SendHandleC(rtt_interfacePINVOKE.OperationCallerC_send(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void check() {
    rtt_interfacePINVOKE.OperationCallerC_check(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ready() {
    bool ret = rtt_interfacePINVOKE.OperationCallerC_ready(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public OperationInterfacePart getOrp() {
    IntPtr cPtr = rtt_interfacePINVOKE.OperationCallerC_getOrp(swigCPtr);
    // A zero pointer yields null instead of a wrapper.
    OperationInterfacePart ret = (cPtr == IntPtr.Zero) ? null : new OperationInterfacePart(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = rtt_interfacePINVOKE.OperationCallerC_getName(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call makes a new DataSourceBasePtr wrapper with its ownership flag set, unlike the
  /// non-owning result of getOrp; getSendDataSource does the same.
  /// </summary>
  public DataSourceBasePtr getCallDataSource() {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.OperationCallerC_getCallDataSource(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataSourceBasePtr getSendDataSource() {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.OperationCallerC_getSendDataSource(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
