/*
 * Managed wrapper for a native semantic attribute that holds a lower and an upper bound as
 * doubles. The constructor and the get/set pairs forward straight to native code through this
 * class's pointer. Disposal deletes the native attribute before the base clears its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_PMIPlusMinusBoundsAttribute : ModelData_PMISemanticAttribute {
  private HandleRef swigCPtr;

  public ModelData_PMIPlusMinusBoundsAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlusMinusBoundsAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIPlusMinusBoundsAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose returns the pointer without deleting the native attribute; a
  /// non-owning wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMIPlusMinusBoundsAttribute obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes via this class's function if owned. The base Dispose then sees the flag already false
  /// and only zeroes its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIPlusMinusBoundsAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// No check is made here on the values or on the order of lower and upper; they go to native code
  /// as given.
  /// </summary>
  public ModelData_PMIPlusMinusBoundsAttribute(double theLowerBound, double theUpperBound) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIPlusMinusBoundsAttribute(theLowerBound, theUpperBound), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlusMinusBoundsAttribute_GetTypeId();
    return ret;
  }

  /// <summary>
  /// After Dispose the handle is zero, and that zero handle is what this call passes on.
  /// </summary>
  public void SetUpperBound(double theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlusMinusBoundsAttribute_SetUpperBound(swigCPtr, theValue);
  }

  public double UpperBound() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlusMinusBoundsAttribute_UpperBound(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same forwarding as SetUpperBound; there is no comparison with the upper bound on this side.
  /// </summary>
  public void SetLowerBound(double theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlusMinusBoundsAttribute_SetLowerBound(swigCPtr, theValue);
  }

  public double LowerBound() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlusMinusBoundsAttribute_LowerBound(swigCPtr);
    return ret;
  }

}

}
