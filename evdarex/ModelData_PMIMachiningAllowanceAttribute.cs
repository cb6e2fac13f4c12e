/*
 * Wraps a native PMI semantic attribute holding a nominal machining allowance with upper and lower
 * bounds, all doubles. The constructors create an owned native object, either with no value or
 * with a nominal value. Each setter and getter is a single native call on swigCPtr, and Dispose
 * frees the object only while it is owned.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// The base receives the upcast pointer, while swigCPtr keeps the pointer used by this class's own
/// calls.
/// </summary>
public class ModelData_PMIMachiningAllowanceAttribute : ModelData_PMISemanticAttribute { private HandleRef swigCPtr; public ModelData_PMIMachiningAllowanceAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMIMachiningAllowanceAttribute obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIMachiningAllowanceAttribute obj)
  {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIMachiningAllowanceAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native attribute without a value; what it holds until the setters run is decided
  /// natively.
  /// </summary>
  public ModelData_PMIMachiningAllowanceAttribute() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIMachiningAllowanceAttribute__SWIG_0(), true) {
  }

  /// <summary>
  /// Only the nominal value is set here; the bounds are set through their own setters.
  /// </summary>
  public ModelData_PMIMachiningAllowanceAttribute(double theValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIMachiningAllowanceAttribute__SWIG_1(theValue), true) {
  }

  public static int GetTypeId() {
    return (int)EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_GetTypeId();
  }

/** Sets machining allowance nominal value. */
  public void SetValue(double theValue) {
    // Doubles pass straight through with no check in this wrapper, so nothing here relates the
    // value to either bound.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_SetValue(swigCPtr, theValue);
  }

/** Returns machining allowance nominal value. */
  public double Value() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_Value(swigCPtr);
    return ret;
  }

/** Sets machining allowance upper bound. */
  public void SetUpperBound(double theValue) {
    // The upper bound is stored apart from the nominal value; this wrapper does not compare the
    // two.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_SetUpperBound(swigCPtr, theValue);
  }

/** Returns machining allowance upper bound. */
  public double UpperBound() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_UpperBound(swigCPtr);
    return ret;
  }

/** Sets machining allowance lower bound. */
  public void SetLowerBound(double theValue) {
    // No pending-exception check follows these double setters, unlike the string-based attributes.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_SetLowerBound(swigCPtr, theValue);
  }

/** Returns machining allowance lower bound. */
  public double LowerBound() {
    // Reads the current lower bound from the native object on every call; nothing is cached here.
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIMachiningAllowanceAttribute_LowerBound(swigCPtr);
    return ret;
  }

}
}
