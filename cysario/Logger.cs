/*
 * Wraps a native logger reached through an unmanaged pointer, and forwards each method to a
 * matching function in rtt_interfacePINVOKE. After each native call the pending-exception slot is
 * checked, and if it is set its exception is thrown, so errors raised on the native side reach
 * managed code. Static Instance, Release and log need no existing wrapper. Instance, log, _in and
 * _out return Logger wrappers that do not own their pointers. The nested In type owns a native
 * object made from a module name, and LogLevel maps by member position onto the integers passed to
 * and from native code.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class Logger : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper from being collected
  /// while a native call that uses the pointer is in progress. A zero handle marks a wrapper that
  /// has been disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper is responsible for the native object. Wrappers returned by _in, _out,
  /// log and Instance set it to false.
  /// </summary>
  protected bool swigCMemOwn;

  public Logger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null wrapper becomes a zero handle, so native
  /// code receives a null pointer instead of the call failing in managed code.
  /// </summary>
  public static HandleRef getCPtr(Logger obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Logger defines no finalizer, so this runs only when it is called explicitly. For an owning
  /// wrapper it clears the ownership flag and then throws, leaving the handle set. A second call
  /// finds the flag false and goes on to reset the handle. The lock serializes concurrent calls.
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
  /// The returned ticks wrapper is created with its ownership flag set.
  /// </summary>
  public SWIGTYPE_p_os__TimeService__ticks getReferenceTime() {
    SWIGTYPE_p_os__TimeService__ticks ret = new SWIGTYPE_p_os__TimeService__ticks(rtt_interfacePINVOKE.Logger_getReferenceTime(swigCPtr), true);
    // Checked after the native call and before the return, so a stored native error is thrown in
    // place of the result instead of being lost.
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void allowRealTime() {
    rtt_interfacePINVOKE.Logger_allowRealTime(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void disallowRealTime() {
    rtt_interfacePINVOKE.Logger_disallowRealTime(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void mayLogStdOut(bool tf) {
    rtt_interfacePINVOKE.Logger_mayLogStdOut(swigCPtr, tf);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void mayLogFile(bool tf) {
    rtt_interfacePINVOKE.Logger_mayLogFile(swigCPtr, tf);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped without ownership, so disposing the new Logger leaves the
  /// native object in place; _out follows the same pattern.
  /// </summary>
  public Logger _in(string modname) {
    Logger ret = new Logger(rtt_interfacePINVOKE.Logger__in(swigCPtr, modname), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Logger _out(string modname) {
    Logger ret = new Logger(rtt_interfacePINVOKE.Logger__out(swigCPtr, modname), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getLogModule() {
    string ret = rtt_interfacePINVOKE.Logger_getLogModule(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns null when native code gives back a zero pointer, and a non-owning wrapper otherwise.
  /// The stream goes through getCPtr, so a null stream becomes a null pointer.
  /// </summary>
  public static Logger Instance(SWIGTYPE_p_std__ostream str) {
    IntPtr cPtr = rtt_interfacePINVOKE.Logger_Instance__SWIG_0(SWIGTYPE_p_std__ostream.getCPtr(str));
    Logger ret = (cPtr == IntPtr.Zero) ? null : new Logger(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Logger Instance() {
    IntPtr cPtr = rtt_interfacePINVOKE.Logger_Instance__SWIG_1();
    Logger ret = (cPtr == IntPtr.Zero) ? null : new Logger(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Release() {
    rtt_interfacePINVOKE.Logger_Release();
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Instance, this makes no zero-pointer check, so a zero result still yields a Logger
  /// whose handle is zero.
  /// </summary>
  public static Logger log() {
    Logger ret = new Logger(rtt_interfacePINVOKE.Logger_log__SWIG_0(), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Logger log(Logger.LogLevel ll) {
    // The level is passed as its enum position; for example, LogLevel.Warning becomes 4.
    Logger ret = new Logger(rtt_interfacePINVOKE.Logger_log__SWIG_1((int)ll), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void startup() {
    rtt_interfacePINVOKE.Logger_startup(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void shutdown() {
    rtt_interfacePINVOKE.Logger_shutdown(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public string getLogLine() {
    string ret = rtt_interfacePINVOKE.Logger_getLogLine(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLogLevel(Logger.LogLevel ll) {
    rtt_interfacePINVOKE.Logger_setLogLevel(swigCPtr, (int)ll);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The integer from native code is cast without validation, so a value outside 0 to 7 gives a
  /// LogLevel that matches no named member.
  /// </summary>
  public Logger.LogLevel getLogLevel() {
    Logger.LogLevel ret = (Logger.LogLevel)rtt_interfacePINVOKE.Logger_getLogLevel(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void logflush() {
    rtt_interfacePINVOKE.Logger_logflush(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void logendl() {
    rtt_interfacePINVOKE.Logger_logendl(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void lognl() {
    rtt_interfacePINVOKE.Logger_lognl(swigCPtr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  
  /// <summary>
  /// Wraps a native object created from a module name. Unlike Logger it has a finalizer, and it
  /// deletes the native object when it owns it.
  /// </summary>
  public class In : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public In(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Logger.In obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose so that an owned native object is deleted even if Dispose was never called.
    /// </summary>
    ~In() {
      Dispose();
    }

    /// <summary>
    /// Deletes the native object at most once. The flag is cleared before the delete call and the
    /// handle is zeroed afterwards, so repeated calls, including the finalizer's, do nothing more.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            rtt_interfacePINVOKE.delete_Logger_In(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Creates the native object and takes ownership of it. If a native error is pending, the
    /// constructor throws, and the partly built wrapper still owns the pointer for its finalizer to
    /// release.
    /// </summary>
    public In(string module) : this(rtt_interfacePINVOKE.new_Logger_In(module), true) {
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Each get and set goes to native code, and the wrapper caches nothing.
    /// </summary>
    public string oldmod {
      set {
        rtt_interfacePINVOKE.Logger_In_oldmod_set(swigCPtr, value);
        if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      }
      get {
        string ret = rtt_interfacePINVOKE.Logger_In_oldmod_get(swigCPtr);
        if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }
    }
  }

  /// <summary>
  /// Member positions are the integers exchanged with native code, from Never at 0 up to RealTime
  /// at 7.
  /// </summary>
  public enum LogLevel {
    Never,
    Fatal,
    Critical,
    Error,
    Warning,
    Info,
    Debug,
    RealTime
  }
}

}
