/*
 * Exposes a native type-description object, letting managed code query a type's names and members
 * and build, convert, read and print values held in DataSourceBasePtr wrappers. Each method
 * forwards the stored handle plus argument handles to the interop class and rethrows any exception
 * the native side left pending. Methods returning DataSourceBasePtr or vectors wrap the native
 * result with ownership, so the caller disposes it, while port lookups return borrowing wrappers
 * or null. Most members are virtual, so a subclass can replace the managed call.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class TypeInfo : IDisposable {
  /// <summary>
  /// Handle to the native type object, reset to a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; wrappers returned by TypeInfoRepository.type
  /// are created with it false.
  /// </summary>
  protected bool swigCMemOwn;

  public TypeInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TypeInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TypeInfo() {
    // The finalizer shares the Dispose path, so an owning wrapper frees its native object even
    // without an explicit Dispose.
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means already disposed, so nothing is deleted and only finalisation is
      // suppressed.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose cannot delete the native object a
          // second time.
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_TypeInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getTypeName() {
    string ret = rtt_interfacePINVOKE.TypeInfo_getTypeName(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool installTypeInfoObject() {
    bool ret = rtt_interfacePINVOKE.TypeInfo_installTypeInfoObject(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool resize(DataSourceBasePtr arg, int size) {
    // The result is the native call's bool; size is passed as a plain int with no range check on
    // this side.
    bool ret = rtt_interfacePINVOKE.TypeInfo_resize(swigCPtr, DataSourceBasePtr.getCPtr(arg), size);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr convert(DataSourceBasePtr arg) {
    // Whatever the native call returns is wrapped with ownership and no null check, unlike the
    // port lookups, so the caller disposes the result.
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.TypeInfo_convert(swigCPtr, DataSourceBasePtr.getCPtr(arg)), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr buildValue() {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.TypeInfo_buildValue(swigCPtr), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr buildActionAlias(ActionInterface action, DataSourceBasePtr source) {
    // Both arguments travel only as handles; a null argument becomes a zero handle through
    // getCPtr.
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.TypeInfo_buildActionAlias(swigCPtr, ActionInterface.getCPtr(action), DataSourceBasePtr.getCPtr(source)), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string toString(DataSourceBasePtr arg0) {
    string ret = rtt_interfacePINVOKE.TypeInfo_toString(swigCPtr, DataSourceBasePtr.getCPtr(arg0));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool fromString(string value, DataSourceBasePtr arg1) {
    // The text and the target handle go to the native side together; the bool is its answer, while
    // a native failure is thrown instead.
    bool ret = rtt_interfacePINVOKE.TypeInfo_fromString(swigCPtr, value, DataSourceBasePtr.getCPtr(arg1));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isStreamable() {
    bool ret = rtt_interfacePINVOKE.TypeInfo_isStreamable(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual vector_s getMemberNames() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.TypeInfo_getMemberNames(swigCPtr), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr getMember(DataSourceBasePtr item, string name) {
    // Two getMember overloads share the name: this one names the member by string, the next by
    // another data source, and each calls its own native entry point.
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.TypeInfo_getMember__SWIG_0(swigCPtr, DataSourceBasePtr.getCPtr(item), name), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr getMember(DataSourceBasePtr item, DataSourceBasePtr id) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.TypeInfo_getMember__SWIG_1(swigCPtr, DataSourceBasePtr.getCPtr(item), DataSourceBasePtr.getCPtr(id)), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool composeType(DataSourceBasePtr source, DataSourceBasePtr target) {
    bool ret = rtt_interfacePINVOKE.TypeInfo_composeType(swigCPtr, DataSourceBasePtr.getCPtr(source), DataSourceBasePtr.getCPtr(target));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr decomposeType(DataSourceBasePtr source) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.TypeInfo_decomposeType(swigCPtr, DataSourceBasePtr.getCPtr(source)), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DataSourceBasePtr convertType(DataSourceBasePtr source) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.TypeInfo_convertType(swigCPtr, DataSourceBasePtr.getCPtr(source)), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasProtocol(int protocol_id) {
    // protocol_id is passed through unchanged and is not validated here.
    bool ret = rtt_interfacePINVOKE.TypeInfo_hasProtocol(swigCPtr, protocol_id);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public vector_i getTransportNames() {
    // The result wraps a native integer vector that the caller owns.
    vector_i ret = new vector_i(rtt_interfacePINVOKE.TypeInfo_getTransportNames(swigCPtr), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTypeIdName() {
    string ret = rtt_interfacePINVOKE.TypeInfo_getTypeIdName(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual InputPortInterface inputPort(string name) {
    IntPtr cPtr = rtt_interfacePINVOKE.TypeInfo_inputPort(swigCPtr, name);
    // A zero pointer gives null; otherwise the wrapper borrows the port, so disposing it does not
    // free the native port, and outputPort below works the same way.
    InputPortInterface ret = (cPtr == IntPtr.Zero) ? null : new InputPortInterface(cPtr, false);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual OutputPortInterface outputPort(string name) {
    IntPtr cPtr = rtt_interfacePINVOKE.TypeInfo_outputPort(swigCPtr, name);
    OutputPortInterface ret = (cPtr == IntPtr.Zero) ? null : new OutputPortInterface(cPtr, false);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
