/*
 * Wraps a native two-dimensional curve and forwards type, domain, evaluation, derivative,
 * curvature, normal, transform and equality queries to EvdaRexCorePINVOKE. Each wrapper holds a
 * handle and an ownership flag; only an owning wrapper deletes the native object, either from
 * Dispose or from the finalizer, and swigRelease lets a caller take that duty over. Methods that
 * produce new curves, such as Reversed and Transformed, return owning wrappers typed as this base
 * class. Calls that can fail on the native side are followed by a check that rethrows a pending
 * native error.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Curve2d : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can clear it in their own Dispose, which keeps the native object from
  /// being deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposing this wrapper never deletes the native object.
  /// </summary>
  public ModelData_Curve2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Curve2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle and gives up ownership, so Dispose skips the delete. It throws for a
  /// wrapper that does not own its object and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Curve2d obj) {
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
  /// The finalizer passes false; the delete still runs if this wrapper owns the native object.
  /// </summary>
  ~ModelData_Curve2d() {
    Dispose(false);
  }

  /// <summary>
  /// After an explicit Dispose, finalization is suppressed, so the native delete cannot be
  /// attempted again from the finalizer.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Subclasses override this, zero their own handle and then call this method. The lock serialises
  /// it with other Dispose calls on the same object.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Curve2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a new native object from theOther through the native copy constructor, and this
  /// wrapper owns it.
  /// </summary>
  public ModelData_Curve2d(ModelData_Curve2d theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Curve2d__SWIG_0(ModelData_Curve2d.getCPtr(theOther)), true) {
  }

  public ModelData_CurveType Type() {
    // The native result is an integer that is cast straight to the enum.
    ModelData_CurveType returnValue = (ModelData_CurveType)EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Type(swigCPtr);
    return returnValue;
  }

  [Obsolete("Deprecated. Use \'object != null\' instead of \'object.IsNull()\'.")]
  public bool IsNull() {
    bool returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_IsNull(swigCPtr);
    return returnValue;
  }

  [Obsolete("Deprecated. Use \'object = null\' instead of \'object.Nullify()\'.")]
  public void Nullify() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Nullify(swigCPtr);
  }

  public bool IsPeriodic() {
    bool returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_IsPeriodic(swigCPtr);
    return returnValue;
  }

  public double UMin() {
    double returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_UMin(swigCPtr);
    return returnValue;
  }

  public double UMax() {
    double returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_UMax(swigCPtr);
    return returnValue;
  }

  /// <summary>
  /// Both ref arguments are overwritten by the native call with the lower and upper parameter
  /// bounds.
  /// </summary>
  public void Domain(ref double theUMin, ref double theUMax) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Domain(swigCPtr, ref theUMin, ref theUMax);
  }

  public ModelData_Point2d Value(double theParameter) {
    ModelData_Point2d returnValue = new ModelData_Point2d(EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Value(swigCPtr, theParameter), true);
    return returnValue;
  }

  public ModelData_Curve2d Reversed() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Reversed(swigCPtr);
    // The reversed curve is a new owning wrapper typed as this base class; a subclass Cast is
    // needed to get a typed wrapper, and it may return null.
    ModelData_Curve2d ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Changes this curve in place, unlike Transformed, which returns a new curve.
  /// </summary>
  public void Transform(ModelData_Transformation2d theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Transform(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Curve2d Transformed(ModelData_Transformation2d theTransformation) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Transformed(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    ModelData_Curve2d ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
    return ret;
  }

  public ModelData_Continuity Continuity() {
    ModelData_Continuity returnValue = (ModelData_Continuity)EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Continuity(swigCPtr);
    return returnValue;
  }

  /// <summary>
  /// theValue must be an existing point; the native call writes the result into it instead of
  /// returning a new object.
  /// </summary>
  public void D0(double theParameter, ModelData_Point2d theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_D0(swigCPtr, theParameter, ModelData_Point2d.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// D1 and D2 fill the caller's point and vectors in the same way, with D2 also writing the second
  /// derivative.
  /// </summary>
  public void D1(double theParameter, ModelData_Point2d theValue, ModelData_Vector2d theD1) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_D1(swigCPtr, theParameter, ModelData_Point2d.getCPtr(theValue), ModelData_Vector2d.getCPtr(theD1));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void D2(double theParameter, ModelData_Point2d theValue, ModelData_Vector2d theD1, ModelData_Vector2d theD2) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_D2(swigCPtr, theParameter, ModelData_Point2d.getCPtr(theValue), ModelData_Vector2d.getCPtr(theD1), ModelData_Vector2d.getCPtr(theD2));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double Curvature(double theParameter) {
    double returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Curvature(swigCPtr, theParameter);
    return returnValue;
  }

  public void Normal(double theParameter, ModelData_Direction2d theNormal) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_Normal(swigCPtr, theParameter, ModelData_Direction2d.getCPtr(theNormal));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(ModelData_Curve2d theObj) {
    bool returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_IsEqual(swigCPtr, ModelData_Curve2d.getCPtr(theObj));
    return returnValue;
  }

  /// <summary>
  /// A reference match returns true without a native call. Any other ModelData_Curve2d, including a
  /// subclass, is compared by IsEqual, and every other object gives false.
  /// </summary>
  public override bool Equals(object o) {
    if (o == this) return true;
    if ((o != null) && (o is ModelData_Curve2d)) return IsEqual((ModelData_Curve2d)o);
    return false;
  }

  /// <summary>
  /// theDerivativeOrder selects how many derivatives are requested. The point and the list are
  /// filled by the native call, and the bool it returns is passed through once no pending error has
  /// been thrown.
  /// </summary>
  public bool DN(double theParameter, uint theDerivativeOrder, ModelData_Point2d theValue, ModelData_Vector2dList theD) {
    bool returnValue = EvdaRexCorePINVOKE.evdarex_ModelData_Curve2d_DN(swigCPtr, theParameter, theDerivativeOrder, ModelData_Point2d.getCPtr(theValue), ModelData_Vector2dList.getCPtr(theD));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return returnValue;
  }

}

}
