/*
 * Wraps a native tolerance attribute for a drawing dimension. It is built from a lower and an
 * upper limit and has separate getters and setters for an upper and a lower deviation. It is one
 * of the attribute kinds that the attribute visitor handles through its own Apply overload. An
 * owning wrapper deletes its native object once in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingDimensionToleranceAttribute : ModelData_DrawingElementAttribute {
  private HandleRef swigCPtr;

  public ModelData_DrawingDimensionToleranceAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimensionToleranceAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingDimensionToleranceAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingDimensionToleranceAttribute obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      // Dispose runs with ownership already cleared, so it only zeroes the handle, and the caller
      // becomes responsible for the returned pointer.
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingDimensionToleranceAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native attribute is owned by this wrapper; the managed side does not compare the two
  /// limits.
  /// </summary>
  public ModelData_DrawingDimensionToleranceAttribute(double theLowerLimit, double theUpperLimit) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingDimensionToleranceAttribute(theLowerLimit, theUpperLimit), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimensionToleranceAttribute_GetTypeId();
    return ret;
  }

  public void SetUpperDeviation(double theValue) {
    // The deviation is passed straight through with no range check on the managed side.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimensionToleranceAttribute_SetUpperDeviation(swigCPtr, theValue);
  }

  public double UpperDeviation() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimensionToleranceAttribute_UpperDeviation(swigCPtr);
    return ret;
  }

  public void SetLowerDeviation(double theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimensionToleranceAttribute_SetLowerDeviation(swigCPtr, theValue);
  }

  public double LowerDeviation() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimensionToleranceAttribute_LowerDeviation(swigCPtr);
    return ret;
  }

}

}
