/*
 * Disposable wrapper for a native progress scope created from a progress status or from a parent
 * scope, optionally with a scale within its parent. Range, value and owner queries are forwarded
 * to the native scope. Every public constructor owns its native object and throws any pending
 * native error after creation.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_ProgressScope : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_ProgressScope(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_ProgressScope obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless owned; otherwise it transfers the native scope to the caller and zeroes this
  /// wrapper.
  /// </summary>
  public static HandleRef swigRelease(Base_ProgressScope obj) {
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

  ~Base_ProgressScope() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native scope only when owned, and zeroes the handle in either case.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_ProgressScope(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null status becomes a zero handle; errors raised by the native constructor are thrown here.
  /// </summary>
  public Base_ProgressScope(Base_ProgressStatus theStatus, float theScaleInParent) : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressScope__SWIG_0(Base_ProgressStatus.getCPtr(theStatus), theScaleInParent), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the previous constructor but without a scale argument.
  /// </summary>
  public Base_ProgressScope(Base_ProgressStatus theStatus) : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressScope__SWIG_1(Base_ProgressStatus.getCPtr(theStatus)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Nests the new scope under an existing scope, despite the parameter name.
  /// </summary>
  public Base_ProgressScope(Base_ProgressScope theStatus, float theScaleInParent) : this(EvdaRexCorePINVOKE.new_evdarex_Base_ProgressScope__SWIG_2(Base_ProgressScope.getCPtr(theStatus), theScaleInParent), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public float Value() {
    // Read from the native scope on each call.
    float ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressScope_Value(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both bounds are passed unchanged to the native scope, and MinValue and MaxValue read them
  /// back.
  /// </summary>
  public void SetRange(float theMin, float theMax) {
    EvdaRexCorePINVOKE.evdarex_Base_ProgressScope_SetRange(swigCPtr, theMin, theMax);
  }

  public float MinValue() {
    float ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressScope_MinValue(swigCPtr);
    return ret;
  }

  public float MaxValue() {
    float ret = EvdaRexCorePINVOKE.evdarex_Base_ProgressScope_MaxValue(swigCPtr);
    return ret;
  }

  public Base_ProgressStatus Owner() {
    // The returned Base_ProgressStatus wrapper is created as owning its native pointer.
    Base_ProgressStatus ret = new Base_ProgressStatus(EvdaRexCorePINVOKE.evdarex_Base_ProgressScope_Owner(swigCPtr), true);
    return ret;
  }
}
}
