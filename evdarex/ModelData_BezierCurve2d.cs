/*
 * Wraps a native two-dimensional Bezier curve as a subclass of ModelData_Curve2d, forwarding
 * degree, pole and weight queries to EvdaRexCorePINVOKE. It follows the same handle and ownership
 * scheme as its base: this class holds the derived pointer, the base holds the upcast pointer, and
 * the inherited swigCMemOwn flag marks who frees the native object. Instances come from pole lists
 * or arrays, optionally with weights, or from Cast applied to a general 2D curve.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BezierCurve2d : ModelData_Curve2d {
  /// <summary>
  /// Pointer to the native object as this type; zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast supplies the pointer the base class stores, and ownership is recorded there,
  /// not here.
  /// </summary>
  public ModelData_BezierCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(ModelData_BezierCurve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Detaches the native object for the caller. It throws if this wrapper does not own it, and it
  /// turns ownership off before Dispose so nothing is deleted. It also reads the handle before
  /// Dispose clears it.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BezierCurve2d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// Under a lock, the native delete runs at most once. The flag is cleared first, so the base
  /// Dispose that follows finds nothing to delete, and a repeated call sees a zero handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BezierCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int Degree() {
    int returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_Degree(swigCPtr);
    return returnValue;
  }

  public int NumberOfPoles() {
    int returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_NumberOfPoles(swigCPtr);
    return returnValue;
  }

  public ModelData_Point2d Pole(int theIndex) {
    // The resulting point wrapper owns its native memory.
    ModelData_Point2d returnValue = new ModelData_Point2d(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_Pole(swigCPtr, theIndex), true);
    return returnValue;
  }

  public double Weight(int theIndex) {
    double returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_Weight(swigCPtr, theIndex);
    return returnValue;
  }

  public static ModelData_BezierCurve2d Cast(ModelData_Curve2d theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_Cast(ModelData_Curve2d.getCPtr(theBase));
    // The native cast returns zero when it cannot produce this type, and that becomes null here.
    ModelData_BezierCurve2d ret = (cPtr == IntPtr.Zero) ? null : new ModelData_BezierCurve2d(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Errors from the native constructor are held as pending and thrown here, once this(...) has
  /// already run.
  /// </summary>
  public ModelData_BezierCurve2d(ModelData_Point2dList thePoles) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BezierCurve2d__SWIG_0(ModelData_Point2dList.getCPtr(thePoles)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_BezierCurve2d(ModelData_Point2dList thePoles, ModelData_DoubleList thePoleWeights) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BezierCurve2d__SWIG_1(ModelData_Point2dList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(thePoleWeights)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2dList Poles() {
    ModelData_Point2dList returnValue = new ModelData_Point2dList(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_Poles(swigCPtr), true);
    return returnValue;
  }

  public ModelData_DoubleList Weights() {
    ModelData_DoubleList returnValue = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve2d_Weights(swigCPtr), true);
    return returnValue;
  }

  /// <summary>
  /// Each array becomes a list wrapper that is handed to the list constructors above.
  /// </summary>
  public ModelData_BezierCurve2d(ModelData_Point2d[] thePoles) : this(new ModelData_Point2dList(thePoles)) {}

  public ModelData_BezierCurve2d(ModelData_Point2d[] thePoles, double[] thePoleWeights) : this(new ModelData_Point2dList(thePoles), new ModelData_DoubleList(thePoleWeights)) {}

}

}
