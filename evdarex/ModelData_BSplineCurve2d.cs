/*
 * Gives .NET code a handle on a native planar B-spline curve, whose poles are 2D points. Reads of
 * degree, knots, multiplicities, poles and weights each pass swigCPtr to one EvdaRexCorePINVOKE
 * function. Native objects or lists that come back are wrapped with ownership set to true.
 * Constructors either adopt a pointer or build the curve natively and then raise any exception the
 * native call recorded. Whether Dispose deletes the native curve depends on the ownership flag,
 * which swigRelease clears when handing the pointer to someone else.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BSplineCurve2d : ModelData_Curve2d {
  /// <summary>
  /// Native pointer typed for this 2D B-spline class, kept apart from the base-class copy and reset
  /// to zero on Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class stores the pointer cast to the parent 2D curve type and this class keeps the
  /// uncast one, so each level hands its own pointer to its native calls.
  /// </summary>
  public ModelData_BSplineCurve2d(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BSplineCurve2d obj) {
    // Null becomes a zero handle instead of a null-reference error, so a null argument reaches
    // native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership hand-off. It throws if the wrapper never owned the memory. The handle is captured
  /// first because Dispose zeroes it, and the flag is cleared first so Dispose skips the native
  /// delete. A null wrapper yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BSplineCurve2d obj) {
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
  /// Under the lock, only an owning wrapper with a non-zero handle calls the native delete. It
  /// clears the flag beforehand and zeroes the handle afterward, so calling Dispose again has no
  /// effect. The base cleanup runs in every case.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BSplineCurve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public int Degree() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Degree(swigCPtr);
    return ret;
  }

  public int NumberOfKnots() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_NumberOfKnots(swigCPtr);
    return ret;
  }

  public int NumberOfPoles() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_NumberOfPoles(swigCPtr);
    return ret;
  }

  public double Knot(int theIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Knot(swigCPtr, theIndex);
    return ret;
  }

  public int Multiplicity(int theIndex) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Multiplicity(swigCPtr, theIndex);
    return ret;
  }

  /// <summary>
  /// The 2D point comes back in a wrapper flagged as owning its pointer; Knots, Multiplicities,
  /// Poles and Weights do the same with their lists.
  /// </summary>
  public ModelData_Point2d Pole(int theIndex) {
    ModelData_Point2d ret = new ModelData_Point2d(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Pole(swigCPtr, theIndex), true);
    return ret;
  }

  public bool IsRational() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_IsRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Weight of the pole at theIndex. For a non-rational curve, IsRational reports false; in the
  /// standard B-spline form all its weights are then equal.
  /// </summary>
  public double Weight(int theIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Weight(swigCPtr, theIndex);
    return ret;
  }

  /// <summary>
  /// A zero pointer from the native cast becomes null, which lets callers test the kind of a
  /// Curve2d without an exception. Any other pointer is wrapped as owned.
  /// </summary>
  public static ModelData_BSplineCurve2d Cast(ModelData_Curve2d theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Cast(ModelData_Curve2d.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BSplineCurve2d(cPtr, true);
  }

  /// <summary>
  /// The native constructor result is wrapped as owned, and then any pending native exception is
  /// rethrown. In the standard clamped form, 3 poles of degree 2 need multiplicities summing to 6,
  /// for example knots {0, 1} with multiplicities {3, 3}.
  /// </summary>
  public ModelData_BSplineCurve2d(ModelData_Point2dList thePoles, ModelData_DoubleList theKnots, ModelData_IntList theMultiplicities, int theDegree, bool theIsPeriodic) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BSplineCurve2d__SWIG_0(ModelData_Point2dList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(theKnots), ModelData_IntList.getCPtr(theMultiplicities), theDegree, theIsPeriodic), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same as the constructor above, plus thePoleWeights, giving one weight per pole for a rational
  /// curve.
  /// </summary>
  public ModelData_BSplineCurve2d(ModelData_Point2dList thePoles, ModelData_DoubleList thePoleWeights, ModelData_DoubleList theKnots, ModelData_IntList theMultiplicities, int theDegree, bool theIsPeriodic) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BSplineCurve2d__SWIG_1(ModelData_Point2dList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(thePoleWeights), ModelData_DoubleList.getCPtr(theKnots), ModelData_IntList.getCPtr(theMultiplicities), theDegree, theIsPeriodic), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DoubleList Knots() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Knots(swigCPtr), true);
    return ret;
  }

  public ModelData_IntList Multiplicities() {
    ModelData_IntList ret = new ModelData_IntList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Multiplicities(swigCPtr), true);
    return ret;
  }

  public ModelData_Point2dList Poles() {
    ModelData_Point2dList ret = new ModelData_Point2dList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Poles(swigCPtr), true);
    return ret;
  }

  public ModelData_DoubleList Weights() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineCurve2d_Weights(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Array convenience form: each array becomes a new list wrapper and the list constructor does
  /// the work.
  /// </summary>
  public ModelData_BSplineCurve2d(ModelData_Point2d[] thePoles, double[] theKnots, int[] theMultiplicities, int theDegree, bool theIsPeriodic) : this(new ModelData_Point2dList(thePoles), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, theIsPeriodic) {}

  /// <summary>
  /// Array form without theIsPeriodic, which is passed as false.
  /// </summary>
  public ModelData_BSplineCurve2d(ModelData_Point2d[] thePoles, double[] theKnots, int[] theMultiplicities, int theDegree) : this(new ModelData_Point2dList(thePoles), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, false) {}

  /// <summary>
  /// Array form with weights, converted to list wrappers the same way.
  /// </summary>
  public ModelData_BSplineCurve2d(ModelData_Point2d[] thePoles, double[] thePoleWeights, double[] theKnots, int[] theMultiplicities, int theDegree, bool theIsPeriodic) : this(new ModelData_Point2dList(thePoles), new ModelData_DoubleList(thePoleWeights), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, theIsPeriodic) {}

  /// <summary>
  /// Weighted array form, non-periodic by default.
  /// </summary>
  public ModelData_BSplineCurve2d(ModelData_Point2d[] thePoles, double[] thePoleWeights, double[] theKnots, int[] theMultiplicities, int theDegree) : this(new ModelData_Point2dList(thePoles), new ModelData_DoubleList(thePoleWeights), new ModelData_DoubleList(theKnots), new ModelData_IntList(theMultiplicities), theDegree, false) {}

}

}
