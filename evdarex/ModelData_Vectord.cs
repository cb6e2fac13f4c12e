/*
 * Wraps a native three-component double vector and forwards each operation to the native library
 * through EvdaRexCorePINVOKE. Most operations come in pairs: the void form acts on the native
 * object behind this wrapper, and the -ed form wraps a new native result that the new wrapper
 * owns. Every method that takes another wrapper, and the constructor from two points, checks the
 * pending-error slot after the native call and rethrows it as a .NET exception; calls that take
 * only numbers do not. Ownership follows swigCMemOwn, which is released by Dispose, the finalizer
 * or swigRelease.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Vectord : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native vector; Dispose and swigRelease clear it before
  /// acting, so the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; cMemoryOwn decides whether disposal deletes it, so pass
  /// false for a vector owned elsewhere.
  /// </summary>
  public ModelData_Vectord(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a null handle, and that handle is what reaches the native side when
  /// callers pass null to any method here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Vectord obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native vector to the caller: the flag is cleared before Dispose, so only the handle
  /// is zeroed. The saved handle is returned, and a wrapper that does not own its vector throws
  /// instead.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Vectord obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization; it passes
  /// false since other managed objects may already be gone.
  /// </summary>
  ~ModelData_Vectord() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises explicit disposal against the finalizer. Zeroing the handle makes any
  /// later Dispose a no-op, and any later method call passes a null handle.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_Vectord(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each constructor below asks a different native constructor for a new vector and takes
  /// ownership of it.
  /// </summary>
  public ModelData_Vectord() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord__SWIG_0(), true) {
  }

  public ModelData_Vectord(double theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord__SWIG_1(theV), true) {
  }

  public ModelData_Vectord(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord__SWIG_2(theX, theY, theZ), true) {
  }

  /// <summary>
  /// This check runs in the body, after this(...) has already stored the handle with ownership, so
  /// if it throws, any native vector made is left to the finalizer.
  /// </summary>
  public ModelData_Vectord(ModelData_Pointd theStart, ModelData_Pointd theEnd) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord__SWIG_3(ModelData_Pointd.getCPtr(theStart), ModelData_Pointd.getCPtr(theEnd)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// i goes to the native side as given; no range test is made in managed code.
  /// </summary>
  public double Access(uint i) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Access__SWIG_0(swigCPtr, i);
    return ret;
  }

  public double X() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_X__SWIG_0(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Y__SWIG_0(swigCPtr);
    return ret;
  }

  public double Z() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Z__SWIG_0(swigCPtr);
    return ret;
  }

  public void SetCoord(double theX, double theY, double theZ) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_SetCoord(swigCPtr, theX, theY, theZ);
  }

  public double SquareModulus() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_SquareModulus(swigCPtr);
    return ret;
  }

  public double Modulus() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Modulus(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Acts on this wrapper's own native vector; Normalized below is the form that leaves this one in
  /// place and returns a separate result.
  /// </summary>
  public void Normalize() {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Normalize(swigCPtr);
  }

  /// <summary>
  /// The returned wrapper owns its native vector, so the caller should dispose it or leave it to
  /// its finalizer.
  /// </summary>
  public ModelData_Vectord Normalized() {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Normalized(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// theTolerance is forwarded unchanged; a null theOther arrives as a null handle, and any error
  /// the native side records is rethrown here.
  /// </summary>
  public bool IsParallel(ModelData_Vectord theOther, double theTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_IsParallel(swigCPtr, ModelData_Vectord.getCPtr(theOther), theTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(ModelData_Vectord theOther, double theTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_IsEqual(swigCPtr, ModelData_Vectord.getCPtr(theOther), theTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Reverse(swigCPtr);
  }

  public ModelData_Vectord Reversed() {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Reversed(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Checking straight after the native call ties a recorded error to this call rather than to a
  /// later one.
  /// </summary>
  public void Add(ModelData_Vectord theOther) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Add(swigCPtr, ModelData_Vectord.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// If the check throws, ret already wraps an owned native result and is dropped without being
  /// returned, so its finalizer deletes that vector.
  /// </summary>
  public ModelData_Vectord Added(ModelData_Vectord theOther) {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Added(swigCPtr, ModelData_Vectord.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtract(ModelData_Vectord theOther) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Subtract(swigCPtr, ModelData_Vectord.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectord Subtracted(ModelData_Vectord theOther) {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Subtracted(swigCPtr, ModelData_Vectord.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Scaling by a plain number has no vector argument, and no pending-error check follows this
  /// call.
  /// </summary>
  public void Multiply(double theValue) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Multiply(swigCPtr, theValue);
  }

  public ModelData_Vectord Multiplied(double theValue) {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Multiplied(swigCPtr, theValue), true);
    return ret;
  }

  /// <summary>
  /// theValue, zero included, goes straight to the native side; any rule about it is enforced
  /// there, not here.
  /// </summary>
  public void Divide(double theValue) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Divide(swigCPtr, theValue);
  }

  public ModelData_Vectord Divided(double theValue) {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Divided(swigCPtr, theValue), true);
    return ret;
  }

  /// <summary>
  /// Returns a scalar, so unlike Crossed no wrapper is made; the error check still runs because
  /// theOther may be a null handle.
  /// </summary>
  public double Dot(ModelData_Vectord theOther) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Dot(swigCPtr, ModelData_Vectord.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Cross(ModelData_Vectord theOther) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Cross(swigCPtr, ModelData_Vectord.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectord Crossed(ModelData_Vectord theOther) {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Crossed(swigCPtr, ModelData_Vectord.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the handle of theTransformation is passed; this wrapper keeps no reference to it after
  /// the call.
  /// </summary>
  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectord Transformed(ModelData_Transformation theTransformation) {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The three Mirror overloads reach different native entry points by argument type; a bare null
  /// literal is ambiguous among them and needs a cast to compile.
  /// </summary>
  public void Mirror(ModelData_Vectord theAxis) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Mirror__SWIG_0(swigCPtr, ModelData_Vectord.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis1Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Mirror__SWIG_1(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Mirror(ModelData_Axis2Placement theAxis) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Mirror__SWIG_2(swigCPtr, ModelData_Axis2Placement.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theAngle is forwarded unchanged to the native Rotate, and the axis is passed by handle only.
  /// </summary>
  public void Rotate(ModelData_Axis1Placement theAxis, double theAngle) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Rotate(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectord Rotated(ModelData_Axis1Placement theAxis, double theAngle) {
    ModelData_Vectord ret = new ModelData_Vectord(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_Rotated(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis), theAngle), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each setter changes one coordinate in a single native call; SetCoord above sets all three at
  /// once.
  /// </summary>
  public void SetX(double theX) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_SetY(swigCPtr, theY);
  }

  public void SetZ(double theZ) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord_SetZ(swigCPtr, theZ);
  }

}
}
