/*
 * Wraps a native two-dimensional point as a subclass of ModelData_Point2dd, adding conversions
 * from the XY types, an Origin factory and transformations by ModelData_Transformation2d, all
 * forwarded to EvdaRexCorePINVOKE. Disposal deletes the native object through this class, then
 * base.Dispose runs with swigCMemOwn already false and only clears the base handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Point2d : ModelData_Point2dd {
  private HandleRef swigCPtr;

  /// <summary>
  /// The HandleRef holds this wrapper as well as the pointer, which keeps the wrapper reachable
  /// while a native call using the handle is running.
  /// </summary>
  public ModelData_Point2d(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Point2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Point2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the wrapper does not own its native point. Otherwise ownership passes to the
  /// caller, and this wrapper is left disposed with a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Point2d obj) {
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
  /// The lock serialises concurrent Dispose calls on this instance, so only the first one sees a
  /// nonzero handle and deletes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Point2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Point2d() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point2d__SWIG_0(), true) {
  }

  /// <summary>
  /// A null argument reaches native code as a zero handle. Any exception the native constructor
  /// left pending is thrown here, after this wrapper has already been built.
  /// </summary>
  public ModelData_Point2d(ModelData_XY theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point2d__SWIG_1(ModelData_XY.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d(ModelData_XYd theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point2d__SWIG_2(ModelData_XYd.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d(ModelData_Point2dd theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point2d__SWIG_3(ModelData_Point2dd.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d(double theX, double theY) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point2d__SWIG_4(theX, theY), true) {
  }

  /// <summary>
  /// The wrapper is created with ownership, so disposing it deletes the native point it was handed.
  /// </summary>
  public static ModelData_Point2d Origin() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Point2d_Origin();
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void Transform(ModelData_Transformation2d theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Point2d_Transform(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d Transformed(ModelData_Transformation2d theTransformation) {
    // The returned pointer is wrapped with ownership, so the caller must dispose the result or
    // leave it to the finalizer.
    ModelData_Point2d ret = new ModelData_Point2d(EvdaRexCorePINVOKE.evdarex_ModelData_Point2d_Transformed(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
