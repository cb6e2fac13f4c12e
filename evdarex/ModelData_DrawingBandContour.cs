/*
 * Wraps a native band contour: a piecewise contour that also carries a float width. Curve handling
 * is inherited from ModelData_DrawingPiecewiseContour, whose constructor receives the upcast
 * pointer. Dispose deletes the native object only while this wrapper owns it, then passes on to
 * the base.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingBandContour : ModelData_DrawingPiecewiseContour {
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base stores the upcast pointer, while this level keeps the original for the width and type
  /// id calls.
  /// </summary>
  public ModelData_DrawingBandContour(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingBandContour_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingBandContour obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingBandContour obj) {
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
  /// Ownership is cleared before the native delete, so the base Dispose runs with the flag already
  /// off.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) 
	{
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingBandContour(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingBandContour() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingBandContour(), true) {
  }

  public float Width() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingBandContour_Width(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The float goes straight to native code, with no range check or pending-exception check on this
  /// side.
  /// </summary>
  public void SetWidth(float theWidth) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingBandContour_SetWidth(swigCPtr, theWidth);
  }

  public new static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingBandContour_GetTypeId();
    return ret;
  }
}

}
