/*
 * Wraps a native parametric surface with a U,V domain. It offers evaluation, derivatives,
 * curvature, normals, geometric transforms and equality, and owns its native object through
 * IDisposable plus a finalizer. Each method forwards swigCPtr to EvdaRexCorePINVOKE, and the calls
 * that can fail natively check SWIGPendingException afterwards and rethrow. Transform methods come
 * in pairs: the verb form acts on this surface, while the "-ed" form returns a new owning
 * ModelData_Surface, or null when native code returns no pointer. Derived wrappers such as the
 * Bezier surface keep their own pointer and chain into this Dispose.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Surface : IDisposable {
  /// <summary>
  /// Becomes a zero handle once disposed. Every native call passes it as the object to act on.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Derived classes clear it before calling
  /// base Dispose, so each object is deleted once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing pointer, and cMemoryOwn decides whether Dispose later deletes it.
  /// </summary>
  public ModelData_Surface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns null into a zero handle, which is what native calls receive for an absent argument.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to a new owner: it returns the handle, clears ownership, then disposes
  /// the wrapper, which only zeroes the handle without deleting. Throws when the wrapper doesn't
  /// own the object, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Surface obj) {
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
  /// Runs only when Dispose was never called, because Dispose suppresses finalization. It still
  /// deletes an owned native object.
  /// </summary>
  ~ModelData_Surface() {
    Dispose(false);
  }

  public void Dispose() {
    // Suppressing finalization after Dispose(true) keeps the finalizer from entering the delete
    // path a second time.
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops two Dispose calls on the same wrapper from both deleting. Because the handle
    // is zeroed afterwards, a repeated call finds a zero handle and does nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Surface(swigCPtr);
        }
        // Cleared whether or not the object was owned, so this wrapper passes a zero handle to any
        // later native call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Builds a new native object from theOther, and this wrapper owns it.
  /// </summary>
  public ModelData_Surface(ModelData_Surface theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Surface__SWIG_0(ModelData_Surface.getCPtr(theOther)), true) {
  }

  public ModelData_SurfaceType Type() {
    // The native integer result is cast directly to the enum.
    ModelData_SurfaceType ret = (ModelData_SurfaceType)EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// IsNull and Nullify still work but raise compiler warnings, and their messages direct callers
  /// to plain null checks and null assignment on the wrapper.
  /// </summary>
  [Obsolete("Deprecated. Use 'object != null' instead of 'object.IsNull()'.")]
  public bool IsNull() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_IsNull(swigCPtr);
    return ret;
  }

  [Obsolete("Deprecated. Use 'object = null' instead of 'object.Nullify()'.")]
  public void Nullify() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Nullify(swigCPtr);
  }

  public bool IsUPeriodic() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_IsUPeriodic(swigCPtr);
    return ret;
  }

  public bool IsVPeriodic() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_IsVPeriodic(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each bound is a separate native call, whereas Domain returns all four together.
  /// </summary>
  public double UMin() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_UMin(swigCPtr);
    return ret;
  }

  public double UMax() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_UMax(swigCPtr);
    return ret;
  }

  public double VMin() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_VMin(swigCPtr);
    return ret;
  }

  public double VMax() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_VMax(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the four domain bounds through ref parameters from a single native call.
  /// </summary>
  public void Domain(ref double theUMin, ref double theUMax, ref double theVMin, ref double theVMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Domain(swigCPtr, ref theUMin, ref theUMax, ref theVMin, ref theVMax);
  }

  /// <summary>
  /// Returns a new owning point for the given parameters, whereas D0 takes a caller-supplied point
  /// instead.
  /// </summary>
  public ModelData_Point Value(double theParameterU, double theParameterV) {
    ModelData_Point ret = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Value(swigCPtr, theParameterU, theParameterV), true);
    return ret;
  }

  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is wrapped as a plain ModelData_Surface whatever its native kind, so Bezier
  /// accessors need ModelData_BezierSurface.Cast first.
  /// </summary>
  public ModelData_Surface Transformed(ModelData_Transformation theTransformation) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public ModelData_Continuity Continuity() {
    ModelData_Continuity ret = (ModelData_Continuity)EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Continuity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so results can reach the caller only through the point and vector wrappers
  /// passed in, which must exist beforehand. A null wrapper is passed as a zero handle.
  /// </summary>
  public void D0(double theParameterU, double theParameterV, ModelData_Point theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_D0(swigCPtr, theParameterU, theParameterV, ModelData_Point.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void D1(double theParameterU, double theParameterV, ModelData_Point theValue, ModelData_Vector theD1U, ModelData_Vector theD1V) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_D1(swigCPtr, theParameterU, theParameterV, ModelData_Point.getCPtr(theValue), ModelData_Vector.getCPtr(theD1U), ModelData_Vector.getCPtr(theD1V));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double theParameterU, double theParameterV, ModelData_Point theValue, ModelData_Vector theD1U, ModelData_Vector theD1V, ModelData_Vector theD2U, ModelData_Vector theD2V, ModelData_Vector theD2UV) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_D2(swigCPtr, theParameterU, theParameterV, ModelData_Point.getCPtr(theValue), ModelData_Vector.getCPtr(theD1U), ModelData_Vector.getCPtr(theD1V), ModelData_Vector.getCPtr(theD2U), ModelData_Vector.getCPtr(theD2V), ModelData_Vector.getCPtr(theD2UV));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool DN(double theParameterU, double theParameterV, uint theDerivativeOrder, ModelData_Point theValue, ModelData_Vector theD) {
    // Single-vector overload: the boolean comes from the native call and is returned only after
    // the pending-exception check.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_DN__SWIG_0(swigCPtr, theParameterU, theParameterV, theDerivativeOrder, ModelData_Point.getCPtr(theValue), ModelData_Vector.getCPtr(theD));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Curvature(double theParameterU, double theParameterV, ModelData_Vector thePrincipalMaxDirection, ModelData_Vector thePrincipalMinDirection) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Curvature__SWIG_0(swigCPtr, theParameterU, theParameterV, ModelData_Vector.getCPtr(thePrincipalMaxDirection), ModelData_Vector.getCPtr(thePrincipalMinDirection));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maximum and minimum curvature come back through the ref doubles, and the principal directions
  /// are passed as direction wrappers.
  /// </summary>
  public void Curvature(double theParameterU, double theParameterV, ModelData_Direction thePrincipalMaxDirection, ModelData_Direction thePrincipalMinDirection, ref double theMaxCurvature, ref double theMinCurvature) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Curvature__SWIG_1(swigCPtr, theParameterU, theParameterV, ModelData_Direction.getCPtr(thePrincipalMaxDirection), ModelData_Direction.getCPtr(thePrincipalMinDirection), ref theMaxCurvature, ref theMinCurvature);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Normal(double theParameterU, double theParameterV, ModelData_Direction theNormal) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Normal(swigCPtr, theParameterU, theParameterV, ModelData_Direction.getCPtr(theNormal));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Point thePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Mirror__SWIG_0(swigCPtr, ModelData_Point.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis1Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Mirror__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis2Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Mirror__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Surface Mirrored(ModelData_Point theRef) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Mirrored__SWIG_0(swigCPtr, ModelData_Point.getCPtr(theRef));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public ModelData_Surface Mirrored(ModelData_Axis1Placement theAxis) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Mirrored__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public ModelData_Surface Mirrored(ModelData_Axis2Placement theAxis) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Mirrored__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public void Rotate(ModelData_Axis1Placement theAxis, double theAngle) {
    // theAngle is forwarded unchanged, and this wrapper does no conversion or range check.
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Rotate(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Surface Rotated(ModelData_Axis1Placement theAxis, double theAngle) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Rotated(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public void Translate(ModelData_Vector theVector) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Translate(swigCPtr, ModelData_Vector.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Surface Translated(ModelData_Vector theVector) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Translated(swigCPtr, ModelData_Vector.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public void Scale(ModelData_Point thePoint, double theScale) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Scale(swigCPtr, ModelData_Point.getCPtr(thePoint), theScale);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Surface Scaled(ModelData_Point thePoint, double theScale) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_Scaled(swigCPtr, ModelData_Point.getCPtr(thePoint), theScale);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  public bool IsEqual(ModelData_Surface theObj) {
    // Equality is decided natively, so two distinct wrappers can compare equal. A null argument is
    // passed as a zero handle.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_IsEqual(swigCPtr, ModelData_Surface.getCPtr(theObj));
    return ret;
  }

  public override bool Equals(object o) {
    // Reference identity returns true at once without a native call.
    if (o == this)
      return true;

    // Anything that isn't a ModelData_Surface, including null, gives false before any native call;
    // for example Equals("x") returns false.
    return o is ModelData_Surface && IsEqual((ModelData_Surface)o);
  }

  /// <summary>
  /// Overload chosen at compile time when a vector list is passed instead of a single vector.
  /// </summary>
  public bool DN(double theParameterU, double theParameterV, uint theDerivativeOrder, ModelData_Point theValue, ModelData_VectorList theD) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Surface_DN__SWIG_1(swigCPtr, theParameterU, theParameterV, theDerivativeOrder, ModelData_Point.getCPtr(theValue), ModelData_VectorList.getCPtr(theD));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
