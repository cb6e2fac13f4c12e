/*
 * Wraps a native parametric curve. It reports the curve's type, continuity, periodicity and
 * parameter range, evaluates points and derivatives at a parameter, and applies transformations,
 * mirrors, rotations, translations and scaling. Memory follows a HandleRef-plus-ownership scheme,
 * so Dispose and the finalizer delete the native curve only while this wrapper owns it. In-place
 * operations change the native curve, while their past-tense forms return a new owned
 * ModelData_Curve, or null when the native side returns a zero pointer. D0, D1, D2, Normal and DN
 * take caller-supplied objects for their results instead of returning new ones.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Curve : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public ModelData_Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Curve obj) {
    if (obj != null) {
      // swigRelease throws for a borrowed curve, because there is no ownership to hand on.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag first turns the following Dispose into a handle reset, which leaves the
      // native curve to whoever receives the returned handle.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ModelData_Curve() {
    // Finalization takes the same path as Dispose, so an owned curve that was never disposed is
    // still deleted once it is collected.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose avoids a second cleanup pass.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the curve was already disposed or released, so repeated calls do
      // nothing.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new owned native curve from theOther's pointer. Unlike the other calls here that
  /// take arguments, this one does not check for a pending exception afterwards.
  /// </summary>
  public ModelData_Curve(ModelData_Curve theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Curve__SWIG_0(ModelData_Curve.getCPtr(theOther)), true) {
  }

  public ModelData_CurveType Type() {
    // The native integer is cast straight to ModelData_CurveType; a value with no named member
    // still casts without error.
    ModelData_CurveType ret = (ModelData_CurveType)EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Type(swigCPtr);
    return ret;
  }

  [Obsolete("Deprecated. Use 'object != null' instead of 'object.IsNull()'.")]
  public bool IsNull() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_IsNull(swigCPtr);
    return ret;
  }

  [Obsolete("Deprecated. Use 'object = null' instead of 'object.Nullify()'.")]
  public void Nullify() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Nullify(swigCPtr);
  }

  public bool IsPeriodic() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_IsPeriodic(swigCPtr);
    return ret;
  }

  public double UMin() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_UMin(swigCPtr);
    return ret;
  }

  public double UMax() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_UMax(swigCPtr);
    return ret;
  }

  public void Domain(ref double theUMin, ref double theUMax) {
    // Returns both bounds through the ref arguments in one native call. Whatever the arguments
    // held beforehand is passed in and may be overwritten.
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Domain(swigCPtr, ref theUMin, ref theUMax);
  }

  public ModelData_Point Value(double theParameter) {
    // Each call wraps a new native point with the ownership flag set, so repeated evaluation
    // creates one wrapper per parameter.
    ModelData_Point ret = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Value(swigCPtr, theParameter), true);
    return ret;
  }

  public ModelData_Curve Reversed() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Reversed(swigCPtr);
    // A zero pointer from native code becomes null instead of a wrapper around nothing.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Curve Transformed(ModelData_Transformation theTransformation) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    // The pending-exception check runs before any wrapper is built, so a failed call throws
    // without creating one.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public ModelData_Continuity Continuity() {
    ModelData_Continuity ret = (ModelData_Continuity)EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Continuity(swigCPtr);
    return ret;
  }

  public void D0(double theParameter, ModelData_Point theValue) {
    // theValue is passed by its native pointer and nothing is returned, so the caller must supply
    // a point object to receive the result.
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_D0(swigCPtr, theParameter, ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double theParameter, ModelData_Point theValue, ModelData_Vector theD1) {
    // As with D0, the outputs go into caller-supplied objects: theValue and theD1 here, plus theD2
    // in D2.
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_D1(swigCPtr, theParameter, ModelData_Point.getCPtr(theValue), ModelData_Vector.getCPtr(theD1));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double theParameter, ModelData_Point theValue, ModelData_Vector theD1, ModelData_Vector theD2) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_D2(swigCPtr, theParameter, ModelData_Point.getCPtr(theValue), ModelData_Vector.getCPtr(theD1), ModelData_Vector.getCPtr(theD2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double Curvature(double theParameter) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Curvature(swigCPtr, theParameter);
    return ret;
  }

  public void Normal(double theParameter, ModelData_Direction theNormal) {
    // theNormal is a caller-supplied direction passed by pointer, as in the D methods.
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Normal(swigCPtr, theParameter, ModelData_Direction.getCPtr(theNormal));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Point thePoint) {
    // Mirror and Mirrored each have three overloads, chosen at compile time by the type of the
    // reference: a point, an Axis1 placement or an Axis2 placement.
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Mirror__SWIG_0(swigCPtr, ModelData_Point.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis1Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Mirror__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis2Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Mirror__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Curve Mirrored(ModelData_Point theRef) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Mirrored__SWIG_0(swigCPtr, ModelData_Point.getCPtr(theRef));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public ModelData_Curve Mirrored(ModelData_Axis1Placement theAxis) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Mirrored__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public ModelData_Curve Mirrored(ModelData_Axis2Placement theAxis) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Mirrored__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public void Rotate(ModelData_Axis1Placement theAxis, double theAngle) {
    // Rotate changes this curve, while Rotated returns a new curve and leaves this one as it is.
    // theAngle passes through without conversion.
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Rotate(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Curve Rotated(ModelData_Axis1Placement theAxis, double theAngle) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Rotated(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public void Translate(ModelData_Vector theVector) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Translate(swigCPtr, ModelData_Vector.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Curve Translated(ModelData_Vector theVector) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Translated(swigCPtr, ModelData_Vector.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public void Scale(ModelData_Point thePoint, double theScale) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Scale(swigCPtr, ModelData_Point.getCPtr(thePoint), theScale);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Curve Scaled(ModelData_Point thePoint, double theScale) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_Scaled(swigCPtr, ModelData_Point.getCPtr(thePoint), theScale);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public bool IsEqual(ModelData_Curve theObj) {
    // The comparison is done natively; a null argument becomes a zero pointer.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_IsEqual(swigCPtr, ModelData_Curve.getCPtr(theObj));
    return ret;
  }
  
  public override bool Equals(Object o) {
    // The same-instance check comes first. After that, only another ModelData_Curve goes to
    // IsEqual, and null or any other type gives false.
    if (Object.ReferenceEquals(o, this)) return true;
    return (o is ModelData_Curve) ? IsEqual((ModelData_Curve)o) : false;
  }

  public bool DN(double theParameter, uint theDerivativeOrder, ModelData_Point theValue, ModelData_VectorList theD) {
    // theDerivativeOrder is an unsigned count, and theD is a caller-supplied list passed by
    // pointer. The bool result reports the native outcome and is returned only after the
    // pending-exception check.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Curve_DN(swigCPtr, theParameter, theDerivativeOrder, ModelData_Point.getCPtr(theValue), ModelData_VectorList.getCPtr(theD));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
