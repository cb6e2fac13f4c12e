/*
 * Wraps a native contour built from curve pieces. Trimmed or B-spline 2D curves are appended with
 * AddCurve, counted, read back by index and tested with IsClosed. It is the base of
 * ModelData_DrawingBandContour, whose pointer is upcast before reaching here, and it passes its
 * own upcast pointer on to ModelData_DrawingGeometry. Dispose deletes the native contour only
 * while this wrapper owns it.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingPiecewiseContour : ModelData_DrawingGeometry {
  private new HandleRef swigCPtr;

  public ModelData_DrawingPiecewiseContour(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPiecewiseContour_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingPiecewiseContour obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingPiecewiseContour obj) {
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
  /// Ownership is cleared before the native delete and the handle is zeroed, so a repeated call
  /// does nothing before reaching the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) 
	{
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingPiecewiseContour(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingPiecewiseContour() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingPiecewiseContour(), true) {
  }

  public bool IsClosed() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPiecewiseContour_IsClosed(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native bool is returned unchanged, and no pending native error is examined after this
  /// call.
  /// </summary>
  public bool AddCurve(ModelData_TrimmedCurve2d theCurve) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPiecewiseContour_AddCurve__SWIG_0(swigCPtr, ModelData_TrimmedCurve2d.getCPtr(theCurve));
    return ret;
  }

  /// <summary>
  /// The argument's static type picks the overload at compile time, and each overload calls a
  /// different native entry point.
  /// </summary>
  public bool AddCurve(ModelData_BSplineCurve2d theCurve) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPiecewiseContour_AddCurve__SWIG_1(swigCPtr, ModelData_BSplineCurve2d.getCPtr(theCurve));
    return ret;
  }

  public uint NumberOfCurves() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPiecewiseContour_NumberOfCurves(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Whichever overload added the piece, it comes back as an owning ModelData_Curve2d wrapper, or
  /// null when native code returns a zero pointer.
  /// </summary>
  public ModelData_Curve2d Curve(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPiecewiseContour_Curve(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
  }

  public new static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPiecewiseContour_GetTypeId();
    return ret;
  }
}

}
