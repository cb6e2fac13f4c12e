/*
 * Abstract managed base for log appenders that native code calls back into. The protected
 * constructors create a native object and then call SwigDirectorConnect, which uses reflection to
 * find out whether the runtime type overrides Append. Only if it does is a delegate handed to
 * native code, whose calls then go through SwigDirectorMethodAppend into the subclass's Append.
 * The nested Sentry class wraps a native object built from a logger and an appender, and the outer
 * class and Sentry follow the same pattern of ownership transfer and disposal.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public abstract class Base_LoggerAppender : IDisposable {
  /// <summary>
  /// Native appender pointer; it is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native appender; derived wrappers share and clear this
  /// same flag.
  /// </summary>
  protected bool swigCMemOwn;

  public Base_LoggerAppender(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_LoggerAppender obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object to the caller: it throws unless owned, clears ownership so Dispose
  /// only zeroes the handle, and returns the previous handle.
  /// </summary>
  public static HandleRef swigRelease(Base_LoggerAppender obj) {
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

  ~Base_LoggerAppender() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock; the flag is cleared before the native delete, and the handle is zeroed in
  /// every case so repeated calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_LoggerAppender_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Disposable wrapper whose native object is created from a logger and an appender.
  /// </summary>
  public class Sentry: IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;
  
    public Sentry(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }
  
    /// <summary>
    /// Null arguments become zero handles; after the native constructor runs, any pending native
    /// exception is thrown before the new Sentry is returned.
    /// </summary>
    public Sentry(Base_Logger theLogger, Base_LoggerAppender theAppender) : this(EvdaRexCorePINVOKE.new_evdarex_Base_LoggerAppender_csharp_Sentry(Base_Logger.getCPtr(theLogger), Base_LoggerAppender.getCPtr(theAppender)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }
  
    public static HandleRef getCPtr(Base_LoggerAppender.Sentry obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }
  
    public static HandleRef swigRelease(Base_LoggerAppender.Sentry obj) {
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
  
    ~Sentry() {
      Dispose(false);
    }
  
    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  
    /// <summary>
    /// Same guard as the outer Dispose: delete only when owned, then zero the handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_Base_LoggerAppender_csharp_Sentry(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }
  }

  /// <summary>
  /// Creates an owned native appender and then connects the Append callback, so the subclass's
  /// override is reachable from the native side.
  /// </summary>
  protected Base_LoggerAppender() : this(EvdaRexCorePINVOKE.new_evdarex_Base_LoggerAppender_csharp__SWIG_0(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a native appender from another appender's handle and throws a pending native error
  /// before any callback is connected.
  /// </summary>
  protected Base_LoggerAppender(Base_LoggerAppender theAppender) : this(EvdaRexCorePINVOKE.new_evdarex_Base_LoggerAppender_csharp__SWIG_1(Base_LoggerAppender.getCPtr(theAppender)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// The message is marshalled as a null-terminated UTF-16 string.
  /// </summary>
  public delegate void SwigDelegateBase_LoggerAppender_0([MarshalAs(UnmanagedType.LPWStr)]string theMessage);

  private void SwigDirectorConnect() {
    // If Append is not overridden, swigDelegate0 stays null and native code receives a null
    // callback.
    if (SwigDerivedClassHasMethod("Append", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateBase_LoggerAppender_0(SwigDirectorMethodAppend);
    EvdaRexCorePINVOKE.evdarex_Base_LoggerAppender_director_connect(swigCPtr, swigDelegate0);
  }

  /// <summary>
  /// Scans the public and non-public instance methods of the runtime type for one with this name
  /// and exactly these parameter types. It returns true only if that method is virtual, is declared
  /// in a subclass of Base_LoggerAppender, and is declared in a different type from its base
  /// definition, which means it is an override. Example: a subclass overriding Append(string) has
  /// its own type as DeclaringType and Base_LoggerAppender as the base definition's type, so the
  /// result is true. The abstract Append itself is declared in Base_LoggerAppender, which is not a
  /// subclass of itself, so it never matches.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Base_LoggerAppender)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Each subclass must implement this; native callbacks reach it through SwigDirectorMethodAppend.
  /// </summary>
  public abstract void Append(string theMessage);

  private void SwigDirectorMethodAppend([MarshalAs(UnmanagedType.LPWStr)]string theMessage) {
    Append(theMessage);
  }

  /// <summary>
  /// Keeping the delegate in a field keeps it reachable for as long as this object, while native
  /// code holds it.
  /// </summary>
  private SwigDelegateBase_LoggerAppender_0 swigDelegate0;
  /// <summary>
  /// Expected parameter list for Append, used by the reflection check.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
}
}
