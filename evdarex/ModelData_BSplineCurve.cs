/*
 * Wraps a native B-spline curve held behind a pointer, so .NET code can build one, read its
 * degree, knots, multiplicities, poles and weights, and free it. Each query passes swigCPtr to the
 * matching EvdaRexCorePINVOKE function and returns the result. Any native object or list that
 * comes back is put in a new wrapper flagged as its owner. A wrapper is made either by adopting an
 * existing pointer or by calling a native constructor, after which any exception the native side
 * left pending is rethrown. The ownership flag decides whether Dispose deletes the native curve,
 * and swigRelease hands that ownership to the caller instead.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BSplineCurve : ModelData_Curve {
  /// <summary>
  /// Pointer to the native curve in this class's own type; the base class keeps a separately upcast
  /// copy. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to the parent curve type while this class stores the
  /// original, so the two handles may differ in value although both refer to one native object.
  /// </summary>
  public ModelData_BSplineCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BSplineCurve obj) {
    // A null wrapper maps to a zero handle, so passing null on to a native call sends a null
    // pointer instead of failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The handle is read before Dispose zeroes it. The owner flag is cleared before Dispose, so the
  /// native curve is not deleted and the caller now holds it. This throws if the wrapper never
  /// owned the memory; a null wrapper gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BSplineCurve obj) {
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
  /// The lock stops two threads from deleting at once. The owner flag is cleared before the native
  /// delete, and the handle is zeroed after it, so a repeated call does nothing. A non-owning
  /// wrapper only drops its pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BSplineCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int Degree() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Degree(swigCPtr);
    return ret;
  }

  public int NumberOfKnots() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_NumberOfKnots(swigCPtr);
    return ret;
  }

  public int NumberOfPoles() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_NumberOfPoles(swigCPtr);
    return ret;
  }

  public double Knot(int theIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Knot(swigCPtr, theIndex);
    return ret;
  }

  public int Multiplicity(int theIndex) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Multiplicity(swigCPtr, theIndex);
    return ret;
  }

  /// <summary>
  /// The point wrapper is flagged as owning the pointer it receives, as are the lists returned by
  /// Knots, Multiplicities, Poles and Weights.
  /// </summary>
  public ModelData_Point Pole(int theIndex) {
    ModelData_Point ret = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Pole(swigCPtr, theIndex), true);
    return ret;
  }

  public bool IsRational() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_IsRational(swigCPtr);
    return ret;
  }

  public double Weight(int theIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Weight(swigCPtr, theIndex);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; a null theBase is sent as a zero
  /// handle. A non-zero result gets a new wrapper that owns it.
  /// </summary>
  public static ModelData_BSplineCurve Cast(ModelData_Curve theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Cast(ModelData_Curve.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BSplineCurve(cPtr, true);
  }

  /// <summary>
  /// The native constructor runs and its result is wrapped as owned before the pending-exception
  /// check, so rejected input reaches the caller as a .NET exception from this constructor. In the
  /// standard clamped form, multiplicities sum to poles + degree + 1: for example, 4 poles of
  /// degree 3 with knots {0, 1} and multiplicities {4, 4}.
  /// </summary>
  public ModelData_BSplineCurve(ModelData_PointList thePoles, ModelData_DoubleList theKnots, ModelData_IntList theMultiplicities, int theDegree, bool theIsPeriodic) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BSplineCurve__SWIG_0(ModelData_PointList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(theKnots), ModelData_IntList.getCPtr(theMultiplicities), theDegree, theIsPeriodic), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rational form: one weight per pole, read back through IsRational, Weight and Weights.
  /// </summary>
  public ModelData_BSplineCurve(ModelData_PointList thePoles, ModelData_DoubleList thePoleWeights, ModelData_DoubleList theKnots, ModelData_IntList theMultiplicities, int theDegree, bool theIsPeriodic) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BSplineCurve__SWIG_1(ModelData_PointList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(thePoleWeights), ModelData_DoubleList.getCPtr(theKnots), ModelData_IntList.getCPtr(theMultiplicities), theDegree, theIsPeriodic), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DoubleList Knots() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Knots(swigCPtr), true);
    return ret;
  }

  public ModelData_IntList Multiplicities() {
    ModelData_IntList ret = new ModelData_IntList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Multiplicities(swigCPtr), true);
    return ret;
  }

  public ModelData_PointList Poles() {
    ModelData_PointList ret = new ModelData_PointList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Poles(swigCPtr), true);
    return ret;
  }

  public ModelData_DoubleList Weights() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve_Weights(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each array is copied into a new list wrapper before delegating to the list constructor.
  /// </summary>
  public ModelData_BSplineCurve(ModelData_Point[] thePoles, double[] theKnots, int[] theMultiplicities, int theDegree, bool theIsPeriodic) : this(new ModelData_PointList(thePoles), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, theIsPeriodic) {}

  /// <summary>
  /// Same as the previous overload, with theIsPeriodic fixed to false.
  /// </summary>
  public ModelData_BSplineCurve(ModelData_Point[] thePoles, double[] theKnots, int[] theMultiplicities, int theDegree) : this(new ModelData_PointList(thePoles), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, false) {}

  /// <summary>
  /// Weighted array form; the overload below fixes theIsPeriodic to false.
  /// </summary>
  public ModelData_BSplineCurve(ModelData_Point[] thePoles, double[] thePoleWeights, double[] theKnots, int[] theMultiplicities, int theDegree, bool theIsPeriodic) : this(new ModelData_PointList(thePoles), new ModelData_DoubleList(thePoleWeights), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, theIsPeriodic) {}

  public ModelData_BSplineCurve(ModelData_Point[] thePoles, double[] thePoleWeights, double[] theKnots, int[] theMultiplicities, int theDegree) : this(new ModelData_PointList(thePoles), new ModelData_DoubleList(thePoleWeights), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, false) {}

}

}
