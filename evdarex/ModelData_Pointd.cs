/*
 * Wraps a native three-dimensional point of doubles and exposes coordinate access, comparison,
 * distances and geometric operations, each forwarded to EvdaRexCorePINVOKE with this wrapper's
 * handle. Operations come in pairs. The verb form (Transform, Rotate, Translate, Scale) makes a
 * void call on this point's handle, while the past-tense form wraps the returned native pointer in
 * a new owning ModelData_Pointd. Calls that take another wrapper rethrow a pending native
 * exception after the call. ModelData_Point derives from this class and clears the shared
 * swigCMemOwn flag before calling this Dispose.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Pointd : IDisposable {
  /// <summary>
  /// After disposal this holds a zero pointer, and methods still pass it to native code without a
  /// check.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected and shared with subclasses, so a subclass that deletes the native object can clear
  /// it and stop this class from deleting it again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Stores the pointer as given; ModelData_Point passes its upcast pointer here.
  /// </summary>
  public ModelData_Pointd(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Pointd obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership. The flag is cleared before Dispose, so Dispose only zeroes the handle,
  /// and the returned HandleRef still points at the live native point.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Pointd obj) {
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
  /// Fallback for wrappers that were never disposed. It calls the virtual Dispose, so the most
  /// derived override runs.
  /// </summary>
  ~ModelData_Pointd() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock orders concurrent callers so the delete happens at most once. The handle is reset
  /// even when the object is not owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_Pointd(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Pointd() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Pointd__SWIG_0(), true) {
  }

  public ModelData_Pointd(double theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Pointd__SWIG_1(theV), true) {
  }

  public ModelData_Pointd(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Pointd__SWIG_2(theX, theY, theZ), true) {
  }

  public ModelData_Pointd(ModelData_XYZd theXYZ) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Pointd__SWIG_3(ModelData_XYZd.getCPtr(theXYZ)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from another wrapper. A null one is sent as a zero handle, and a native error is thrown
  /// after this wrapper already exists.
  /// </summary>
  public ModelData_Pointd(ModelData_Pointd theOther) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Pointd__SWIG_4(ModelData_Pointd.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes i to native code without a range check.
  /// </summary>
  public double Access(uint i) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Access__SWIG_0(swigCPtr, i);
    return ret;
  }

  public double X() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_X__SWIG_0(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Y__SWIG_0(swigCPtr);
    return ret;
  }

  public double Z() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Z__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetCoord(double theX, double theY, double theZ) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_SetCoord(swigCPtr, theX, theY, theZ);
  }

  /// <summary>
  /// theTolerance is handed to native code together with both handles; a pending native exception
  /// is thrown before the result is returned.
  /// </summary>
  public bool IsEqual(ModelData_Pointd theOther, double theTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_IsEqual(swigCPtr, ModelData_Pointd.getCPtr(theOther), theTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Distance(ModelData_Pointd theOther) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Distance(swigCPtr, ModelData_Pointd.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses its own native entry point rather than squaring the result of Distance.
  /// </summary>
  public double SquareDistance(ModelData_Pointd theOther) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_SquareDistance(swigCPtr, ModelData_Pointd.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is a new native pointer wrapped with ownership, so the caller is responsible for
  /// disposing the returned wrapper.
  /// </summary>
  public ModelData_Pointd Transformed(ModelData_Transformation theTransformation) {
    ModelData_Pointd ret = new ModelData_Pointd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three overloads pick distinct native entry points by the compile-time type of theAxis:
  /// ModelData_Pointd, ModelData_Axis1Placement or ModelData_Axis2Placement.
  /// </summary>
  public void Mirror(ModelData_Pointd theAxis) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Mirror__SWIG_0(swigCPtr, ModelData_Pointd.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis1Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Mirror__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis2Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Mirror__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns nothing, so any result is applied through this point's handle. Rotated passes the same
  /// arguments and wraps what native code returns.
  /// </summary>
  public void Rotate(ModelData_Axis1Placement theAxis, double theAngle) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Rotate(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Pointd Rotated(ModelData_Axis1Placement theAxis, double theAngle) {
    ModelData_Pointd ret = new ModelData_Pointd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Rotated(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes ModelData_Vectord by handle; a null vector reaches native code as a zero pointer, and
  /// any resulting pending exception is thrown here.
  /// </summary>
  public void Translate(ModelData_Vectord theVector) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Translate(swigCPtr, ModelData_Vectord.getCPtr(theVector));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Pointd Translated(ModelData_Vectord theVector) {
    ModelData_Pointd ret = new ModelData_Pointd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Translated(swigCPtr, ModelData_Vectord.getCPtr(theVector)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// thePoint and theScale go to native code with this point's handle. Scaled does the same and
  /// wraps the returned pointer with ownership.
  /// </summary>
  public void Scale(ModelData_Pointd thePoint, double theScale) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Scale(swigCPtr, ModelData_Pointd.getCPtr(thePoint), theScale);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Pointd Scaled(ModelData_Pointd thePoint, double theScale) {
    ModelData_Pointd ret = new ModelData_Pointd(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_Scaled(swigCPtr, ModelData_Pointd.getCPtr(thePoint), theScale), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The single-coordinate setters, like SetCoord, make no pending-exception check.
  /// </summary>
  public void SetX(double theX) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_SetY(swigCPtr, theY);
  }

  public void SetZ(double theZ) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Pointd_SetZ(swigCPtr, theZ);
  }

}

}
