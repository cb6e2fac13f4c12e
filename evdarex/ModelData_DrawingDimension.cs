/*
 * Wraps the native dimension type that the angular and arc length dimensions share: arrow types at
 * each end, arrowhead placement, horizontal text alignment, the measured value and its text. It
 * has only the pointer-taking constructor, so instances come from native pointers or from
 * subclasses, which pass in a pointer already upcast to this type. Setters that take wrapper
 * objects rethrow pending native errors, while the value setters do not check.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingDimension : ModelData_DrawingElement {
  /// <summary>
  /// Hides the element-level field, so this level holds the pointer typed as a dimension.
  /// </summary>
  private new HandleRef swigCPtr;

  public ModelData_DrawingDimension(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingDimension obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingDimension obj) {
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
  /// Once a subclass has cleared the shared ownership flag, this level skips the native delete and
  /// only zeroes its own handle before calling the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) 
	{
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingDimension(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Values cross to native code as ints, so 0 and 1 have to line up with the native enumeration.
  /// </summary>
  public enum ArrowheadPlacementType {
    Internal = 0,
    External = 1
  }

  /// <summary>
  /// Returns a new opaque wrapper that owns the native arrow type value returned by the call.
  /// </summary>
  public SWIGTYPE_p_ModelData_DrawingArrowType FirstArrowType() {
    SWIGTYPE_p_ModelData_DrawingArrowType ret = new SWIGTYPE_p_ModelData_DrawingArrowType(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_FirstArrowType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A null argument becomes a zero handle, and any native error is rethrown after the call.
  /// </summary>
  public void SetFirstArrowType(SWIGTYPE_p_ModelData_DrawingArrowType theFirstArrowType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SetFirstArrowType(swigCPtr, SWIGTYPE_p_ModelData_DrawingArrowType.getCPtr(theFirstArrowType));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIGTYPE_p_ModelData_DrawingArrowType SecondArrowType() {
    SWIGTYPE_p_ModelData_DrawingArrowType ret = new SWIGTYPE_p_ModelData_DrawingArrowType(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SecondArrowType(swigCPtr), true);
    return ret;
  }

  public void SetSecondArrowType(SWIGTYPE_p_ModelData_DrawingArrowType theSecondArrowType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SetSecondArrowType(swigCPtr, SWIGTYPE_p_ModelData_DrawingArrowType.getCPtr(theSecondArrowType));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native int is cast without validation, so an unknown value becomes an unnamed enum value.
  /// </summary>
  public ArrowheadPlacementType ArrowheadPlacement() {
    ArrowheadPlacementType ret = (ArrowheadPlacementType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_ArrowheadPlacement(swigCPtr);
    return ret;
  }

  public void SetArrowheadPlacement(ArrowheadPlacementType theArrowheadPlacement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SetArrowheadPlacement(swigCPtr, (int)theArrowheadPlacement);
  }

  public bool AlignTextHorizontally() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_AlignTextHorizontally(swigCPtr);
    return ret;
  }

  public void SetAlignTextHorizontally(bool theAlignTextHorizontally) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SetAlignTextHorizontally(swigCPtr, theAlignTextHorizontally);
  }

  public double MeasurementValue() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_MeasurementValue(swigCPtr);
    return ret;
  }

  public void SetMeasurementValue(double theMeasurementValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SetMeasurementValue(swigCPtr, theMeasurementValue);
  }

  /// <summary>
  /// There is no zero-pointer check here: whatever pointer comes back always becomes an owning
  /// ModelData_DrawingText wrapper.
  /// </summary>
  public ModelData_DrawingText Text() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_Text(swigCPtr), true);
    return ret;
  }

  public void SetText(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDimension_SetText(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
