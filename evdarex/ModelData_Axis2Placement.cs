/*
 * Wraps a native placement defined by a location, a main axis and a reference direction, with X
 * and Y directions readable from it. Construction and the XOY, YOZ and ZOX factories produce owned
 * wrappers that Dispose or the finalizer deletes once. Transform, Mirror, Rotate and Translate
 * mutate this placement. Transformed, Rotated and Translated return a new owned one and leave this
 * placement intact. Calls that can fail natively rethrow the pending exception immediately after
 * returning.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Axis2Placement : IDisposable {
  /// <summary>
  /// Handle passed to every native call. HandleRef keeps this wrapper reachable until each call
  /// returns.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag read by Dispose and cleared before deletion or release, so the native object is
  /// freed at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_Axis2Placement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument becomes a zero handle, so it reaches native calls as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Axis2Placement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so Dispose only forgets the handle and the receiver must free
  /// the returned pointer. Throws when this wrapper never owned it.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Axis2Placement obj) {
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
  /// Finalizer path: Dispose(false) still deletes an owned native object if Dispose was never
  /// called.
  /// </summary>
  ~ModelData_Axis2Placement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes explicit and finalizer disposal, and zeroing the handle turns later
    // calls into no-ops.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Axis2Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Axis2Placement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis2Placement__SWIG_0(), true) {
  }

  /// <summary>
  /// All three arguments go to the native constructor. A failure there is rethrown from this
  /// constructor after the wrapper is created.
  /// </summary>
  public ModelData_Axis2Placement(ModelData_Point theLocation, ModelData_Direction theAxis, ModelData_Direction theRefDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis2Placement__SWIG_1(ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theAxis), ModelData_Direction.getCPtr(theRefDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each factory call returns a separate owned wrapper that the caller disposes.
  /// </summary>
  public static ModelData_Axis2Placement XOY() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_XOY();
    return new ModelData_Axis2Placement(cPtr, true);
  }

  public static ModelData_Axis2Placement YOZ() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_YOZ();
    return new ModelData_Axis2Placement(cPtr, true);
  }

  public static ModelData_Axis2Placement ZOX() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_ZOX();
    return new ModelData_Axis2Placement(cPtr, true);
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Location(swigCPtr);
    return new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction Axis() {
    // Returned directions are wrapped as owned without a zero check, so the caller disposes each
    // one separately from this placement.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Axis(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public ModelData_Direction XDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_XDirection(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public ModelData_Direction YDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_YDirection(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis2Placement Transformed(ModelData_Transformation theTransformation) {
    // The result wrapper exists before the pending check, so on native failure the exception takes
    // the place of the return value.
    ModelData_Axis2Placement ret = new ModelData_Axis2Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The argument named theAxis is a ModelData_Point in this overload. The two below take an
  /// Axis1Placement and an Axis2Placement, and all three change this placement in place.
  /// </summary>
  public void Mirror(ModelData_Point theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Mirror__SWIG_0(swigCPtr, ModelData_Point.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis1Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Mirror__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis2Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Mirror__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The rotation axis is an Axis1Placement, and theAngle reaches the native call unchanged.
  /// </summary>
  public void Rotate(ModelData_Axis1Placement theAxis, double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Rotate(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis2Placement Rotated(ModelData_Axis1Placement theAxis, double theAngle) {
    ModelData_Axis2Placement ret = new ModelData_Axis2Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Rotated(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(ModelData_Vector theVector) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Translate(swigCPtr, ModelData_Vector.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis2Placement Translated(ModelData_Vector theVector) {
    ModelData_Axis2Placement ret = new ModelData_Axis2Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement_Translated(swigCPtr, ModelData_Vector.getCPtr(theVector)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
