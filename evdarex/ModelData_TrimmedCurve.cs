/*
 * Wraps a native trimmed curve, built from a basis curve and two parameters, as a subclass of
 * ModelData_Curve. The constructor hands the base an upcast pointer and keeps its own pointer for
 * calls specific to this type, so two handles point into one native object. Cast and BasisCurve
 * turn returned native pointers back into owning wrappers, or null.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TrimmedCurve : evdarex.ModelData_Curve {
  private HandleRef swigCPtr;

  public ModelData_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_TrimmedCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TrimmedCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_TrimmedCurve obj) {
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
  /// swigCMemOwn is the flag inherited from ModelData_Curve; it is cleared here before base.Dispose
  /// runs, so the base sees the object as no longer owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TrimmedCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_TrimmedCurve(ModelData_Curve theBasisCurve, double U1, double U2) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TrimmedCurve(ModelData_Curve.getCPtr(theBasisCurve), U1, U2), true) {
  }

  public ModelData_Curve BasisCurve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_TrimmedCurve_BasisCurve(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public static ModelData_TrimmedCurve Cast(ModelData_Curve theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_TrimmedCurve_Cast(ModelData_Curve.getCPtr(theBase));
    // A null pointer from the native cast gives null, so callers must test the result before use.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_TrimmedCurve(cPtr, true);
  }

}
}
