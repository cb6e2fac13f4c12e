/*
 * Wraps a native 2D ellipse defined by a 2D placement and a major and minor radius, and reads the
 * radii back through P/Invoke calls. Cast turns a general 2D curve wrapper into an ellipse
 * wrapper, or into null. Disposal removes the owned native ellipse before the conic base class
 * runs its own Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_Ellipse2d : ModelData_Conic2d {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the raw pointer for ellipse calls and gives the base class the pointer produced by the
  /// upcast entry point.
  /// </summary>
  public ModelData_Ellipse2d(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Ellipse2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(ModelData_Ellipse2d obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so nothing is deleted
      // twice.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Ellipse2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Ellipse2d(ModelData_Axis2Placement2d thePosition, double theMajorRadius, double theMinorRadius) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Ellipse2d(ModelData_Axis2Placement2d.getCPtr(thePosition), theMajorRadius, theMinorRadius), true) {
    // Any error the native constructor left pending is thrown here as a managed exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse2d_MajorRadius(swigCPtr);
    return ret;
  }

  public double MinorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse2d_MinorRadius(swigCPtr);
    return ret;
  }

  public new static ModelData_Ellipse2d Cast(ModelData_Curve2d theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse2d_Cast(ModelData_Curve2d.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Ellipse2d(cPtr, true);
  }

}

}
