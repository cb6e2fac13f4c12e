/*
 * Wraps a native view break in a managed object and exposes numeric settings and a line style
 * through paired getters and setters. Each setter and getter passes the stored pointer straight to
 * EvdaRexCorePINVOKE, with no managed-side checks on the values. The parameterless constructor
 * creates a native break that the wrapper owns. Release and Dispose follow the shared rule: delete
 * only while owned, then zero the pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingViewBreak : ModelData_BaseObject {
  /// <summary>
  /// Pointer to this class's view of the native break, kept apart from the upcast pointer the base
  /// class holds.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing pointer, as ModelData_DrawingView.ViewBreak does with cMemoryOwn false so
  /// that disposal never deletes the native break.
  /// </summary>
  public ModelData_DrawingViewBreak(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingViewBreak obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native break to the caller by clearing ownership before Dispose. Throws if the
  /// wrapper does not own it, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingViewBreak obj) {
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
  /// The lock plus pointer zeroing make disposal repeatable. The native delete happens only on the
  /// first call while owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingViewBreak(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new wrapper owns its native break. A break made this way can be handed to
  /// ModelData_DrawingView.AddViewBreak.
  /// </summary>
  public ModelData_DrawingViewBreak() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingViewBreak(), true) {
  }

  /// <summary>
  /// Offsets, angle, gap and amplitude pass through as doubles with no range checks on this side.
  /// </summary>
  public void SetLeftOffset(double theLeftOffset) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SetLeftOffset(swigCPtr, theLeftOffset);
  }

  public double LeftOffset() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_LeftOffset(swigCPtr);
    return ret;
  }

  public void SetRightOffset(double theRightOffset) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SetRightOffset(swigCPtr, theRightOffset);
  }

  public double RightOffset() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_RightOffset(swigCPtr);
    return ret;
  }

  public void SetAngle(double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SetAngle(swigCPtr, theAngle);
  }

  public double Angle() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_Angle(swigCPtr);
    return ret;
  }

  public void SetGap(double theGap) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SetGap(swigCPtr, theGap);
  }

  public double Gap() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_Gap(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sent as an int, so ZigZag crosses as 3. StyleOfBreakLine casts the native int back without
  /// checking that it names a member.
  /// </summary>
  public void SetStyleOfBreakLine(ModelData_DrawingViewBreak.BreakLineStyle theStyle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SetStyleOfBreakLine(swigCPtr, (int)theStyle);
  }

  public ModelData_DrawingViewBreak.BreakLineStyle StyleOfBreakLine() {
    ModelData_DrawingViewBreak.BreakLineStyle ret = (ModelData_DrawingViewBreak.BreakLineStyle)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_StyleOfBreakLine(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passed through unchecked, so zero or negative counts reach the native side unchanged.
  /// </summary>
  public void SetHalfWaveCount(int theHalfWaveCount) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SetHalfWaveCount(swigCPtr, theHalfWaveCount);
  }

  public int HalfWaveCount() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_HalfWaveCount(swigCPtr);
    return ret;
  }

  public void SetAmplitude(double theAmplitude) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_SetAmplitude(swigCPtr, theAmplitude);
  }

  public double Amplitude() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_Amplitude(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hides the base GetTypeId with this type's own native id.
  /// </summary>
  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingViewBreak_GetTypeId();
    return ret;
  }

  public enum BreakLineStyle {
    NoLine = 0,
    Straight = 1,
    Curved = 2,
    ZigZag = 3,
    Jagged = 4
  }
}

}
