/*
 * Wraps a native 3D placement made of a location, a main axis and X and Y directions, using a
 * HandleRef plus an ownership flag. Dispose or the finalizer deletes owned native objects once,
 * and swigRelease transfers ownership. Query methods return fresh wrappers. Transform, Rotate,
 * Translate and Mirror change the native object in place, while Transformed, Rotated and
 * Translated return a new owned placement and leave this one unchanged. Constructors and
 * operations that take arguments check EvdaRexCorePINVOKE.SWIGPendingException afterwards and
 * rethrow any pending exception.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Axis3Placement : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; it is cleared on
  /// dispose and on release.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_Axis3Placement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Axis3Placement obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer instead of the
    // caller getting a managed exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Axis3Placement obj) {
    if (obj != null) {
      // Only a wrapper that owns its native object can hand it over; a borrowed one throws
      // instead.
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

  ~ModelData_Axis3Placement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper serialises overlapping Dispose calls, and the zero-handle check makes
    // every call after the first a no-op.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a second pass cannot delete the same
          // object twice.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Axis3Placement(swigCPtr);
        }
        // The handle is zeroed even for borrowed pointers, so a disposed wrapper passes a zero
        // pointer to any later native call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Axis3Placement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis3Placement__SWIG_0(), true) {
  }

  public ModelData_Axis3Placement(ModelData_Point theLocation, ModelData_Direction theAxis, ModelData_Direction theRefDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis3Placement__SWIG_1(ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theAxis), ModelData_Direction.getCPtr(theRefDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a placement from a ModelData_Axis2Placement by passing its native pointer, so a null
  /// argument becomes a zero pointer.
  /// </summary>
  public ModelData_Axis3Placement(ModelData_Axis2Placement theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis3Placement__SWIG_2(ModelData_Axis2Placement.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Location(swigCPtr);
    return new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction Axis() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Axis(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public ModelData_Direction XDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_XDirection(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public ModelData_Direction YDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_YDirection(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public bool IsRightHanded() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_IsRightHanded(swigCPtr);
    return ret;
  }

  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis3Placement Transformed(ModelData_Transformation theTransformation) {
    // Unlike Transform, this leaves the placement unchanged and wraps the native result as a new
    // owned object. The wrapper is built before the pending-exception check runs.
    ModelData_Axis3Placement ret = new ModelData_Axis3Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Mirror overloads pick their native variant at compile time by argument type: a
  /// point, an Axis1 placement or an Axis2 placement.
  /// </summary>
  public void Mirror(ModelData_Point theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Mirror__SWIG_0(swigCPtr, ModelData_Point.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis1Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Mirror__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis2Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Mirror__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Rotate(ModelData_Axis1Placement theAxis, double theAngle) {
    // theAngle is passed through without conversion.
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Rotate(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis3Placement Rotated(ModelData_Axis1Placement theAxis, double theAngle) {
    ModelData_Axis3Placement ret = new ModelData_Axis3Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Rotated(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Translate(ModelData_Vector theVector) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Translate(swigCPtr, ModelData_Vector.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis3Placement Translated(ModelData_Vector theVector) {
    ModelData_Axis3Placement ret = new ModelData_Axis3Placement(EvdaRexCorePINVOKE.evdarex_ModelData_Axis3Placement_Translated(swigCPtr, ModelData_Vector.getCPtr(theVector)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
