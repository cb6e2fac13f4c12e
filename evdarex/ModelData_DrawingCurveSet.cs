/*
 * Wraps a native set of 2D curves that AddCurve appends to, NumberOfCurves counts and Curve reads
 * back by index. It derives from ModelData_DrawingGeometry, which receives an upcast pointer.
 * Dispose deletes the native set only while this wrapper owns it.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingCurveSet : ModelData_DrawingGeometry {
  private new HandleRef swigCPtr;

  /// <summary>
  /// The geometry base stores the upcast pointer, and this level keeps the original for the curve
  /// calls.
  /// </summary>
  public ModelData_DrawingCurveSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingCurveSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingCurveSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingCurveSet obj) {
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
	lock(this) 
	{
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingCurveSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingCurveSet() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingCurveSet(), true) {
  }

  /// <summary>
  /// A null curve is passed as a zero handle, and no pending native error is checked after this
  /// call.
  /// </summary>
  public void AddCurve(ModelData_Curve2d theCurve) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingCurveSet_AddCurve(swigCPtr, ModelData_Curve2d.getCPtr(theCurve));
  }

  public uint NumberOfCurves() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingCurveSet_NumberOfCurves(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code yields null instead of a wrapper. Otherwise the new
  /// ModelData_Curve2d wrapper owns the returned native curve.
  /// </summary>
  public ModelData_Curve2d Curve(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingCurveSet_Curve(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
  }

  public new static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingCurveSet_GetTypeId();
    return ret;
  }
}

}
