/*
 * Wraps a native logger handle in a disposable managed object and forwards level queries and
 * appender registration to native functions in EvdaRexCorePINVOKE. Each Register overload
 * registers the appender natively first and then records it in a managed list, while Unregister
 * removes it natively and then from the list. Disposing an owned logger unregisters every recorded
 * appender before deleting the native logger, then zeroes the handle so that later Dispose calls
 * do nothing. GlobalInstance lazily creates one non-owning wrapper for the native global logger
 * and caches it in a static field.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_Logger : IDisposable {
  /// <summary>
  /// Native pointer passed to every native call; HandleRef keeps this wrapper reachable for the
  /// length of each call, and Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native logger; swigRelease and Dispose clear it, so the
  /// native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Cache for GlobalInstance; it stays null until the first call.
  /// </summary>
  private static Base_Logger theGlobalLogger;
  /// <summary>
  /// Managed references to the appenders registered through this wrapper, which keeps those
  /// appender objects reachable for as long as the logger is.
  /// </summary>
  private System.Collections.Generic.List<Base_LoggerAppender> myAppenders = new System.Collections.Generic.List<Base_LoggerAppender>();

  public Base_Logger(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public enum Level {
    Trace,
    Debug,
    Info,
    Warning,
    Error,
    Fatal
  }

  public static HandleRef getCPtr(Base_Logger obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of the
    // call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: it throws if this wrapper does not own it,
  /// clears the flag so Dispose skips the delete, zeroes the wrapper and returns the old handle.
  /// </summary>
  public static HandleRef swigRelease(Base_Logger obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) {
				throw new ApplicationException("Cannot release ownership as memory is not owned");
			}
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Base_Logger() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this object; the zero-handle check makes a second call, or a finalizer
  /// after Dispose, a no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          if(myAppenders.Count > 0) {
            // Iterates over a copy because Unregister removes entries from myAppenders, and
            // changing a list during foreach would throw InvalidOperationException.
            System.Collections.Generic.List<Base_LoggerAppender> appenders = new System.Collections.Generic.List<Base_LoggerAppender>(myAppenders);
            foreach(Base_LoggerAppender handle in appenders){
              Unregister(handle);
            }
          }
          // The flag is cleared before the native delete, so a re-entrant Dispose cannot delete
          // twice.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_Logger(swigCPtr);
        }
        // The handle is zeroed even when it was never owned, so a non-owning wrapper simply
        // detaches.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private void AddAppender(Base_LoggerAppender theAppender) {
    myAppenders.Add(theAppender);
  }

  private void RemoveAppender(Base_LoggerAppender theAppender) {
    myAppenders.Remove(theAppender);
  }

  private static Base_Logger GlobalInstanceImpl() {
    // Passes false for ownership, so disposing the global wrapper never deletes the native global
    // logger.
    Base_Logger ret = new Base_Logger(EvdaRexCorePINVOKE.evdarex_Base_Logger_GlobalInstanceImpl(), false);
    return ret;
  }

  public void SetLevel(Base_Logger.Level theLevel) {
    // The level crosses as its enum ordinal, from Trace = 0 to Fatal = 5.
    EvdaRexCorePINVOKE.evdarex_Base_Logger_SetLevel(swigCPtr, (int)theLevel);
  }

  public Base_Logger.Level GetLevel() {
    Base_Logger.Level ret = (Base_Logger.Level)EvdaRexCorePINVOKE.evdarex_Base_Logger_GetLevel(swigCPtr);
    return ret;
  }

  public bool CanAccept(Base_Logger.Level theLevel) {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_Logger_CanAccept(swigCPtr, (int)theLevel);
    return ret;
  }

  private void RegisterImpl(Base_LoggerAppender theAppender, Base_Logger.Level theMinLevel, Base_Logger.Level theMaxLevel) {
    EvdaRexCorePINVOKE.evdarex_Base_Logger_RegisterImpl__SWIG_0(swigCPtr, Base_LoggerAppender.getCPtr(theAppender), (int)theMinLevel, (int)theMaxLevel);
    // Native errors are queued as a pending exception and rethrown here after the call returns.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void RegisterImpl(Base_LoggerAppender theAppender, Base_Logger.Level theMinLevel) {
    EvdaRexCorePINVOKE.evdarex_Base_Logger_RegisterImpl__SWIG_1(swigCPtr, Base_LoggerAppender.getCPtr(theAppender), (int)theMinLevel);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void RegisterImpl(Base_LoggerAppender theAppender) {
    EvdaRexCorePINVOKE.evdarex_Base_Logger_RegisterImpl__SWIG_2(swigCPtr, Base_LoggerAppender.getCPtr(theAppender));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void UnregisterImpl(Base_LoggerAppender theAppender) {
    EvdaRexCorePINVOKE.evdarex_Base_Logger_UnregisterImpl(swigCPtr, Base_LoggerAppender.getCPtr(theAppender));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static Base_Logger GlobalInstance() {
    if (theGlobalLogger == null){
      theGlobalLogger = GlobalInstanceImpl();
    }
    return theGlobalLogger;
  }

  /// <summary>
  /// Native registration comes first, so an appender whose RegisterImpl throws is never added to
  /// myAppenders.
  /// </summary>
  public void Register(Base_LoggerAppender theAppender, Base_Logger.Level theMinLevel, Base_Logger.Level theMaxLevel) {
    RegisterImpl(theAppender, theMinLevel, theMaxLevel);
    AddAppender(theAppender);
  }

  public void Register(Base_LoggerAppender theAppender, Base_Logger.Level theMinLevel) {
    RegisterImpl(theAppender, theMinLevel);
    AddAppender(theAppender);
  }

  public void Register(Base_LoggerAppender theAppender) {
    RegisterImpl(theAppender);
    AddAppender(theAppender);
  }

  /// <summary>
  /// Also called by Dispose for each recorded appender while the native logger still exists.
  /// </summary>
  public void Unregister(Base_LoggerAppender theAppender) {
    UnregisterImpl(theAppender);
    RemoveAppender(theAppender);
  }
}
}
