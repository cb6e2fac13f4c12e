/*
 * Wraps native port, plugin-loader, send-handle and service objects in managed classes. Each class
 * holds a HandleRef to its native pointer and forwards its method calls to a matching static
 * function on rtt_interfacePINVOKE. After each native call the method checks
 * rtt_interfacePINVOKE.SWIGPendingException.Pending and rethrows the stored exception, so native
 * errors surface as managed exceptions on the calling thread. A boolean on each disposable wrapper
 * records whether it owns its native object, and only owning wrappers call the native delete
 * function when disposed or finalized. Derived wrappers keep their own pointer, pass an upcast
 * pointer to their base class, and in Dispose release their own pointer before calling the base
 * Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

/// <summary>
/// Keeps two pointers to the same native port: the derived one in swigCPtr for the calls made in
/// this class, and the result of OutputPortInterface_SWIGUpcast, which goes to the PortInterface
/// base for the calls it makes.
/// </summary>
public class OutputPortInterface : PortInterface {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base, which holds the swigCMemOwn flag that Dispose below reads and
  /// clears; this class stores no ownership flag of its own.
  /// </summary>
  public OutputPortInterface(IntPtr cPtr, bool cMemoryOwn) : base(rtt_interfacePINVOKE.OutputPortInterface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this port to native calls; a null argument becomes a zero handle
  /// instead of throwing, so the native side receives a null pointer.
  /// </summary>
  public static HandleRef getCPtr(OutputPortInterface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~OutputPortInterface() {
    Dispose();
  }

  /// <summary>
  /// Holds the object lock so an explicit Dispose and the finalizer cannot both delete the native
  /// port. It deletes only when this wrapper owns the port, clears the flag before deleting and
  /// zeroes the handle, so a second call finds a zero handle and goes straight to the base cleanup.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_OutputPortInterface(swigCPtr);
        }
        // The handle is zeroed for non-owning wrappers too, so any later call through this object
        // passes a null pointer to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Base cleanup runs after the derived pointer is released, inside the same lock.
      base.Dispose();
    }
  }

  public virtual bool keepsLastWrittenValue() {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_keepsLastWrittenValue(swigCPtr);
    // The same check follows every native call in this file. A native failure is stored in
    // SWIGPendingException and rethrown here after the call returns, so ret is discarded when it
    // throws.
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void keepLastWrittenValue(bool new_flag) {
    rtt_interfacePINVOKE.OutputPortInterface_keepLastWrittenValue(swigCPtr, new_flag);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual DataSourceBasePtr getDataSource() {
    // The returned data source wrapper is owning, so its native object is released when that
    // wrapper is disposed or finalized; each call makes a new wrapper.
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.OutputPortInterface_getDataSource(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void disconnect() {
    rtt_interfacePINVOKE.OutputPortInterface_disconnect__SWIG_0(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public override bool connected() {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_connected(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void write(DataSourceBasePtr source) {
    // DataSourceBasePtr.getCPtr turns a null source into a zero handle, so a null source reaches
    // native code instead of being rejected here.
    rtt_interfacePINVOKE.OutputPortInterface_write(swigCPtr, DataSourceBasePtr.getCPtr(source));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// lock_policy is passed through as a plain int with no range check; the overload below leaves it
  /// out and calls a separate native entry point.
  /// </summary>
  public bool createDataConnection(InputPortInterface sink, int lock_policy) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_createDataConnection__SWIG_0(swigCPtr, InputPortInterface.getCPtr(sink), lock_policy);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createDataConnection(InputPortInterface sink) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_createDataConnection__SWIG_1(swigCPtr, InputPortInterface.getCPtr(sink));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// size and lock_policy go to native code without any check, so zero or negative values are not
  /// rejected here.
  /// </summary>
  public bool createBufferConnection(InputPortInterface sink, int size, int lock_policy) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_createBufferConnection__SWIG_0(swigCPtr, InputPortInterface.getCPtr(sink), size, lock_policy);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createBufferConnection(InputPortInterface sink, int size) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_createBufferConnection__SWIG_1(swigCPtr, InputPortInterface.getCPtr(sink), size);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool createConnection(InputPortInterface sink) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_createConnection__SWIG_0(swigCPtr, InputPortInterface.getCPtr(sink));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only this createConnection overload is virtual. The overload without a ConnPolicy calls its
  /// own native entry point and does not go through this one.
  /// </summary>
  public virtual bool createConnection(InputPortInterface sink, ConnPolicy policy) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_createConnection__SWIG_1(swigCPtr, InputPortInterface.getCPtr(sink), ConnPolicy.getCPtr(policy));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overrides the base version; PortInterface.getCPtr turns a null port into a zero handle.
  /// </summary>
  public override bool disconnect(PortInterface port) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_disconnect__SWIG_1(swigCPtr, PortInterface.getCPtr(port));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both connectTo overloads override PortInterface, so a call made through a PortInterface
  /// reference to this object lands here and uses the OutputPortInterface native functions.
  /// </summary>
  public override bool connectTo(PortInterface other, ConnPolicy policy) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_connectTo__SWIG_0(swigCPtr, PortInterface.getCPtr(other), ConnPolicy.getCPtr(policy));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool connectTo(PortInterface other) {
    bool ret = rtt_interfacePINVOKE.OutputPortInterface_connectTo__SWIG_1(swigCPtr, PortInterface.getCPtr(other));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. Otherwise it returns a non-owning
  /// wrapper, so disposing the result never deletes the port that p also refers to.
  /// </summary>
  public static OutputPortInterface dynamic_cast(PortInterface p) {
    IntPtr cPtr = rtt_interfacePINVOKE.OutputPortInterface_dynamic_cast(PortInterface.getCPtr(p));
    OutputPortInterface ret = (cPtr == IntPtr.Zero) ? null : new OutputPortInterface(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Wraps a native plugin loader. It keeps its own ownership flag, swigCMemOwnBase, and has no base
/// wrapper to release.
/// </summary>
public class PluginLoader : IDisposable {
  private HandleRef swigCPtr;
  private bool swigCMemOwnBase;

  /// <summary>
  /// Internal, so only code in this assembly can wrap an existing pointer; other callers use the
  /// parameterless constructor or Instance.
  /// </summary>
  internal PluginLoader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PluginLoader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PluginLoader() {
    Dispose();
  }

  /// <summary>
  /// Uses the same guarded release as the other wrappers: the lock, the flag cleared before
  /// delete_PluginLoader and the zeroed handle together keep the native loader from being deleted
  /// twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          rtt_interfacePINVOKE.delete_PluginLoader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native loader and owns it. The chained constructor has already built the wrapper
  /// when the pending-exception check runs, so if it throws, that wrapper is left to the finalizer.
  /// </summary>
  public PluginLoader() : this(rtt_interfacePINVOKE.new_PluginLoader(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the pointer PluginLoader_Instance returns, so
  /// disposing or finalizing any of these wrappers calls delete_PluginLoader on that pointer. A
  /// zero pointer gives null.
  /// </summary>
  public static PluginLoader Instance() {
    IntPtr cPtr = rtt_interfacePINVOKE.PluginLoader_Instance();
    PluginLoader ret = (cPtr == IntPtr.Zero) ? null : new PluginLoader(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static and not tied to any wrapper; it leaves the swigCPtr of existing wrappers unchanged.
  /// </summary>
  public static void Release() {
    rtt_interfacePINVOKE.PluginLoader_Release();
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool loadLibrary(string path) {
    bool ret = rtt_interfacePINVOKE.PluginLoader_loadLibrary(swigCPtr, path);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// path_list is handed over as one string; this method does not split it.
  /// </summary>
  public bool loadTypekits(string path_list) {
    bool ret = rtt_interfacePINVOKE.PluginLoader_loadTypekits(swigCPtr, path_list);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadTypekit(string name, string path_list) {
    bool ret = rtt_interfacePINVOKE.PluginLoader_loadTypekit(swigCPtr, name, path_list);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadPlugins(string path_list) {
    bool ret = rtt_interfacePINVOKE.PluginLoader_loadPlugins(swigCPtr, path_list);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool isLoaded(string name) {
    bool ret = rtt_interfacePINVOKE.PluginLoader_isLoaded(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool loadPlugin(string name, string path_list) {
    bool ret = rtt_interfacePINVOKE.PluginLoader_loadPlugin(swigCPtr, name, path_list);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the task context by its native handle only; this wrapper keeps no reference to tc.
  /// </summary>
  public bool loadService(string servicename, TaskContext tc) {
    bool ret = rtt_interfacePINVOKE.PluginLoader_loadService(swigCPtr, servicename, TaskContext.getCPtr(tc));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each list method returns a new owning vector_s wrapper around the native result.
  /// </summary>
  public vector_s listServices() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.PluginLoader_listServices(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public vector_s listPlugins() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.PluginLoader_listPlugins(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public vector_s listTypekits() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.PluginLoader_listTypekits(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getPluginPath() {
    string ret = rtt_interfacePINVOKE.PluginLoader_getPluginPath(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setPluginPath(string newpath) {
    rtt_interfacePINVOKE.PluginLoader_setPluginPath(swigCPtr, newpath);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

}
/// <summary>
/// Holds a native pointer and exposes nothing but getCPtr. It has no Dispose or finalizer, so it
/// never frees what it points to.
/// </summary>
public class SWIGTYPE_p_os__TimeService__ticks {
  private HandleRef swigCPtr;

  /// <summary>
  /// futureUse is ignored; the pointer is stored as given.
  /// </summary>
  public SWIGTYPE_p_os__TimeService__ticks(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The parameterless form holds a zero handle, which getCPtr passes on as a null pointer.
  /// </summary>
  public SWIGTYPE_p_os__TimeService__ticks() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_os__TimeService__ticks obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Same opaque-holder shape as the ticks wrapper, for another native pointer type; it is also never
/// freed here.
/// </summary>
public class SWIGTYPE_p_std__ostream {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__ostream(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__ostream() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__ostream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

/// <summary>
/// Wraps a native send handle. swigCMemOwn is protected, so subclasses can read or change whether
/// this wrapper deletes the handle.
/// </summary>
public class SendHandleC : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SendHandleC(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SendHandleC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SendHandleC() {
    Dispose();
  }

  /// <summary>
  /// Deletes only when owned, clears the flag first and zeroes the handle, all under the lock, so
  /// the finalizer after an explicit Dispose does nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_SendHandleC(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each public constructor creates a new native handle and owns it: this one empty, the next from
  /// operation and handle data sources, an operation part and a name, and the last by copying
  /// another handle.
  /// </summary>
  public SendHandleC() : this(rtt_interfacePINVOKE.new_SendHandleC__SWIG_0(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public SendHandleC(DataSourceBasePtr operation, DataSourceBasePtr handle, OperationInterfacePart ofp, string name) : this(rtt_interfacePINVOKE.new_SendHandleC__SWIG_1(DataSourceBasePtr.getCPtr(operation), DataSourceBasePtr.getCPtr(handle), OperationInterfacePart.getCPtr(ofp), name), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// other is only read through its handle; a null other is sent as a zero handle.
  /// </summary>
  public SendHandleC(SendHandleC other) : this(rtt_interfacePINVOKE.new_SendHandleC__SWIG_2(SendHandleC.getCPtr(other)), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a non-owning wrapper around whatever the native arg call returns, so arg calls can be
  /// chained and disposing the result never deletes that native object; this wrapper's own
  /// ownership does not change.
  /// </summary>
  public SendHandleC arg(DataSourceBasePtr a) {
    SendHandleC ret = new SendHandleC(rtt_interfacePINVOKE.SendHandleC_arg(swigCPtr, DataSourceBasePtr.getCPtr(a)), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SendStatus collect() {
    // The native result is cast straight to SendStatus, with no check that the value is a defined
    // member.
    SendStatus ret = (SendStatus)rtt_interfacePINVOKE.SendHandleC_collect(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SendStatus collectIfDone() {
    // Same unchecked cast to SendStatus as collect.
    SendStatus ret = (SendStatus)rtt_interfacePINVOKE.SendHandleC_collectIfDone(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void check() {
    rtt_interfacePINVOKE.SendHandleC_check(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ready() {
    bool ret = rtt_interfacePINVOKE.SendHandleC_ready(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAutoCollect(bool on_off) {
    rtt_interfacePINVOKE.SendHandleC_setAutoCollect(swigCPtr, on_off);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public DataSourceBasePtr getSendHandleDataSource() {
    // Returns an owning data source wrapper, new on each call.
    DataSourceBasePtr ret = new DataSourceBasePtr(rtt_interfacePINVOKE.SendHandleC_getSendHandleDataSource(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, so disposing the result never deletes the operation part; a zero pointer gives
  /// null.
  /// </summary>
  public OperationInterfacePart getOrp() {
    IntPtr cPtr = rtt_interfacePINVOKE.SendHandleC_getOrp(swigCPtr);
    OperationInterfacePart ret = (cPtr == IntPtr.Zero) ? null : new OperationInterfacePart(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
/// <summary>
/// Wraps a native service. swigCMemOwnDerived records whether this wrapper owns the Service pointer
/// in swigCPtr, while the OperationInterface base holds a separate pointer obtained through
/// Service_SWIGSmartPtrUpcast.
/// </summary>
public class Service : OperationInterface {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base is always told it owns its upcast pointer, whatever cMemoryOwn is; only
  /// swigCMemOwnDerived follows the argument.
  /// </summary>
  internal Service(IntPtr cPtr, bool cMemoryOwn) : base(rtt_interfacePINVOKE.Service_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Service obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Service() {
    Dispose();
  }

  /// <summary>
  /// Releases the Service pointer under the lock when this wrapper owns it, zeroes the handle, then
  /// calls the base Dispose inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          rtt_interfacePINVOKE.delete_Service(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Both Create overloads return null when native creation gives a zero pointer and otherwise an
  /// owning wrapper; they differ only in whether an owner task context is passed.
  /// </summary>
  public static Service Create(string name, TaskContext owner) {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_Create__SWIG_0(name, TaskContext.getCPtr(owner));
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Service Create(string name) {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_Create__SWIG_1(name);
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The public constructors always create and own a new native service; unlike Create, they cannot
  /// produce null.
  /// </summary>
  public Service(string name, TaskContext owner) : this(rtt_interfacePINVOKE.new_Service__SWIG_0(name, TaskContext.getCPtr(owner)), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public Service(string name) : this(rtt_interfacePINVOKE.new_Service__SWIG_1(name), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = rtt_interfacePINVOKE.Service_getName(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string doc() {
    string ret = rtt_interfacePINVOKE.Service_doc__SWIG_0(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void doc(string description) {
    rtt_interfacePINVOKE.Service_doc__SWIG_1(swigCPtr, description);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setName(string name) {
    rtt_interfacePINVOKE.Service_setName(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void setOwner(TaskContext new_owner) {
    rtt_interfacePINVOKE.Service_setOwner(swigCPtr, TaskContext.getCPtr(new_owner));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Service.getCPtr turns a null parent into a zero handle before the native call.
  /// </summary>
  public void setParent(Service new_parent) {
    rtt_interfacePINVOKE.Service_setParent(swigCPtr, Service.getCPtr(new_parent));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wrapped as owning, like provides and getService below, while getOwner and getOperation return
  /// wrappers built with ownership false; a zero pointer gives null.
  /// </summary>
  public Service getParent() {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_getParent(swigCPtr);
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual vector_s getProviderNames() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.Service_getProviderNames(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The TaskContext wrapper is built with ownership false, and each call makes a new one.
  /// </summary>
  public TaskContext getOwner() {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_getOwner(swigCPtr);
    TaskContext ret = (cPtr == IntPtr.Zero) ? null : new TaskContext(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ExecutionEngine getOwnerExecutionEngine() {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_getOwnerExecutionEngine(swigCPtr);
    ExecutionEngine ret = (cPtr == IntPtr.Zero) ? null : new ExecutionEngine(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// obj is passed by handle only; neither wrapper's ownership flag changes, so if the caller's
  /// wrapper for obj owns it, that wrapper still calls delete_Service when disposed.
  /// </summary>
  public virtual bool addService(Service obj) {
    bool ret = rtt_interfacePINVOKE.Service_addService(swigCPtr, Service.getCPtr(obj));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void removeService(string service_name) {
    rtt_interfacePINVOKE.Service_removeService(swigCPtr, service_name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes a new owning wrapper around the returned pointer; a zero pointer gives null.
  /// </summary>
  public Service provides() {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_provides__SWIG_0(swigCPtr);
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Service provides(string service_name) {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_provides__SWIG_1(swigCPtr, service_name);
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when the native lookup gives a zero pointer; otherwise it returns an owning
  /// wrapper.
  /// </summary>
  public Service getService(string service_name) {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_getService(swigCPtr, service_name);
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasService(string service_name) {
    bool ret = rtt_interfacePINVOKE.Service_hasService(swigCPtr, service_name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    rtt_interfacePINVOKE.Service_clear(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_s getOperationNames() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.Service_getOperationNames(swigCPtr), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasOperation(string name) {
    bool ret = rtt_interfacePINVOKE.Service_hasOperation(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning, so disposing the returned part never deletes it; a zero pointer gives null.
  /// </summary>
  public OperationInterfacePart getOperation(string name) {
    IntPtr cPtr = rtt_interfacePINVOKE.Service_getOperation(swigCPtr, name);
    OperationInterfacePart ret = (cPtr == IntPtr.Zero) ? null : new OperationInterfacePart(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removeOperation(string name) {
    rtt_interfacePINVOKE.Service_removeOperation(swigCPtr, name);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The caller engine is passed by handle. The returned OperationCallerC is always built and
  /// owning, with no null check on the native pointer.
  /// </summary>
  public OperationCallerC create(string name, ExecutionEngine caller) {
    OperationCallerC ret = new OperationCallerC(rtt_interfacePINVOKE.Service_create(swigCPtr, name, ExecutionEngine.getCPtr(caller)), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
