/*
 * Wraps a native radial drawing dimension built from a center point, a chord point, a dimension
 * end point, a measured value and a flag saying whether it starts from the center. Getters return
 * new owning Point2d wrappers. Point setters forward their handles and then rethrow any exception
 * the native side recorded, while the bool setter has no such check. Dispose deletes the native
 * object only when this wrapper owns it, and swigRelease lets the caller take that ownership.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingRadialDimension : ModelData_DrawingDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the upcast pointer, and this class keeps the raw cPtr for its own
  /// native calls.
  /// </summary>
  public ModelData_DrawingRadialDimension(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingRadialDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when ownership is not held. Otherwise it clears swigCMemOwn first, so the Dispose that
  /// follows zeroes the handle without deleting, and then returns the handle saved before that.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingRadialDimension obj) {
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
  /// Because the inherited swigCMemOwn is already false when base.Dispose runs, the base sees the
  /// flag cleared and the delete here happens at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingRadialDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingRadialDimension() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingRadialDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// A null point becomes a zero handle through getCPtr. Errors from native construction surface
  /// afterwards as a rethrown pending exception.
  /// </summary>
  public ModelData_DrawingRadialDimension(ModelData_Point2d theCenterPoint, ModelData_Point2d theChordPoint, ModelData_Point2d theDimensionEndPoint, double theMeasurementValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingRadialDimension__SWIG_1(ModelData_Point2d.getCPtr(theCenterPoint), ModelData_Point2d.getCPtr(theChordPoint), ModelData_Point2d.getCPtr(theDimensionEndPoint), theMeasurementValue), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d CenterPoint() {
    // The returned wrapper owns its native point, so disposing it frees that point.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_CenterPoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetCenterPoint(ModelData_Point2d theCenterPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_SetCenterPoint(swigCPtr, ModelData_Point2d.getCPtr(theCenterPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d ChordPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_ChordPoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetChordPoint(ModelData_Point2d theChordPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_SetChordPoint(swigCPtr, ModelData_Point2d.getCPtr(theChordPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d DimensionEndPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_DimensionEndPoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetDimensionEndPoint(ModelData_Point2d theDimensionEndPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_SetDimensionEndPoint(swigCPtr, ModelData_Point2d.getCPtr(theDimensionEndPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool StartsFromCenter() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_StartsFromCenter(swigCPtr);
    return ret;
  }

  public void SetStartsFromCenter(bool theStartsFromCenter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_SetStartsFromCenter(swigCPtr, theStartsFromCenter);
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingRadialDimension_GetTypeId();
    return ret;
  }

}

}
