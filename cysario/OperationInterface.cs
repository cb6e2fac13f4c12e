/*
 * Wraps a native collection of operation parts looked up by name. Managed code can list names;
 * query an operation's arity, argument list, result type and description; and add, remove or fetch
 * parts. Each method passes the native pointer and the name to rtt_interfacePINVOKE, then throws
 * any exception the native call left pending. The pointer constructor and getCPtr are internal, so
 * code outside the assembly creates instances only through the public default constructor. Parts
 * fetched with getPart are non-owning, while name lists, argument lists and handles come back as
 * owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class OperationInterface : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private ownership flag, unlike the protected flag in the other wrappers; only Dispose clears
  /// it.
  /// </summary>
  private bool swigCMemOwnBase;

  internal OperationInterface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(OperationInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs Dispose so that an owned native interface is deleted if it was never disposed explicitly.
  /// </summary>
  ~OperationInterface() {
    Dispose();
  }

  /// <summary>
  /// Clears the flag before deleting and zeroes the handle afterwards, so the delete happens once
  /// even when the finalizer calls Dispose again later.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          rtt_interfacePINVOKE.delete_OperationInterface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void clear() {
    rtt_interfacePINVOKE.OperationInterface_clear(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_s getNames() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.OperationInterface_getNames(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasMember(string name) {
    bool ret = rtt_interfacePINVOKE.OperationInterface_hasMember(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Arity comes back here as a signed int, while OperationInterfacePart.arity returns a uint.
  /// </summary>
  public int getArity(string name) {
    int ret = rtt_interfacePINVOKE.OperationInterface_getArity(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getCollectArity(string name) {
    int ret = rtt_interfacePINVOKE.OperationInterface_getCollectArity(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isSynchronous(string name) {
    bool ret = rtt_interfacePINVOKE.OperationInterface_isSynchronous(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The handle is wrapped as owned, so each call returns a new DataSourceBasePtr.
  /// </summary>
  public DataSourceBasePtr produceHandle(string name) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.OperationInterface_produceHandle(swigCPtr, name), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public vector_argdesc getArgumentList(string name) {
    vector_argdesc ret = new vector_argdesc(rtt_interfacePINVOKE.OperationInterface_getArgumentList(swigCPtr, name), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getResultType(string name) {
    string ret = rtt_interfacePINVOKE.OperationInterface_getResultType(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDescription(string name) {
    string ret = rtt_interfacePINVOKE.OperationInterface_getDescription(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the part's current native pointer, or a zero pointer for a null part. The managed part
  /// keeps its own ownership flag, so whether its Dispose later deletes that pointer depends on how
  /// the part was constructed.
  /// </summary>
  public void add(string name, OperationInterfacePart part) {
    rtt_interfacePINVOKE.OperationInterface_add(swigCPtr, name, OperationInterfacePart.getCPtr(part));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void remove(string name) {
    rtt_interfacePINVOKE.OperationInterface_remove(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when native code gives back a zero pointer. A found part is wrapped without
  /// ownership, so disposing the returned wrapper does not delete the stored part.
  /// </summary>
  public OperationInterfacePart getPart(string name) {
    IntPtr cPtr = rtt_interfacePINVOKE.OperationInterface_getPart(swigCPtr, name);
    OperationInterfacePart ret = (cPtr == IntPtr.Zero) ? null : new OperationInterfacePart(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native interface and takes ownership of it.
  /// </summary>
  public OperationInterface() : this(rtt_interfacePINVOKE.new_OperationInterface(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
