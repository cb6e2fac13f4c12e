/*
 * Wraps a native drawing hatch in a managed object. Each method passes the stored native handle to
 * an EvdaRexCorePINVOKE entry point and converts the result back. A hatch is built by adding
 * contours, each tagged Inner or Outer, and definition lines. It is styled through style, pattern,
 * scale and angle values that cross the boundary as plain ints and doubles. The ownership flag
 * given at construction decides whether Dispose deletes the native object, and swigRelease hands
 * that duty to the caller. Calls that take object arguments check the pending-exception slot
 * afterwards and rethrow what they find.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingHatch : ModelData_DrawingElement {
  /// <summary>
  /// Pointer to the native hatch itself. The base class gets the upcast pointer instead, so the two
  /// may differ. Dispose zeroes this.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type while this class keeps the original,
  /// and cMemoryOwn decides whether Dispose deletes the native object. HandleRef keeps this wrapper
  /// from being collected while a native call using the pointer is in progress.
  /// </summary>
  public ModelData_DrawingHatch(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingHatch obj) {
    // A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The flag is cleared before Dispose so that Dispose only
  /// zeroes the handle without deleting, and the saved pointer is returned. Throws if this wrapper
  /// does not own the memory; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingHatch obj) {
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
  /// Clearing the flag before the native delete and zeroing the handle afterwards make a second
  /// Dispose skip the delete. The lock stops two threads from deleting at once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingHatch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public enum ContourType {
    Inner,
    Outer
  }

  /// <summary>
  /// Solid is 0 and the named patterns follow in order up to ISO_15 = 22. Custom jumps to 1000, and
  /// SetPattern sends these ints unchanged.
  /// </summary>
  public enum PatternType {
    Solid,
    ANSI_31,
    ANSI_32,
    ANSI_33,
    ANSI_34,
    ANSI_35,
    ANSI_36,
    ANSI_37,
    ANSI_38,
    ISO_02,
    ISO_03,
    ISO_04,
    ISO_05,
    ISO_06,
    ISO_07,
    ISO_08,
    ISO_09,
    ISO_10,
    ISO_11,
    ISO_12,
    ISO_13,
    ISO_14,
    ISO_15,
    Custom = 1000
  }

  public enum StyleType {
    Standard,
    Mirrored,
    Double
  }

  public ModelData_DrawingHatch() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingHatch(), true) {
  }

  /// <summary>
  /// Returns the native bool, but first rethrows any error the native side left pending.
  /// </summary>
  public bool AddContour(ModelData_DrawingPiecewiseContour theContour, ModelData_DrawingHatch.ContourType theType) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_AddContour__SWIG_0(swigCPtr, ModelData_DrawingPiecewiseContour.getCPtr(theContour), (int)theType);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overload without an explicit ContourType, so the native side decides which type is recorded.
  /// </summary>
  public bool AddContour(ModelData_DrawingPiecewiseContour theContour) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_AddContour__SWIG_1(swigCPtr, ModelData_DrawingPiecewiseContour.getCPtr(theContour));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint NumberOfContours() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_NumberOfContours(swigCPtr);
    return ret;
  }

  public ModelData_DrawingPiecewiseContour Contour(uint theIndex) {
    // The wrapper is created without ownership, so disposing it never deletes the native contour.
    ModelData_DrawingPiecewiseContour ret = new ModelData_DrawingPiecewiseContour(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_Contour(swigCPtr, theIndex), false);
    return ret;
  }

  public ModelData_DrawingHatch.ContourType TypeOfContour(uint theIndex) {
    // The native int is cast without a range check, so a value outside ContourType comes through
    // as a bare number.
    ModelData_DrawingHatch.ContourType ret = (ModelData_DrawingHatch.ContourType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_TypeOfContour(swigCPtr, theIndex);
    return ret;
  }

  public void SetStyle(ModelData_DrawingHatch.StyleType theStyle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_SetStyle(swigCPtr, (int)theStyle);
  }

  public ModelData_DrawingHatch.StyleType Style() {
    ModelData_DrawingHatch.StyleType ret = (ModelData_DrawingHatch.StyleType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_Style(swigCPtr);
    return ret;
  }

  public void SetPattern(ModelData_DrawingHatch.PatternType thePattern) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_SetPattern(swigCPtr, (int)thePattern);
  }

  public ModelData_DrawingHatch.PatternType Pattern() {
    ModelData_DrawingHatch.PatternType ret = (ModelData_DrawingHatch.PatternType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_Pattern(swigCPtr);
    return ret;
  }

  public void SetScale(double theScale) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_SetScale(swigCPtr, theScale);
  }

  public double Scale() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_Scale(swigCPtr);
    return ret;
  }

  public void SetAngle(double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_SetAngle(swigCPtr, theAngle);
  }

  public double Angle() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_Angle(swigCPtr);
    return ret;
  }

  public void AddDefinitionLine(ModelData_DrawingHatchDefinitionLine theDefinitionLine) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_AddDefinitionLine(swigCPtr, ModelData_DrawingHatchDefinitionLine.getCPtr(theDefinitionLine));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint NumberOfDefenitionLines() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_NumberOfDefenitionLines(swigCPtr);
    return ret;
  }

  public ModelData_DrawingHatchDefinitionLine DefinitionLine(uint theIndex) {
    // Non-owning wrapper, as in Contour.
    ModelData_DrawingHatchDefinitionLine ret = new ModelData_DrawingHatchDefinitionLine(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_DefinitionLine(swigCPtr, theIndex), false);
    return ret;
  }

  /// <summary>
  /// new hides the base class's static GetTypeId, so this returns the native id for the hatch type.
  /// </summary>
  new public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatch_GetTypeId();
    return ret;
  }
}

}
