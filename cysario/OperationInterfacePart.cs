/*
 * Wraps a native description of a single operation, giving its name, description, argument list,
 * result type, arities and per-argument types, plus a producer of a data-source handle. Each
 * virtual method forwards to rtt_interfacePINVOKE and rethrows any pending native exception. Type
 * lookups return non-owning TypeInfo wrappers or null, while argument lists and produced handles
 * are owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class OperationInterfacePart : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Public so that other wrappers, such as OperationInterface.getPart and OperationCallerC.getOrp,
  /// can wrap returned pointers without ownership.
  /// </summary>
  public OperationInterfacePart(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OperationInterfacePart obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OperationInterfacePart() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owning. The flag is cleared before deletion and the handle is zeroed
  /// afterwards, so a later call from the finalizer does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_OperationInterfacePart(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getName() {
    string ret = rtt_interfacePINVOKE.OperationInterfacePart_getName(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string description() {
    string ret = rtt_interfacePINVOKE.OperationInterfacePart_description(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual vector_argdesc getArgumentList() {
    vector_argdesc ret = new vector_argdesc(rtt_interfacePINVOKE.OperationInterfacePart_getArgumentList(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string resultType() {
    string ret = rtt_interfacePINVOKE.OperationInterfacePart_resultType(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint arity() {
    uint ret = rtt_interfacePINVOKE.OperationInterfacePart_arity(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// arg indexes the operation's arguments and is passed to native code without a range check; a
  /// zero pointer coming back becomes null.
  /// </summary>
  public virtual TypeInfo getArgumentType(uint arg) {
    IntPtr cPtr = rtt_interfacePINVOKE.OperationInterfacePart_getArgumentType(swigCPtr, arg);
    TypeInfo ret = (cPtr == IntPtr.Zero) ? null : new TypeInfo(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual uint collectArity() {
    uint ret = rtt_interfacePINVOKE.OperationInterfacePart_collectArity(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as getArgumentType, but indexed over the collect values counted by collectArity.
  /// </summary>
  public virtual TypeInfo getCollectType(uint arg) {
    IntPtr cPtr = rtt_interfacePINVOKE.OperationInterfacePart_getCollectType(swigCPtr, arg);
    TypeInfo ret = (cPtr == IntPtr.Zero) ? null : new TypeInfo(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns a new DataSourceBasePtr wrapper with its ownership flag set.
  /// </summary>
  public virtual DataSourceBasePtr produceHandle() {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.OperationInterfacePart_produceHandle(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
