/*
 * Wraps a native 2D trimmed curve, built from a basis curve and two parameters, as a subclass of
 * ModelData_Curve2d. The base class gets an upcast pointer while swigCPtr keeps the pointer as
 * given, and both refer to the same native object. BasisCurve and Cast map a null native result to
 * null, and otherwise to a new wrapper that owns what it receives.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TrimmedCurve2d : evdarex.ModelData_Curve2d {
  private HandleRef swigCPtr;

  /// <summary>
  /// The ownership flag goes to the base, while this class only stores its own handle; both must be
  /// valid for the lifetime of the wrapper.
  /// </summary>
  public ModelData_TrimmedCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_TrimmedCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TrimmedCurve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_TrimmedCurve2d obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TrimmedCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_TrimmedCurve2d(ModelData_Curve2d theBasisCurve, double U1, double U2) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TrimmedCurve2d(ModelData_Curve2d.getCPtr(theBasisCurve), U1, U2), true) {
  }

  public ModelData_Curve2d BasisCurve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_TrimmedCurve2d_BasisCurve(swigCPtr);
    // The new wrapper is created with ownership set, so it is responsible for the native curve
    // handed back here.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
  }

  public static ModelData_TrimmedCurve2d Cast(ModelData_Curve2d theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_TrimmedCurve2d_Cast(ModelData_Curve2d.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_TrimmedCurve2d(cPtr, true);
  }

}
}
