/*
 * Wraps a native axis made of a location point and a direction, giving .NET code construction,
 * coaxiality tests and geometric transforms. Transform, Mirror, Rotate and Translate change this
 * axis in place. Transformed, Rotated and Translated leave it alone and return a new owned axis.
 * Calls that can fail natively check the pending exception slot right after returning and rethrow
 * it as a .NET exception.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Axis1Placement : IDisposable {
  /// <summary>
  /// Handle to the native object. HandleRef keeps this wrapper from being collected while a native
  /// call that received the handle is still running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object. It is cleared once deletion or release
  /// happens, so deletion never runs twice.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_Axis1Placement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, so callers get a null native pointer instead of a
  /// NullReferenceException thrown here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Axis1Placement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. Clearing the flag first makes the following Dispose drop the handle
  /// without deleting, so whoever takes the returned pointer must free it. Releasing a non-owning
  /// wrapper throws.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Axis1Placement obj) {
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
  /// Runs only if Dispose was never called; Dispose(false) then deletes an owned native object on
  /// the finalizer thread.
  /// </summary>
  ~ModelData_Axis1Placement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so a repeated Dispose
      // does nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Axis1Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Axis1Placement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis1Placement__SWIG_0(), true) {
  }

  public ModelData_Axis1Placement(ModelData_Point theLocation, ModelData_Direction theDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis1Placement__SWIG_1(ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theDirection)), true) {
    // A native failure surfaces as an exception from this constructor.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Location(swigCPtr);
    // Wrapped as owned with no zero check. The returned point is disposed on its own, apart from
    // this axis.
    return new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction Direction() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Direction(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  /// <summary>
  /// Forwards both tolerances and theAllowOpposite to the native test. The three-argument overload
  /// below omits theAllowOpposite and leaves its value to the native side.
  /// </summary>
  public bool IsCoaxial(ModelData_Axis1Placement theOther, double theAngularTolerance, double theDistanceTolerance, bool theAllowOpposite) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_IsCoaxial__SWIG_0(swigCPtr, ModelData_Axis1Placement.getCPtr(theOther), theAngularTolerance, theDistanceTolerance, theAllowOpposite);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsCoaxial(ModelData_Axis1Placement theOther, double theAngularTolerance, double theDistanceTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_IsCoaxial__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theOther), theAngularTolerance, theDistanceTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each call returns its own owned wrapper, which the caller must dispose; OY and OZ work the
  /// same way.
  /// </summary>
  public static ModelData_Axis1Placement OX() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_OX();
    return new ModelData_Axis1Placement(cPtr, true);
  }

  public static ModelData_Axis1Placement OY() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_OY();
    return new ModelData_Axis1Placement(cPtr, true);
  }

  public static ModelData_Axis1Placement OZ() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_OZ();
    return new ModelData_Axis1Placement(cPtr, true);
  }

  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis1Placement Transformed(ModelData_Transformation theTransformation) {
    // The wrapper is created before the pending-exception check, so the check only decides whether
    // it is returned or an exception is thrown instead.
    ModelData_Axis1Placement ret = new ModelData_Axis1Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The overloads pick the native mirror call by argument type: a point, an Axis1Placement or an
  /// Axis2Placement. All three mutate this axis.
  /// </summary>
  public void Mirror(ModelData_Point thePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Mirror__SWIG_0(swigCPtr, ModelData_Point.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis1Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Mirror__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis2Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Mirror__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Rotate(ModelData_Axis1Placement theAxis, double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Rotate(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis1Placement Rotated(ModelData_Axis1Placement theAxis, double theAngle) {
    ModelData_Axis1Placement ret = new ModelData_Axis1Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Rotated(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(ModelData_Vector theVector) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Translate(swigCPtr, ModelData_Vector.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis1Placement Translated(ModelData_Vector theVector) {
    ModelData_Axis1Placement ret = new ModelData_Axis1Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis1Placement_Translated(swigCPtr, ModelData_Vector.getCPtr(theVector)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
