/*
 * Wraps a native angle-unit attribute so managed code can create it from a Base_AngleUnit value,
 * read the unit back and change it through EvdaRexCorePINVOKE calls. The wrapper keeps its own
 * handle next to the upcast one passed to ModelData_PMISemanticAttribute. Dispose deletes the
 * native attribute only while this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIAngleUnitAttribute : ModelData_PMISemanticAttribute {
  private HandleRef swigCPtr;

  public ModelData_PMIAngleUnitAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIAngleUnitAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIAngleUnitAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIAngleUnitAttribute obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIAngleUnitAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The enum goes to native code as its int value, and the new wrapper takes ownership (true), so
  /// disposing it deletes the native attribute.
  /// </summary>
  public ModelData_PMIAngleUnitAttribute(Base_AngleUnit theUnit) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIAngleUnitAttribute((int)theUnit), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIAngleUnitAttribute_GetTypeId();
    return ret;
  }

  public void SetUnit(Base_AngleUnit theUnit) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIAngleUnitAttribute_SetUnit(swigCPtr, (int)theUnit);
  }

  public Base_AngleUnit Unit() {
    // The int returned by native code is cast back to Base_AngleUnit as it is.
    Base_AngleUnit ret = (Base_AngleUnit)EvdaRexCorePINVOKE.evdarex_ModelData_PMIAngleUnitAttribute_Unit(swigCPtr);
    return ret;
  }

}

}
