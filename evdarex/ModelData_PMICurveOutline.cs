/*
 * Wraps a native outline of 3D curves (ModelData_Curve) rather than 2D ones. It offers append,
 * emptiness, count and indexed access, plus a static CompareType test on any outline. As in the
 * other outline wrappers, this level keeps its own pointer and hands an upcast pointer to the
 * base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMICurveOutline : ModelData_PMIOutline {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and the unconverted cPtr stays here, so each level calls
  /// native code with the pointer it expects.
  /// </summary>
  public ModelData_PMICurveOutline(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMICurveOutline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMICurveOutline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Takes ownership away from the wrapper. Throws when it owns nothing, clears the flag and
  /// disposes without deleting, then returns the old handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMICurveOutline obj) {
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
  /// The delete happens here only while the flag is set; base.Dispose then runs with the flag
  /// already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMICurveOutline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool CompareType(ModelData_PMIOutline theOutline) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurveOutline_CompareType(ModelData_PMIOutline.getCPtr(theOutline));
    return ret;
  }

  public void Append(ModelData_Curve theCurve) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMICurveOutline_Append(swigCPtr, ModelData_Curve.getCPtr(theCurve));
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurveOutline_IsEmpty(swigCPtr);
    return ret;
  }

  public uint NumberOfCurves() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurveOutline_NumberOfCurves(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each result is a new owning wrapper, or null if the native side returns zero.
  /// </summary>
  public ModelData_Curve Curve(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMICurveOutline_Curve(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

}
}
