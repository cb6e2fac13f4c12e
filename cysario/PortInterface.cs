/*
 * Wraps a native port and exposes naming, description, connection, cloning and type queries
 * through rtt_interfacePINVOKE. A wrapper owns its native port only when built with cMemoryOwn
 * true, and InputPortInterface clears the shared protected flag before its own delete. Virtual
 * methods let subclass wrappers send the same calls to their own native entries. Each call
 * forwards the handle, then rethrows any error the native side left pending.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class PortInterface : IDisposable {
  /// <summary>
  /// Holds the pointer passed to the constructor, which a subclass has already upcast; Dispose
  /// zeroes it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so InputPortInterface.Dispose can clear it before base.Dispose runs, which stops a
  /// second native delete.
  /// </summary>
  protected bool swigCMemOwn;

  public PortInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so connectTo(null) or disconnect(null) passes zero to
  /// the native side rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(PortInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PortInterface() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owned and the handle is still nonzero; afterwards the handle is zero, so
  /// repeated calls and the finalizer do nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_PortInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string getName() {
    string ret = rtt_interfacePINVOKE.PortInterface_getName(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool setName(string name) {
    bool ret = rtt_interfacePINVOKE.PortInterface_setName(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDescription() {
    string ret = rtt_interfacePINVOKE.PortInterface_getDescription(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a fresh non-owning wrapper around the pointer the native doc call returns, not this
  /// managed object, so chained calls create new wrappers that never delete the port.
  /// </summary>
  public PortInterface doc(string desc) {
    PortInterface ret = new PortInterface(rtt_interfacePINVOKE.PortInterface_doc(swigCPtr, desc), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connected() {
    bool ret = rtt_interfacePINVOKE.PortInterface_connected(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual TypeInfo getTypeInfo() {
    IntPtr cPtr = rtt_interfacePINVOKE.PortInterface_getTypeInfo(swigCPtr);
    TypeInfo ret = (cPtr == IntPtr.Zero) ? null : new TypeInfo(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void disconnect() {
    rtt_interfacePINVOKE.PortInterface_disconnect__SWIG_0(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool disconnect(PortInterface port) {
    bool ret = rtt_interfacePINVOKE.PortInterface_disconnect__SWIG_1(swigCPtr, PortInterface.getCPtr(port));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isLocal() {
    bool ret = rtt_interfacePINVOKE.PortInterface_isLocal(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int serverProtocol() {
    int ret = rtt_interfacePINVOKE.PortInterface_serverProtocol(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// clone and antiClone give null for a zero pointer, otherwise a non-owning PortInterface, so
  /// disposing it does not free the native copy.
  /// </summary>
  public virtual PortInterface clone() {
    IntPtr cPtr = rtt_interfacePINVOKE.PortInterface_clone(swigCPtr);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PortInterface antiClone() {
    IntPtr cPtr = rtt_interfacePINVOKE.PortInterface_antiClone(swigCPtr);
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike clone, the Service is wrapped with ownership true, so the caller's Dispose or the
  /// finalizer deletes it.
  /// </summary>
  public virtual Service createPortObject() {
    IntPtr cPtr = rtt_interfacePINVOKE.PortInterface_createPortObject(swigCPtr);
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The two connectTo overloads call different native entries, and only this one passes a
  /// ConnPolicy handle; a null policy becomes a zero pointer.
  /// </summary>
  public virtual bool connectTo(PortInterface other, ConnPolicy policy) {
    bool ret = rtt_interfacePINVOKE.PortInterface_connectTo__SWIG_0(swigCPtr, PortInterface.getCPtr(other), ConnPolicy.getCPtr(policy));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool connectTo(PortInterface other) {
    bool ret = rtt_interfacePINVOKE.PortInterface_connectTo__SWIG_1(swigCPtr, PortInterface.getCPtr(other));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool createStream(ConnPolicy policy) {
    bool ret = rtt_interfacePINVOKE.PortInterface_createStream(swigCPtr, ConnPolicy.getCPtr(policy));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer is cast directly to PortType, where ReadPort is 0 and WritePort is 1 by
  /// default enum numbering.
  /// </summary>
  public PortInterface.PortType getType() {
    PortInterface.PortType ret = (PortInterface.PortType)rtt_interfacePINVOKE.PortInterface_getType(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum PortType {
    ReadPort,
    WritePort
  }

}

}
