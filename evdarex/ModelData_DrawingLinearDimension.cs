/*
 * Wraps a native linear drawing dimension made of three 2D points, a measured value and a rotation
 * kind. Each accessor passes the stored handle to a matching EvdaRexCorePINVOKE call. Point
 * getters return new owning Point2d wrappers, and calls that pass objects rethrow any exception
 * the native side left pending. Dispose deletes the native object only while swigCMemOwn is set,
 * and swigRelease clears that flag so the caller takes the handle over.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingLinearDimension : ModelData_DrawingDimension {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer returned by the upcast call, while this class keeps the
  /// unconverted cPtr for its own native calls. cMemoryOwn decides whether this wrapper deletes the
  /// native object.
  /// </summary>
  public ModelData_DrawingLinearDimension(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingLinearDimension obj) {
    // A null wrapper maps to a zero handle instead of throwing, so native code receives a null
    // pointer for it.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the object. Otherwise it clears swigCMemOwn before
  /// Dispose, so Dispose only zeroes the handle and skips the delete, then returns the handle saved
  /// beforehand.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingLinearDimension obj) {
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
    // swigCMemOwn is cleared inside the lock before the delete, so a second Dispose finds no
    // ownership or a zero handle and deletes nothing. The flag is inherited, so base.Dispose also
    // sees it false.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingLinearDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public enum RotationType {
    Horizontal,
    Vertical,
    Aligned
  }

  public ModelData_DrawingLinearDimension() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingLinearDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// A null point becomes a zero handle through getCPtr, and the rotation is sent as its int
  /// position (Horizontal 0, Vertical 1, Aligned 2). Native construction errors surface afterwards
  /// through the pending-exception check.
  /// </summary>
  public ModelData_DrawingLinearDimension(ModelData_Point2d theFirstReferencePoint, ModelData_Point2d theSecondReferencePoint, ModelData_Point2d theDimensionLinePoint, double theMeasurementValue, ModelData_DrawingLinearDimension.RotationType theRotation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingLinearDimension__SWIG_1(ModelData_Point2d.getCPtr(theFirstReferencePoint), ModelData_Point2d.getCPtr(theSecondReferencePoint), ModelData_Point2d.getCPtr(theDimensionLinePoint), theMeasurementValue, (int)theRotation), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingLinearDimension(ModelData_Point2d theFirstReferencePoint, ModelData_Point2d theSecondReferencePoint, ModelData_Point2d theDimensionLinePoint, double theMeasurementValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingLinearDimension__SWIG_2(ModelData_Point2d.getCPtr(theFirstReferencePoint), ModelData_Point2d.getCPtr(theSecondReferencePoint), ModelData_Point2d.getCPtr(theDimensionLinePoint), theMeasurementValue), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native point, so disposing it is what frees that point.
  /// </summary>
  public ModelData_Point2d FirstReferencePoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_FirstReferencePoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetFirstReferencePoint(ModelData_Point2d theFirstReferencePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_SetFirstReferencePoint(swigCPtr, ModelData_Point2d.getCPtr(theFirstReferencePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d SecondReferencePoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_SecondReferencePoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetSecondReferencePoint(ModelData_Point2d theSecondReferencePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_SetSecondReferencePoint(swigCPtr, ModelData_Point2d.getCPtr(theSecondReferencePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d DimensionLinePoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_DimensionLinePoint(swigCPtr);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetDimensionLinePoint(ModelData_Point2d theDimensionLinePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_SetDimensionLinePoint(swigCPtr, ModelData_Point2d.getCPtr(theDimensionLinePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingLinearDimension.RotationType Rotation() {
    // The native int is cast straight to the enum; a value outside 0 to 2 stays an unnamed
    // RotationType and is not rejected.
    ModelData_DrawingLinearDimension.RotationType ret = (ModelData_DrawingLinearDimension.RotationType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_Rotation(swigCPtr);
    return ret;
  }

  public void SetRotation(ModelData_DrawingLinearDimension.RotationType theRotation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_SetRotation(swigCPtr, (int)theRotation);
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLinearDimension_GetTypeId();
    return ret;
  }

}

}
