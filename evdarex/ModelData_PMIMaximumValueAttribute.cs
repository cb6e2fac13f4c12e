/*
 * Wraps a native PMI semantic attribute holding one maximum value as a double. The constructor
 * creates an owned native object from that value, and SetMaxValue and MaxValue read and write it
 * through swigCPtr. Dispose deletes the native object once while owned and then always zeroes the
 * handle.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// swigCPtr keeps the original pointer, while the base holds the upcast one.
/// </summary>
public class ModelData_PMIMaximumValueAttribute : ModelData_PMISemanticAttribute { private HandleRef swigCPtr; public ModelData_PMIMaximumValueAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIMaximumValueAttribute_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMIMaximumValueAttribute obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIMaximumValueAttribute obj)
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIMaximumValueAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A maximum value is required here, since this class has no parameterless constructor.
  /// </summary>
  public ModelData_PMIMaximumValueAttribute(double theMaxValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIMaximumValueAttribute(theMaxValue), true) {
  }

  public static int GetTypeId() {
    return (int)EvdaRexCorePINVOKE.evdarex_ModelData_PMIMaximumValueAttribute_GetTypeId();
  }

/** Sets max value. */
  public void SetMaxValue(double theValue) {
    // The double is passed through unchanged, with no range check in this wrapper.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIMaximumValueAttribute_SetMaxValue(swigCPtr, theValue);
  }

/** Returns max value. */
  public double MaxValue() {
    // Each call reads from the native object, so a value set through another wrapper of the same
    // pointer is visible.
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIMaximumValueAttribute_MaxValue(swigCPtr);
    return ret;
  }

}
}
