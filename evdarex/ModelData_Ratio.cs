/*
 * Wraps a native ratio of two unsigned integers behind a HandleRef, and sends every getter, setter
 * and comparison to EvdaRexCorePINVOKE. The swigCMemOwn flag decides whether Dispose or the
 * finalizer deletes the native object. The constructors that take no pointer create a new native
 * object and own it, while the pointer constructor takes whatever ownership the caller states.
 * swigRelease hands the pointer out and leaves this wrapper holding a zero handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Ratio : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Ratio(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to IsEqual or IsNotEqual sends a zero
  /// pointer to native code instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Ratio obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before Dispose, so the native object survives and only this wrapper's
  /// handle is zeroed; the caller then owns the returned pointer.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Ratio obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ModelData_Ratio() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated calls harmless, because after the first call
  /// the handle is zero and nothing more happens.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Ratio(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Ratio() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Ratio__SWIG_0(), true) {
  }

  public ModelData_Ratio(uint theNumerator, uint theDenominator) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Ratio__SWIG_1(theNumerator, theDenominator), true) {
  }

  public uint Numerator() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ratio_Numerator(swigCPtr);
    return ret;
  }

  public void SetNumerator(uint theNumerator) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Ratio_SetNumerator(swigCPtr, theNumerator);
  }

  public uint Denominator() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ratio_Denominator(swigCPtr);
    return ret;
  }

  public void SetDenominator(uint theDenominator) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Ratio_SetDenominator(swigCPtr, theDenominator);
  }

  public double ToDouble() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ratio_ToDouble(swigCPtr);
    return ret;
  }

  public bool IsEqual(ModelData_Ratio theOther) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ratio_IsEqual(swigCPtr, ModelData_Ratio.getCPtr(theOther));
    // A native error is stored as pending during the call and is rethrown here as a managed
    // exception once the call returns.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsNotEqual(ModelData_Ratio theOther) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ratio_IsNotEqual(swigCPtr, ModelData_Ratio.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
