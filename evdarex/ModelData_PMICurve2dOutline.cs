/*
 * Wraps a native outline built from 2D curves. Curves are appended one by one and read back by
 * count and index, and the static CompareType tests any outline against this kind. Disposal
 * deletes the native object through this class's own delete call before the base outline is
 * disposed.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMICurve2dOutline : ModelData_PMIOutline {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer returned by the upcast call, which may differ from cPtr. This
  /// class keeps cPtr for its own native calls.
  /// </summary>
  public ModelData_PMICurve2dOutline(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMICurve2dOutline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMICurve2dOutline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller: the inherited flag is cleared before Dispose, so the native
  /// object is not deleted. Throws if the memory is not owned; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMICurve2dOutline obj) {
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
  /// Clearing the inherited flag before base.Dispose means the base sees the object as no longer
  /// owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMICurve2dOutline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool CompareType(ModelData_PMIOutline theOutline) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurve2dOutline_CompareType(ModelData_PMIOutline.getCPtr(theOutline));
    return ret;
  }

  public void Append(ModelData_Curve2d theCurve) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMICurve2dOutline_Append(swigCPtr, ModelData_Curve2d.getCPtr(theCurve));
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurve2dOutline_IsEmpty(swigCPtr);
    return ret;
  }

  public uint NumberOfCurves() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurve2dOutline_NumberOfCurves(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the result in a new owning object; a zero pointer gives null.
  /// </summary>
  public ModelData_Curve2d Curve(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurve2dOutline_Curve(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
  }

}
}
