/*
 * Wraps a native Bezier curve in a managed class derived from ModelData_Curve and forwards each
 * query, such as degree, pole count, poles and weights, to an EvdaRexCorePINVOKE call. The class
 * keeps its own handle to the native object, and the base class holds the upcast handle. The
 * shared swigCMemOwn flag decides which side frees native memory. Curves are built from poles,
 * with or without weights, or obtained from a general curve through Cast.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BezierCurve : ModelData_Curve {
  /// <summary>
  /// Handle to the native object as this derived type; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the native upcast, while this class keeps the
  /// original one; cMemoryOwn is stored only in the base's swigCMemOwn, which both Dispose methods
  /// read.
  /// </summary>
  public ModelData_BezierCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  public static HandleRef getCPtr(ModelData_BezierCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Hands the native object to the caller. Ownership is cleared before Dispose so the native
  /// delete is skipped, and the handle is copied first because Dispose zeroes swigCPtr; null yields
  /// a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BezierCurve obj) {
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
  /// Clearing swigCMemOwn before the delete means the base Dispose, called next, sees no ownership
  /// and does not free the same object again. A second call finds a zero handle and goes straight
  /// to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BezierCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int Degree() {
    int returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_Degree(swigCPtr);
    return returnValue;
  }

  public int NumberOfPoles() {
    int returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_NumberOfPoles(swigCPtr);
    return returnValue;
  }

  public ModelData_Point Pole(int theIndex) {
    // The point is wrapped as owning the native memory it is given.
    ModelData_Point returnValue = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_Pole(swigCPtr, theIndex), true);
    return returnValue;
  }

  public double Weight(int theIndex) {
    double returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_Weight(swigCPtr, theIndex);
    return returnValue;
  }

  public static ModelData_BezierCurve Cast(ModelData_Curve theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_Cast(ModelData_Curve.getCPtr(theBase));
    // A zero pointer from the native cast becomes null, so callers must check the result before
    // use.
    ModelData_BezierCurve ret = (cPtr == IntPtr.Zero) ? null : new ModelData_BezierCurve(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The native constructor runs first, and any error it recorded is thrown here, after the wrapper
  /// already exists.
  /// </summary>
  public ModelData_BezierCurve(ModelData_PointList thePoles) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BezierCurve__SWIG_0(ModelData_PointList.getCPtr(thePoles)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_BezierCurve(ModelData_PointList thePoles, ModelData_DoubleList thePoleWeights) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BezierCurve__SWIG_1(ModelData_PointList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(thePoleWeights)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PointList Poles() {
    ModelData_PointList returnValue = new ModelData_PointList(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_Poles(swigCPtr), true);
    return returnValue;
  }

  public ModelData_DoubleList Weights() {
    ModelData_DoubleList returnValue = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BezierCurve_Weights(swigCPtr), true);
    return returnValue;
  }

  /// <summary>
  /// Arrays are first turned into list wrappers and then passed to the list-based constructors,
  /// which carry the error check.
  /// </summary>
  public ModelData_BezierCurve(ModelData_Point[] thePoles) : this(new ModelData_PointList(thePoles)) {}

  public ModelData_BezierCurve(ModelData_Point[] thePoles, double[] thePoleWeights) : this(new ModelData_PointList(thePoles), new ModelData_DoubleList(thePoleWeights)) {}

}

}
