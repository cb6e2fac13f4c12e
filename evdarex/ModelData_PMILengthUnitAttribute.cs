/*
 * Wraps a native PMI semantic attribute holding a Base_LengthUnit, which crosses the native
 * boundary as its int value in the constructor, SetUnit and Unit. swigRelease hands over ownership
 * of the pointer, and Dispose deletes the native object only while the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// The base gets the upcast pointer, while swigCPtr keeps the original one for this class's own
/// native calls.
/// </summary>
public class ModelData_PMILengthUnitAttribute : ModelData_PMISemanticAttribute { private HandleRef swigCPtr; public ModelData_PMILengthUnitAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMILengthUnitAttribute_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMILengthUnitAttribute obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMILengthUnitAttribute obj)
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
          // After the delete, the flag is false, so base.Dispose does not delete the same object
          // again.
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMILengthUnitAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native attribute is owned by this wrapper and freed by Dispose.
  /// </summary>
  public ModelData_PMILengthUnitAttribute(Base_LengthUnit theUnit) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMILengthUnitAttribute((int)theUnit), true) {
  }

  public static int GetTypeId() {
    return (int)EvdaRexCorePINVOKE.evdarex_ModelData_PMILengthUnitAttribute_GetTypeId();
  }

/** Sets type of unit by default. */
  public void SetUnit(Base_LengthUnit theUnit) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMILengthUnitAttribute_SetUnit(swigCPtr, (int)theUnit);
  }

/** Returns type of unit by default. */
  public Base_LengthUnit Unit() {
    // The int is cast back without a range check, so a value with no named member still comes back
    // as a Base_LengthUnit.
    Base_LengthUnit ret = (Base_LengthUnit)EvdaRexCorePINVOKE.evdarex_ModelData_PMILengthUnitAttribute_Unit(swigCPtr);
    return ret;
  }

}
}
