/*
 * Wraps a native diametric dimension defined by two chord points, a dimension end point and a
 * measured value, with getters and setters for each point and a starts-from-center flag. An owning
 * instance deletes its native object once in Dispose and then passes disposal on to the base
 * class. Point getters build a new owning wrapper on every call, and the caller should dispose
 * each one.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingDiametricDimension : ModelData_DrawingDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the raw pointer here and passes the upcast pointer to the dimension base class, so both
  /// levels refer to the same native object.
  /// </summary>
  public ModelData_DrawingDiametricDimension(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingDiametricDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingDiametricDimension obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or released, so a second call skips
      // the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingDiametricDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native dimension with no arguments and takes ownership of it.
  /// </summary>
  public ModelData_DrawingDiametricDimension() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingDiametricDimension__SWIG_0(), true) {
  }

  public ModelData_DrawingDiametricDimension(ModelData_Point2d theFirstChordPoint, ModelData_Point2d theSecondChordPoint, ModelData_Point2d theDimensionEndPoint, double theMeasurementValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingDiametricDimension__SWIG_1(ModelData_Point2d.getCPtr(theFirstChordPoint), ModelData_Point2d.getCPtr(theSecondChordPoint), ModelData_Point2d.getCPtr(theDimensionEndPoint), theMeasurementValue), true) {
    // Native errors raised while building from the given points are stored as pending and rethrown
    // here.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d FirstChordPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_FirstChordPoint(swigCPtr);
    // Each call wraps a pointer the caller then owns; disposing the result deletes that native
    // point.
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetFirstChordPoint(ModelData_Point2d theFirstChordPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_SetFirstChordPoint(swigCPtr, ModelData_Point2d.getCPtr(theFirstChordPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d SecondChordPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_SecondChordPoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetSecondChordPoint(ModelData_Point2d theSecondChordPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_SetSecondChordPoint(swigCPtr, ModelData_Point2d.getCPtr(theSecondChordPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d DimensionEndPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_DimensionEndPoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetDimensionEndPoint(ModelData_Point2d theDimensionEndPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_SetDimensionEndPoint(swigCPtr, ModelData_Point2d.getCPtr(theDimensionEndPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool StartsFromCenter() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_StartsFromCenter(swigCPtr);
    return ret;
  }

  public void SetStartsFromCenter(bool theStartsFromCenter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_SetStartsFromCenter(swigCPtr, theStartsFromCenter);
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDiametricDimension_GetTypeId();
    return ret;
  }

}

}
