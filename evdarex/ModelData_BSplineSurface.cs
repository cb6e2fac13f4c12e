/*
 * Exposes a native B-spline surface to .NET. Its poles form a grid along two parameter directions,
 * U and V, and each direction has its own degree, knots, multiplicities and periodic flag. Queries
 * pass swigCPtr to a matching EvdaRexCorePINVOKE function, and returned native objects or lists
 * are wrapped as owned. Construction adopts an existing pointer or calls a native constructor,
 * then raises any exception the native side left pending. Dispose deletes the native surface only
 * while this wrapper owns it, and swigRelease moves that ownership to the caller.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BSplineSurface : ModelData_Surface {
  /// <summary>
  /// Pointer to the native surface in this class's own type; the base class keeps a separately
  /// upcast copy. Dispose sets it to zero.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the pointer upcast to the general surface type while this class keeps the
  /// original, so each level calls native code with the pointer typed for it.
  /// </summary>
  public ModelData_BSplineSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BSplineSurface obj) {
    // Null maps to a zero handle, so native calls receive a null pointer rather than this method
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the memory is not owned. Otherwise it saves the handle, clears the owner flag so
  /// Dispose leaves the native surface alive, disposes the wrapper and returns the saved handle.
  /// Null returns a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BSplineSurface obj) {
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
  /// Serialised on this object. The owner flag is cleared before the native delete and the handle
  /// zeroed after it, so a second Dispose, or one on a non-owning wrapper, deletes nothing. The
  /// base cleanup always runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BSplineSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// UDegree and VDegree are independent; for example, a surface can be cubic along U and linear
  /// along V.
  /// </summary>
  public int UDegree() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_UDegree(swigCPtr);
    return ret;
  }

  public int VDegree() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_VDegree(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Knot and pole counts are reported separately for each direction, matching the separate U and V
  /// lists given to the constructors.
  /// </summary>
  public int NumberOfUKnots() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_NumberOfUKnots(swigCPtr);
    return ret;
  }

  public int NumberOfUPoles() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_NumberOfUPoles(swigCPtr);
    return ret;
  }

  public int NumberOfVKnots() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_NumberOfVKnots(swigCPtr);
    return ret;
  }

  public int NumberOfVPoles() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_NumberOfVPoles(swigCPtr);
    return ret;
  }

  /// <summary>
  /// UKnot and VKnot each index only their own direction's knot list, and the same holds for
  /// UMultiplicity and VMultiplicity.
  /// </summary>
  public double UKnot(int theUIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_UKnot(swigCPtr, theUIndex);
    return ret;
  }

  public double VKnot(int theVIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_VKnot(swigCPtr, theVIndex);
    return ret;
  }

  public int UMultiplicity(int theUIndex) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_UMultiplicity(swigCPtr, theUIndex);
    return ret;
  }

  public int VMultiplicity(int theVIndex) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_VMultiplicity(swigCPtr, theVIndex);
    return ret;
  }

  /// <summary>
  /// Takes one index for each direction of the pole grid. The returned point wrapper is flagged as
  /// owning its pointer.
  /// </summary>
  public ModelData_Point Pole(int theUIndex, int theVIndex) {
    ModelData_Point ret = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_Pole(swigCPtr, theUIndex, theVIndex), true);
    return ret;
  }

  /// <summary>
  /// Rationality is reported per direction, so one direction can be rational while the other is
  /// not.
  /// </summary>
  public bool IsURational() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_IsURational(swigCPtr);
    return ret;
  }

  public bool IsVRational() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_IsVRational(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Weight of the pole at grid position (theUIndex, theVIndex), addressed the same way as Pole.
  /// </summary>
  public double Weight(int theUIndex, int theVIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_Weight(swigCPtr, theUIndex, theVIndex);
    return ret;
  }

  /// <summary>
  /// Yields null when the native cast returns a zero pointer, so a non-B-spline surface can be
  /// detected without an exception; a null theBase becomes a zero handle. Any other pointer is
  /// wrapped as owned.
  /// </summary>
  public static ModelData_BSplineSurface Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_Cast(ModelData_Surface.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BSplineSurface(cPtr, true);
  }

  /// <summary>
  /// thePoles holds the whole grid in one list, and theNumberOfUPoles and theNumberOfVPoles give
  /// its shape; for example, 4 by 3 means 12 points. The native result is wrapped as owned before
  /// any pending native exception is rethrown. In the standard clamped form, each direction's
  /// multiplicities sum to its pole count + degree + 1.
  /// </summary>
  public ModelData_BSplineSurface(ModelData_PointList thePoles, int theNumberOfUPoles, int theNumberOfVPoles, ModelData_DoubleList theUKnots, ModelData_DoubleList theVKnots, ModelData_IntList theUMults, ModelData_IntList theVMults, int theUDegree, int theVDegree, bool theIsUPeriodic, bool theIsVPeriodic) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BSplineSurface__SWIG_0(ModelData_PointList.getCPtr(thePoles), theNumberOfUPoles, theNumberOfVPoles, ModelData_DoubleList.getCPtr(theUKnots), ModelData_DoubleList.getCPtr(theVKnots), ModelData_IntList.getCPtr(theUMults), ModelData_IntList.getCPtr(theVMults), theUDegree, theVDegree, theIsUPeriodic, theIsVPeriodic), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rational form: thePoleWeights is a flat list with one weight per grid pole, read back through
  /// Weight and Weights.
  /// </summary>
  public ModelData_BSplineSurface(ModelData_PointList thePoles, ModelData_DoubleList thePoleWeights, int theNumberOfUPoles, int theNumberOfVPoles, ModelData_DoubleList theUKnots, ModelData_DoubleList theVKnots, ModelData_IntList theUMults, ModelData_IntList theVMults, int theUDegree, int theVDegree, bool theIsUPeriodic, bool theIsVPeriodic) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BSplineSurface__SWIG_1(ModelData_PointList.getCPtr(thePoles), ModelData_DoubleList.getCPtr(thePoleWeights), theNumberOfUPoles, theNumberOfVPoles, ModelData_DoubleList.getCPtr(theUKnots), ModelData_DoubleList.getCPtr(theVKnots), ModelData_IntList.getCPtr(theUMults), ModelData_IntList.getCPtr(theVMults), theUDegree, theVDegree, theIsUPeriodic, theIsVPeriodic), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of these list getters returns a new wrapper flagged as owning the list pointer from
  /// native code.
  /// </summary>
  public ModelData_DoubleList UKnots() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_UKnots(swigCPtr), true);
    return ret;
  }

  public ModelData_DoubleList VKnots() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_VKnots(swigCPtr), true);
    return ret;
  }

  public ModelData_IntList UMultiplicities() {
    ModelData_IntList ret = new ModelData_IntList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_UMultiplicities(swigCPtr), true);
    return ret;
  }

  public ModelData_IntList VMultiplicities() {
    ModelData_IntList ret = new ModelData_IntList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_VMultiplicities(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns the whole pole grid as one flat list, like the list constructors take.
  /// </summary>
  public ModelData_PointList Poles() {
    ModelData_PointList ret = new ModelData_PointList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_Poles(swigCPtr), true);
    return ret;
  }

  public ModelData_DoubleList Weights() {
    ModelData_DoubleList ret = new ModelData_DoubleList(EvdaRexCorePINVOKE.evdarex_ModelData_BSplineSurface_Weights(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Array form: every array is copied into a new list wrapper before the list constructor runs.
  /// </summary>
  public ModelData_BSplineSurface(ModelData_Point[] thePoles, int theNumberOfUPoles, int theNumberOfVPoles, double[] theUKnots, double[] theVKnots, int[] theUMults, int[] theVMults, int theUDegree, int theVDegree, bool theIsUPeriodic, bool theIsVPeriodic) : this(new ModelData_PointList(thePoles), theNumberOfUPoles, theNumberOfVPoles, new ModelData_DoubleList(theUKnots), new ModelData_DoubleList(theVKnots), new ModelData_IntList(theUMults), new ModelData_IntList(theVMults), theUDegree, theVDegree, theIsUPeriodic, theIsVPeriodic) {}

  /// <summary>
  /// Unlike the curve classes, this delegates to the array overload above, passing false for both
  /// periodic flags.
  /// </summary>
  public ModelData_BSplineSurface(ModelData_Point[] thePoles, int theNumberOfUPoles, int theNumberOfVPoles, double[] theUKnots, double[] theVKnots, int[] theUMults, int[] theVMults, int theUDegree, int theVDegree) : this(thePoles, theNumberOfUPoles, theNumberOfVPoles, theUKnots, theVKnots, theUMults, theVMults, theUDegree, theVDegree, false, false) {}

  /// <summary>
  /// Weighted array form, converted to list wrappers in the same way.
  /// </summary>
  public ModelData_BSplineSurface(ModelData_Point[] thePoles, double[] thePoleWeights, int theNumberOfUPoles, int theNumberOfVPoles, double[] theUKnots, double[] theVKnots, int[] theUMults, int[] theVMults, int theUDegree, int theVDegree, bool theIsUPeriodic, bool theIsVPeriodic) : this(new ModelData_PointList(thePoles), new ModelData_DoubleList(thePoleWeights), theNumberOfUPoles, theNumberOfVPoles, new ModelData_DoubleList(theUKnots), new ModelData_DoubleList(theVKnots), new ModelData_IntList(theUMults), new ModelData_IntList(theVMults), theUDegree, theVDegree, theIsUPeriodic, theIsVPeriodic) {}

  /// <summary>
  /// Delegates to the weighted array overload with both directions non-periodic.
  /// </summary>
  public ModelData_BSplineSurface(ModelData_Point[] thePoles, double[] thePoleWeights, int theNumberOfUPoles, int theNumberOfVPoles, double[] theUKnots, double[] theVKnots, int[] theUMults, int[] theVMults, int theUDegree, int theVDegree) : this(thePoles, thePoleWeights, theNumberOfUPoles, theNumberOfVPoles, theUKnots, theVKnots, theUMults, theVMults, theUDegree, theVDegree, false, false) {}

}

}
