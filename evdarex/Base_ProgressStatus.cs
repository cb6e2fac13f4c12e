/*
 * Wraps a native progress-status object behind a managed handle, so managed code can receive its
 * progress notifications and answer its cancellation queries. Each Register overload registers the
 * observer on the native side first and then adds it to myObservers. Unregister undoes both steps
 * in the same order. myObservers and myCancellationChecker hold managed references to whatever is
 * currently registered or set. Observer and CancellationChecker are abstract bases: their
 * constructors create a native counterpart and connect a delegate for each method a subclass
 * overrides, so native callbacks reach those overrides. Disposing an owning status sends Completed
 * to every tracked observer, unregisters it, and then deletes the native object.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Base_ProgressStatus : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, which keeps the wrapper alive for the length of each
  /// P/Invoke call that uses it. Dispose sets it to zero, and a zero handle is how Dispose later
  /// sees that there is nothing left to delete.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object on Dispose. swigRelease and Dispose both
  /// clear it, so deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Set by SetCancellationChecker only after the native call succeeds, and cleared by
  /// RemoveCancellationChecker.
  /// </summary>
  private Base_ProgressStatus.CancellationChecker myCancellationChecker;

  /// <summary>
  /// Observers added by Register and not yet removed by Unregister. List.Add does not check for
  /// duplicates, so an observer registered twice appears twice. Remove drops only its first
  /// occurrence.
  /// </summary>
  private List<Base_ProgressStatus.Observer> myObservers = new List<Base_ProgressStatus.Observer>();

  /// <summary>
  /// Wraps an existing pointer. cMemoryOwn decides whether Dispose deletes the native object. The
  /// Observer callbacks pass true here.
  /// </summary>
  public Base_ProgressStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of
  /// raising a NullReferenceException here.
  /// </summary>
  public static HandleRef getCPtr(Base_ProgressStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. It throws if this wrapper does not own the object.
  /// Otherwise it clears the flag before calling Dispose, so Dispose only zeroes the handle and the
  /// returned pointer stays undeleted. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(Base_ProgressStatus obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer passes false, but Dispose(bool) does not branch on that flag.
  /// </summary>
  ~Base_ProgressStatus() {
    Dispose(false);
  }

  /// <summary>
  /// SuppressFinalize after disposal keeps the finalizer from running Dispose(false) a second time.
  /// That second call would find a zero handle and do nothing.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes concurrent calls on the same instance. Once the handle is zero, repeated
  /// calls do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Only an owning wrapper notifies observers. The loop walks a copy because Unregister
          // removes entries from myObservers, and changing a List inside a foreach over it throws
          // InvalidOperationException. Each observer receives Completed before its native
          // registration is removed.
          if (myObservers.Count > 0) {
            List<Base_ProgressStatus.Observer> anObservers = new List<Base_ProgressStatus.Observer>(myObservers);
            foreach (Base_ProgressStatus.Observer anObserver in anObservers) {
          anObserver.Completed(this);
          Unregister(anObserver);
            }
          }
          // The flag is cleared before the native delete, so it never claims an object that has
          // already been deleted.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_ProgressStatus(swigCPtr);
        }
        // The handle is zeroed even for a non-owning wrapper, so every later call through this
        // wrapper passes a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  private void AddObserver(Base_ProgressStatus.Observer theObserver) {    myObservers.Add(theObserver);  }

  private void RemoveObserver(Base_ProgressStatus.Observer theObserver) {    myObservers.Remove(theObserver);  }

  /// <summary>
  /// The native registration runs first. If it raises a pending exception, AddObserver is never
  /// reached and myObservers stays unchanged. Both thresholds are forwarded to native code
  /// unchanged.
  /// </summary>
  public void Register(Base_ProgressStatus.Observer theObserver, float theValueThreshold, uint theTimeThreshold) {
    RegisterImpl(theObserver, theValueThreshold, theTimeThreshold);
    AddObserver(theObserver);
  }

  /// <summary>
  /// Creates a new native status that this wrapper owns.
  /// </summary>
  public Base_ProgressStatus() : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressStatus__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies theOther on the native side; a null theOther sends a zero handle. The new wrapper
  /// starts with an empty myObservers, so Dispose will not notify observers registered on theOther.
  /// </summary>
  public Base_ProgressStatus(Base_ProgressStatus theOther) : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressStatus__SWIG_1(Base_ProgressStatus.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the native status's current value. The static MinValue and MaxValue below give the
  /// range it is measured against.
  /// </summary>
  public float Value() {
    float ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Value(swigCPtr);
    return ret;
  }

  public static float MinValue() {
    float ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_MinValue();
    return ret;
  }

  public static float MaxValue() {
    float ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_MaxValue();
    return ret;
  }

  /// <summary>
  /// The three RegisterImpl overloads pick a separate native entry point by argument count. Each
  /// one rethrows any pending native exception right after the call.
  /// </summary>
  private void RegisterImpl(Base_ProgressStatus.Observer theObserver, float theValueThreshold, uint theTimeThreshold) {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_RegisterImpl__SWIG_0(swigCPtr, Base_ProgressStatus.Observer.getCPtr(theObserver), theValueThreshold, theTimeThreshold);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void RegisterImpl(Base_ProgressStatus.Observer theObserver, float theValueThreshold) {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_RegisterImpl__SWIG_1(swigCPtr, Base_ProgressStatus.Observer.getCPtr(theObserver), theValueThreshold);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void RegisterImpl(Base_ProgressStatus.Observer theObserver) {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_RegisterImpl__SWIG_2(swigCPtr, Base_ProgressStatus.Observer.getCPtr(theObserver));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  private void UnregisterImpl(Base_ProgressStatus.Observer theObserver) {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_UnregisterImpl(swigCPtr, Base_ProgressStatus.Observer.getCPtr(theObserver));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Forwards to native code without checking for a pending exception, unlike the Impl methods that
  /// take arguments.
  /// </summary>
  public void SetObserversNotifyingThread() {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_SetObserversNotifyingThread(swigCPtr);
  }

  private void SetCancellationCheckerImpl(Base_ProgressStatus.CancellationChecker theChecker) {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_SetCancellationCheckerImpl(swigCPtr, Base_ProgressStatus.CancellationChecker.getCPtr(theChecker));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Removes the checker on the native side only. RemoveCancellationChecker also clears the managed
  /// field.
  /// </summary>
  private void RemoveCancellationCheckerImpl() {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_RemoveCancellationCheckerImpl(swigCPtr);
  }

  /// <summary>
  /// Cancel sets the native canceled state, and WasCanceled reads it back.
  /// </summary>
  public void Cancel() {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Cancel(swigCPtr);
  }

  public bool WasCanceled() {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_WasCanceled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Follows the same order as the three-argument overload: native registration first, then the
  /// managed list.
  /// </summary>
  public void Register(Base_ProgressStatus.Observer theObserver, float theValueThreshold) {
    RegisterImpl(theObserver, theValueThreshold);
    AddObserver(theObserver);
  }

  public void Register(Base_ProgressStatus.Observer theObserver) {
    RegisterImpl(theObserver);
    AddObserver(theObserver);
  }

  /// <summary>
  /// Native unregistration runs first. If it throws, the observer stays in myObservers and still
  /// receives Completed when an owning status is disposed.
  /// </summary>
  public void Unregister(Base_ProgressStatus.Observer theObserver) {
    UnregisterImpl(theObserver);
    RemoveObserver(theObserver);
  }

  /// <summary>
  /// The field is updated only after the native call has returned without a pending exception.
  /// </summary>
  public void SetCancellationChecker(Base_ProgressStatus.CancellationChecker theChecker) {
    SetCancellationCheckerImpl(theChecker);
    myCancellationChecker = theChecker;
  }

  public void RemoveCancellationChecker() {
    RemoveCancellationCheckerImpl();
    myCancellationChecker = null;
  }

  /// <summary>
  /// Abstract observer backed by a native object. Subclasses must implement ChangedValue and
  /// Completed, and may override Canceled. The parameterless and copy constructors connect the
  /// overrides so that native notifications call them.
  /// </summary>
  public abstract class Observer : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public abstract void ChangedValue(Base_ProgressStatus theStatus);
    public abstract void Completed(Base_ProgressStatus theStatus);

    /// <summary>
    /// Wraps an existing pointer without connecting delegates. Only the two constructors below call
    /// SwigDirectorConnect.
    /// </summary>
    public Observer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Like the outer getCPtr, a null observer gives a zero handle, so RegisterImpl(null) passes a
    /// null pointer to native code.
    /// </summary>
    public static HandleRef getCPtr(Base_ProgressStatus.Observer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership transfer as Base_ProgressStatus.swigRelease: it throws when the object is not
    /// owned, and otherwise clears the flag so Dispose leaves the native observer alive.
    /// </summary>
    public static HandleRef swigRelease(Base_ProgressStatus.Observer obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~Observer() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes the native observer only when owned. The delegate fields are left as they are.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_Base_ProgressStatus_Observer_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// this(...) must first store swigCPtr, because SwigDirectorConnect passes that handle to
    /// director_connect.
    /// </summary>
    public Observer() : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressStatus_Observer_csharp__SWIG_0(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// The pending exception is checked before connecting, so a failed native copy never gets
    /// delegates attached.
    /// </summary>
    public Observer(Base_ProgressStatus.Observer theOther) : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressStatus_Observer_csharp__SWIG_1(Base_ProgressStatus.Observer.getCPtr(theOther)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
      SwigDirectorConnect();
    }

    /// <summary>
    /// Chooses between two native entry points depending on whether the runtime type overrides
    /// Canceled. The choice is made by the same reflection check used when connecting delegates.
    /// </summary>
    public virtual void Canceled(Base_ProgressStatus theStatus) {
      if (SwigDerivedClassHasMethod("Canceled", swigMethodTypes2))
        EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Observer_CanceledSwigExplicitObserver(swigCPtr, Base_ProgressStatus.getCPtr(theStatus));
      else
        EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Observer_Canceled(swigCPtr, Base_ProgressStatus.getCPtr(theStatus));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetNotifyingThread() {
      EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Observer_SetNotifyingThread__SWIG_0(swigCPtr);
    }

    /// <summary>
    /// Forwards theOther's handle; a null theOther sends a zero handle. A pending native exception
    /// is rethrown afterwards.
    /// </summary>
    public void SetNotifyingThread(Base_ProgressStatus.Observer theOther) {
      EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Observer_SetNotifyingThread__SWIG_1(swigCPtr, Base_ProgressStatus.Observer.getCPtr(theOther));
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetAllNotifyingThreads() {
      EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Observer_SetAllNotifyingThreads(swigCPtr);
    }

    /// <summary>
    /// Returns the native answer for the calling thread. The three SetNotifyingThread variants
    /// above only forward to native code.
    /// </summary>
    public bool CanBeNotifiedFromThisThread() {
      bool ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Observer_CanBeNotifiedFromThisThread(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Creates a delegate only for methods the subclass overrides; the others stay null and are
    /// passed as null. Storing the delegates in fields keeps them referenced for as long as this
    /// observer exists.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("ChangedValue", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodChangedValue);
      if (SwigDerivedClassHasMethod("Completed", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateObserver_1(SwigDirectorMethodCompleted);
      if (SwigDerivedClassHasMethod("Canceled", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateObserver_2(SwigDirectorMethodCanceled);
      EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_Observer_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    /// <summary>
    /// Scans all instance methods of the runtime type, public and non-public, for one with the
    /// given name and exactly the given parameter types. It returns true only for a virtual method
    /// declared in a subclass whose base definition is declared elsewhere, which is an override.
    /// Example: an override of ChangedValue(Base_ProgressStatus) in class A has DeclaringType A and
    /// its base definition in Observer, so it matches. A class without its own Canceled finds only
    /// Observer.Canceled, whose DeclaringType is not a subclass, so it does not match.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameterInfos.Length; i++) {
          // Compares Type objects by reference, so only an exact type matches; a derived parameter
          // type does not count.
          if ((object)parameterInfos[i].ParameterType != (object)methodTypes[i]) {
            parametersMatch = false;
            break;
          }
        }
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Base_ProgressStatus.Observer)) && (object)methodInfo.DeclaringType != (object)methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Called by native code through swigDelegate0. It wraps the received pointer, with the
    /// ownership flag set, as the Base_ProgressStatus passed to the override.
    /// </summary>
    private void SwigDirectorMethodChangedValue(IntPtr theStatus) {
      ChangedValue(new Base_ProgressStatus(theStatus, true));
    }

    private void SwigDirectorMethodCompleted(IntPtr theStatus) {
      Completed(new Base_ProgressStatus(theStatus, true));
    }

    private void SwigDirectorMethodCanceled(IntPtr theStatus) {
      Canceled(new Base_ProgressStatus(theStatus, true));
    }

    /// <summary>
    /// Expected parameter lists for ChangedValue, Completed and Canceled, in that order. The
    /// indices match swigDelegate0 to swigDelegate2.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ typeof(Base_ProgressStatus) };
    private static Type[] swigMethodTypes1 = new Type[]{ typeof(Base_ProgressStatus) };
    private static Type[] swigMethodTypes2 = new Type[]{ typeof(Base_ProgressStatus) };
    private SwigDelegateObserver_0 swigDelegate0;
    /// <summary>
    /// Callback signature handed to native code: it receives the raw status pointer.
    /// </summary>
    public delegate void SwigDelegateObserver_0(IntPtr theStatus);
    private SwigDelegateObserver_1 swigDelegate1;
    public delegate void SwigDelegateObserver_1(IntPtr theStatus);
    private SwigDelegateObserver_2 swigDelegate2;
    public delegate void SwigDelegateObserver_2(IntPtr theStatus);
  }

  /// <summary>
  /// Abstract cancellation hook backed by a native object. Native code calls Apply through the
  /// delegate connected by the parameterless constructor.
  /// </summary>
  public abstract class CancellationChecker : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public abstract bool Apply();

    public CancellationChecker(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Base_ProgressStatus.CancellationChecker obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(Base_ProgressStatus.CancellationChecker obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    ~CancellationChecker() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_Base_ProgressStatus_CancellationChecker_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates an owned native checker, then connects Apply once swigCPtr has been set.
    /// </summary>
    public CancellationChecker() : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressStatus_CancellationChecker_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Apply is abstract, so every instantiable subclass overrides it. For any object built through
    /// this constructor the check succeeds and the delegate is created.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCancellationChecker_0(SwigDirectorMethodApply);
      EvdaRexCorePINVOKE.evdarex_Base_ProgressStatus_CancellationChecker_director_connect(swigCPtr, swigDelegate0);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameterInfos.Length; i++) {
          if ((object)parameterInfos[i].ParameterType != (object)methodTypes[i]) {
            parametersMatch = false;
            break;
          }
        }
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Base_ProgressStatus.CancellationChecker)) && (object)methodInfo.DeclaringType != (object)methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Returns the subclass's Apply result to native code unchanged.
    /// </summary>
    private bool SwigDirectorMethodApply() {
      return Apply();
    }

    /// <summary>
    /// Empty array, because Apply takes no parameters; only a zero-parameter Apply matches.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[]{ };
    private SwigDelegateCancellationChecker_0 swigDelegate0;
    public delegate bool SwigDelegateCancellationChecker_0();
  }

}
}
