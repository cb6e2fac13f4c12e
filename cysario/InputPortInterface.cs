/*
 * Wraps a native input port as a subclass of PortInterface, adding reads into a DataSourceBasePtr,
 * clearing, signalling and a checked cast from PortInterface. The wrapper keeps two handles: its
 * own to the input-port object, used by every call here, and the base's handle made by
 * InputPortInterface_SWIGUpcast, used by inherited calls. The overrides route disconnect,
 * connected and connectTo to input-port native entries, so calls made through a PortInterface
 * reference reach them. Disposal deletes through the input-port entry first, then lets the base
 * clear its handle without deleting again.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class InputPortInterface : PortInterface {
  /// <summary>
  /// Separate from the base's private handle, which holds the upcast pointer instead.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by InputPortInterface_SWIGUpcast, while this class
  /// stores the unconverted one; both share the base's swigCMemOwn flag.
  /// </summary>
  public InputPortInterface(IntPtr cPtr, bool cMemoryOwn) : base(rtt_interfacePINVOKE.InputPortInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(InputPortInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~InputPortInterface() {
    Dispose();
  }

  /// <summary>
  /// Trace for an owned wrapper: swigCMemOwn is true, so this deletes via delete_InputPortInterface
  /// and sets the flag to false. base.Dispose then finds its handle nonzero but the flag false, so
  /// it only zeroes its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_InputPortInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public void clear() {
    rtt_interfacePINVOKE.InputPortInterface_clear(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnPolicy getDefaultPolicy() {
    // The ConnPolicy is wrapped as owned, so the caller should dispose it.
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.InputPortInterface_getDefaultPolicy(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBase getDataSource() {
    IntPtr cPtr = rtt_interfacePINVOKE.InputPortInterface_getDataSource(swigCPtr);
    DataSourceBase ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBase(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native status integer is cast directly to FlowStatus, and copy_old_data is forwarded
  /// unchanged. The one-argument overload calls a separate native entry without that flag.
  /// </summary>
  public virtual FlowStatus read(DataSourceBasePtr source, bool copy_old_data) {
    FlowStatus ret = (FlowStatus)rtt_interfacePINVOKE.InputPortInterface_read__SWIG_0(swigCPtr, DataSourceBasePtr.getCPtr(source), copy_old_data);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual FlowStatus read(DataSourceBasePtr source) {
    FlowStatus ret = (FlowStatus)rtt_interfacePINVOKE.InputPortInterface_read__SWIG_1(swigCPtr, DataSourceBasePtr.getCPtr(source));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void disconnect() {
    rtt_interfacePINVOKE.InputPortInterface_disconnect__SWIG_0(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool disconnect(PortInterface port) {
    bool ret = rtt_interfacePINVOKE.InputPortInterface_disconnect__SWIG_1(swigCPtr, PortInterface.getCPtr(port));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool connected() {
    bool ret = rtt_interfacePINVOKE.InputPortInterface_connected(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void signalInterface(bool true_false) {
    rtt_interfacePINVOKE.InputPortInterface_signalInterface(swigCPtr, true_false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool connectTo(PortInterface other, ConnPolicy policy) {
    bool ret = rtt_interfacePINVOKE.InputPortInterface_connectTo__SWIG_0(swigCPtr, PortInterface.getCPtr(other), ConnPolicy.getCPtr(policy));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool connectTo(PortInterface other) {
    bool ret = rtt_interfacePINVOKE.InputPortInterface_connectTo__SWIG_1(swigCPtr, PortInterface.getCPtr(other));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static: a null p reaches the native side as a zero pointer through getCPtr. A zero result
  /// gives null; otherwise the wrapper is non-owning, so p's owner still controls deletion.
  /// </summary>
  public static InputPortInterface dynamic_cast(PortInterface p) {
    IntPtr cPtr = rtt_interfacePINVOKE.InputPortInterface_dynamic_cast(PortInterface.getCPtr(p));
    InputPortInterface ret = (cPtr == IntPtr.Zero) ? null : new InputPortInterface(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
