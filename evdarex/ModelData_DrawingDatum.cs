/*
 * Wraps a native drawing datum so managed code can set and read its arrowhead location, frame and
 * label through EvdaRexCorePINVOKE. The wrapper holds a handle to the native object and an
 * inherited ownership flag. Dispose deletes the native object only while that flag is set, and
 * swigRelease hands the pointer to a caller instead. Setters rethrow any exception the native call
 * left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingDatum : ModelData_DrawingElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer returned by the upcast call, while this class keeps the raw
  /// pointer for its own native calls.
  /// </summary>
  public ModelData_DrawingDatum(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingDatum obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingDatum obj) {
    if (obj != null) {
      // Only an owning wrapper can hand ownership on; a borrowed one throws here.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the flag before Dispose makes Dispose zero the handle without deleting the native
      // object, which now belongs to the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingDatum(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingDatum() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingDatum(), true) {
  }

  public void SetArrowheadLocation(ModelData_Point2d theLocation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_SetArrowheadLocation(swigCPtr, ModelData_Point2d.getCPtr(theLocation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d ArrowheadLocation() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_ArrowheadLocation(swigCPtr);
    // The returned point is created as owning, so disposing it deletes the native object it wraps.
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetFrame(ModelData_DrawingCurveSet theFrame) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_SetFrame(swigCPtr, ModelData_DrawingCurveSet.getCPtr(theFrame));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingCurveSet Frame() {
    // The frame wrapper is created as non-owning, so disposing it never deletes the native curve
    // set.
    ModelData_DrawingCurveSet ret = new ModelData_DrawingCurveSet(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_Frame(swigCPtr), false);
    return ret;
  }

  public void SetLabel(ModelData_DrawingText theLabel) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_SetLabel(swigCPtr, ModelData_DrawingText.getCPtr(theLabel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText Label() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_Label(swigCPtr), false);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDatum_GetTypeId();
    return ret;
  }

}

}
