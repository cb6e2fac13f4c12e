/*
 * Wraps a native data-source smart pointer so managed code can create, share, inspect and update
 * it through the rtt_interfacePINVOKE entry points. Each instance holds one native handle and an
 * ownership flag, and only an owned handle is deleted by Dispose or the finalizer. Every call
 * forwards the handle, then checks SWIGPendingException and rethrows any error the native side
 * recorded, so native failures reach callers as managed exceptions. Methods returning a new
 * DataSourceBasePtr or vector_s hand back owned wrappers. Those returning DataSourceBase,
 * ActionInterface or TypeInfo give non-owning wrappers whose disposal leaves the native object
 * alone.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class DataSourceBasePtr : IDisposable {
  /// <summary>
  /// Native handle; Dispose zeroes it, so any later disposal does nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose; protected, so subclasses can
  /// read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn as true only when this wrapper is to delete
  /// it. For example, get() passes false, while getParent() passes true.
  /// </summary>
  public DataSourceBasePtr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets a null wrapper be passed to native calls as a zero pointer instead of raising
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(DataSourceBasePtr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Covers wrappers that were never disposed; Dispose copes with running again after an explicit
  /// call.
  /// </summary>
  ~DataSourceBasePtr() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete call, so a repeated Dispose, serialized by the lock, cannot
          // delete the same native object twice.
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_DataSourceBasePtr(swigCPtr);
        }
        // With the handle zeroed, every later Dispose skips both branches, including for
        // non-owning wrappers.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every path, so a disposed wrapper is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each constructor creates a native pointer, marks it owned, then throws if the native side
  /// raised an error during construction.
  /// </summary>
  public DataSourceBasePtr() : this(rtt_interfacePINVOKE.new_DataSourceBasePtr__SWIG_0(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// add_ref is forwarded unchanged to the native constructor.
  /// </summary>
  public DataSourceBasePtr(DataSourceBase p, bool add_ref) : this(rtt_interfacePINVOKE.new_DataSourceBasePtr__SWIG_1(DataSourceBase.getCPtr(p), add_ref), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSourceBasePtr(DataSourceBase p) : this(rtt_interfacePINVOKE.new_DataSourceBasePtr__SWIG_2(DataSourceBase.getCPtr(p)), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a second native pointer from rhs's handle, so each wrapper owns its own native pointer
  /// and each must be disposed.
  /// </summary>
  public DataSourceBasePtr(DataSourceBasePtr rhs) : this(rtt_interfacePINVOKE.new_DataSourceBasePtr__SWIG_3(DataSourceBasePtr.getCPtr(rhs)), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset() {
    rtt_interfacePINVOKE.DataSourceBasePtr_reset__SWIG_0(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void reset(DataSourceBase rhs) {
    rtt_interfacePINVOKE.DataSourceBasePtr_reset__SWIG_1(swigCPtr, DataSourceBase.getCPtr(rhs));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native pointer is empty, otherwise a wrapper with ownership false, so
  /// disposing it never deletes the target.
  /// </summary>
  public DataSourceBase get() {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBasePtr_get(swigCPtr);
    DataSourceBase ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBase(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike get(), there is no zero check, so the result is always a wrapper object, again
  /// non-owning.
  /// </summary>
  public DataSourceBase __ref__() {
    DataSourceBase ret = new DataSourceBase(rtt_interfacePINVOKE.DataSourceBasePtr___ref__(swigCPtr), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataSourceBase __deref__() {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBasePtr___deref__(swigCPtr);
    DataSourceBase ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBase(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Exchanges the native contents, while each managed wrapper keeps its own handle.
  /// </summary>
  public void swap(DataSourceBasePtr rhs) {
    rtt_interfacePINVOKE.DataSourceBasePtr_swap(swigCPtr, DataSourceBasePtr.getCPtr(rhs));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new owned pointer, disposed separately from this wrapper.
  /// </summary>
  public DataSourceBasePtr stack_shared_ptr(DataSourceBase dsb) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBasePtr_stack_shared_ptr(swigCPtr, DataSourceBase.getCPtr(dsb)), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void _ref() {
    rtt_interfacePINVOKE.DataSourceBasePtr__ref(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void deref() {
    rtt_interfacePINVOKE.DataSourceBasePtr_deref(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool evaluate() {
    bool ret = rtt_interfacePINVOKE.DataSourceBasePtr_evaluate(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isAssignable() {
    bool ret = rtt_interfacePINVOKE.DataSourceBasePtr_isAssignable(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void updated() {
    rtt_interfacePINVOKE.DataSourceBasePtr_updated(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool update(DataSourceBase other) {
    bool ret = rtt_interfacePINVOKE.DataSourceBasePtr_update(swigCPtr, DataSourceBase.getCPtr(other));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Yields null when the native call returns zero, otherwise a non-owning ActionInterface.
  /// </summary>
  public ActionInterface updateAction(DataSourceBase other) {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBasePtr_updateAction(swigCPtr, DataSourceBase.getCPtr(other));
    ActionInterface ret = (cPtr == IntPtr.Zero) ? null : new ActionInterface(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both getMember overloads wrap the native result as an owned pointer without a zero check, so
  /// the returned wrapper is never null.
  /// </summary>
  public DataSourceBasePtr getMember(string member_name) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBasePtr_getMember__SWIG_0(swigCPtr, member_name), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataSourceBasePtr getMember(DataSourceBasePtr member_id, DataSourceBasePtr offset) {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBasePtr_getMember__SWIG_1(swigCPtr, DataSourceBasePtr.getCPtr(member_id), DataSourceBasePtr.getCPtr(offset)), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned name vector is owned, so the caller should dispose it.
  /// </summary>
  public vector_s getMemberNames() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.DataSourceBasePtr_getMemberNames(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DataSourceBasePtr getParent() {
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.DataSourceBasePtr_getParent(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native side gives null; otherwise the clone is wrapped without
  /// ownership, so Dispose on it does not free the copy.
  /// </summary>
  public DataSourceBase clone() {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBasePtr_clone(swigCPtr);
    DataSourceBase ret = (cPtr == IntPtr.Zero) ? null : new DataSourceBase(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getType() {
    string ret = rtt_interfacePINVOKE.DataSourceBasePtr_getType(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TypeInfo getTypeInfo() {
    IntPtr cPtr = rtt_interfacePINVOKE.DataSourceBasePtr_getTypeInfo(swigCPtr);
    TypeInfo ret = (cPtr == IntPtr.Zero) ? null : new TypeInfo(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getTypeName() {
    string ret = rtt_interfacePINVOKE.DataSourceBasePtr_getTypeName(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toString() {
    string ret = rtt_interfacePINVOKE.DataSourceBasePtr_toString(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
