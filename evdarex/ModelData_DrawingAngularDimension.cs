/*
 * Wraps a native angular drawing dimension so managed code can create one, read and replace its
 * four defining points, and free it. Each accessor passes the stored handle to a matching
 * EvdaRexCorePINVOKE entry point. Setters and the point-taking constructor then check for a
 * pending native error and rethrow it as a managed exception. Measurement, text and arrow settings
 * come from the ModelData_DrawingDimension base, which receives an upcast pointer at construction.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingAngularDimension : ModelData_DrawingDimension {
  /// <summary>
  /// Hides the base field of the same name, so this level keeps the pointer typed as the angular
  /// dimension while each base level holds its own upcast pointer.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by the native upcast function, while this
  /// class stores the unconverted one; cMemoryOwn decides whether Dispose deletes the native
  /// object.
  /// </summary>
  public ModelData_DrawingAngularDimension(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingAngularDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller by clearing the flag before Dispose, so the
  /// native delete is skipped. A wrapper that does not own its object throws, and null yields a
  /// zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingAngularDimension obj) {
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
  /// The lock keeps two concurrent disposals from both deleting. The flag is cleared before the
  /// native delete and the handle is zeroed, so a second call finds nothing to free.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) 
	{
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingAngularDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingAngularDimension() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingAngularDimension__SWIG_0(), true) {
  }

  /// <summary>
  /// Null points reach native code as zero handles via getCPtr. A native constructor error is
  /// thrown only after this wrapper has been built.
  /// </summary>
  public ModelData_DrawingAngularDimension(ModelData_Point2d theAnglePoint, ModelData_Point2d theFirstReferencePoint, ModelData_Point2d theSecondReferencePoint, ModelData_Point2d theDimensionArcPoint, double theMeasurementValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingAngularDimension__SWIG_1(ModelData_Point2d.getCPtr(theAnglePoint), ModelData_Point2d.getCPtr(theFirstReferencePoint), ModelData_Point2d.getCPtr(theSecondReferencePoint), ModelData_Point2d.getCPtr(theDimensionArcPoint), theMeasurementValue), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a separate wrapper marked as owner of the returned native point, which that
  /// wrapper's own Dispose frees.
  /// </summary>
  public ModelData_Point2d AnglePoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_AnglePoint(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public void SetAnglePoint(ModelData_Point2d theAnglePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_SetAnglePoint(swigCPtr, ModelData_Point2d.getCPtr(theAnglePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d FirstReferencePoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_FirstReferencePoint(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public void SetFirstReferencePoint(ModelData_Point2d theFirstReferencePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_SetFirstReferencePoint(swigCPtr, ModelData_Point2d.getCPtr(theFirstReferencePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d SecondReferencePoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_SecondReferencePoint(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public void SetSecondReferencePoint(ModelData_Point2d theSecondReferencePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_SetSecondReferencePoint(swigCPtr, ModelData_Point2d.getCPtr(theSecondReferencePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d DimensionArcPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_DimensionArcPoint(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public void SetDimensionArcPoint(ModelData_Point2d theDimensionArcPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_SetDimensionArcPoint(swigCPtr, ModelData_Point2d.getCPtr(theDimensionArcPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public new static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingAngularDimension_GetTypeId();
    return ret;
  }
}

}
