/*
 * Wraps a native data source with reference counting, evaluation, update, member lookup, cloning
 * and type queries, all forwarded through rtt_interfacePINVOKE. Methods returning
 * DataSourceBasePtr or vector_s wrap the result with ownership. Methods returning ActionInterface,
 * DataSourceBase or TypeInfo wrap it without ownership, so disposing those leaves the native
 * object alone. Unlike the other wrappers, Dispose on an owned instance throws
 * MethodAccessException instead of deleting anything.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class DataSourceBase : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose throws instead of deleting; when false, Dispose just zeroes the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public DataSourceBase(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used to pass other data sources as native arguments; null becomes a zero handle.
  /// </summary>
  public static HandleRef getCPtr(DataSourceBase obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// For an owned wrapper, the first call clears the flag and throws before the handle is zeroed. A
  /// second call then takes the non-owning path: it zeroes the handle and suppresses finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so dsb is passed through getCPtr, and a null dsb reaches the native side as a zero
  /// handle. The result is an owned DataSourceBasePtr.
  /// </summary>
  public static DataSourceBasePtr stack_shared_ptr(DataSourceBase dsb) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBase_stack_shared_ptr(DataSourceBase.getCPtr(dsb)), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// _ref and deref forward straight to native reference counting; this wrapper does not track or
  /// balance the calls itself.
  /// </summary>
  public void _ref() {
    rtt_interfacePINVOKE.DataSourceBase__ref(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void deref() {
    rtt_interfacePINVOKE.DataSourceBase_deref(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    rtt_interfacePINVOKE.DataSourceBase_reset(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool evaluate() {
    bool ret = rtt_interfacePINVOKE.DataSourceBase_evaluate(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isAssignable() {
    bool ret = rtt_interfacePINVOKE.DataSourceBase_isAssignable(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void updated() {
    rtt_interfacePINVOKE.DataSourceBase_updated(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The other source goes through getCPtr, so null is passed as a zero handle; the bool comes from
  /// the native update.
  /// </summary>
  public virtual bool update(DataSourceBase other) {
    bool ret = rtt_interfacePINVOKE.DataSourceBase_update(swigCPtr, DataSourceBase.getCPtr(other));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned ActionInterface is not owned, so disposing it does not delete the native action.
  /// </summary>
  public virtual ActionInterface updateAction(DataSourceBase other) {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBase_updateAction(swigCPtr, DataSourceBase.getCPtr(other));
    ActionInterface ret = (cPtr == IntPtr.Zero) ? null : new ActionInterface(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lookup by name yields an owned DataSourceBasePtr wrapper, even when the native result may be
  /// empty.
  /// </summary>
  public virtual DataSourceBasePtr getMember(string member_name) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBase_getMember__SWIG_0(swigCPtr, member_name), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The id and offset are passed as native handles through DataSourceBasePtr.getCPtr, so null
  /// arguments become zero handles.
  /// </summary>
  public virtual DataSourceBasePtr getMember(DataSourceBasePtr member_id, DataSourceBasePtr offset) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBase_getMember__SWIG_1(swigCPtr, DataSourceBasePtr.getCPtr(member_id), DataSourceBasePtr.getCPtr(offset)), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The names arrive in an owned vector_s, so disposing it releases the native list.
  /// </summary>
  public virtual vector_s getMemberNames() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.DataSourceBase_getMemberNames(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr getParent() {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBase_getParent(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike ActionInterface.clone, the copy is wrapped without ownership, so disposing it leaves
  /// the native clone in place.
  /// </summary>
  public virtual DataSourceBase clone() {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBase_clone(swigCPtr);
    DataSourceBase ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBase(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getType() {
    string ret = rtt_interfacePINVOKE.DataSourceBase_getType(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A non-owning wrapper, or null when the native side returns a zero pointer.
  /// </summary>
  public virtual TypeInfo getTypeInfo() {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBase_getTypeInfo(swigCPtr);
    TypeInfo ret = (cPtr == IntPtr.Zero) ? null : new TypeInfo(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTypeName() {
    string ret = rtt_interfacePINVOKE.DataSourceBase_getTypeName(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Lower-case, so it is a separate method and does not override Object.ToString; interpolating
  /// the wrapper will not call it.
  /// </summary>
  public string toString() {
    string ret = rtt_interfacePINVOKE.DataSourceBase_toString(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
