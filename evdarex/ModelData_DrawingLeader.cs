/*
 * Wraps a native leader annotation. A leader holds branch curves with optional landing, arrow,
 * sign, position-form and all-around settings, plus texts above and under the landing and branch,
 * contents and supplementary geometry, and an attached annotation element. Every getter and setter
 * forwards through EvdaRexCorePINVOKE using the handle held here. Enums are sent as ints and cast
 * back without range checks. Setters that take objects pass the argument's handle and rethrow any
 * pending native exception. Curve set, text and annotation getters return non-owning wrappers,
 * while Arrow returns an owning one, so only Arrow's result deletes native memory when disposed.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingLeader : ModelData_DrawingElement {
  /// <summary>
  /// Pointer to the native leader; the base holds the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to ModelData_DrawingElement; cMemoryOwn decides whether
  /// Dispose deletes the native leader.
  /// </summary>
  public ModelData_DrawingLeader(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingLeader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native leader to the caller. The flag is cleared first so Dispose does not delete
  /// it. Throws when not owned; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingLeader obj) {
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
  /// The native delete runs only while owned. Zeroing the handle makes a second call skip straight
  /// to base.Dispose, and the lock serializes concurrent calls.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingLeader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// SignType values run from NoSign = 0 to MontageJoint = 6 and are sent to native code as those
  /// ints.
  /// </summary>
  public enum SignType {
    NoSign,
    Glue,
    Soldering,
    Sewing,
    Cramp,
    CornerCramp,
    MontageJoint
  }

  /// <summary>
  /// Undefined is 0 and Hexagon is 5; SetPositionForm passes these ints unchanged.
  /// </summary>
  public enum PositionFormType {
    Undefined,
    RegularText,
    OpenText,
    Circle,
    CircleWithSeparator,
    Hexagon
  }

  /// <summary>
  /// Creates a new native leader owned by this wrapper.
  /// </summary>
  public ModelData_DrawingLeader() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingLeader(), true) {
  }

  public void SetHasLanding(bool theHasLanding) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetHasLanding(swigCPtr, theHasLanding);
  }

  public bool HasLanding() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_HasLanding(swigCPtr);
    return ret;
  }

  public SWIGTYPE_p_ModelData_DrawingArrowType Arrow() {
    // The arrow type comes back as an opaque pointer wrapper that owns it and deletes it on
    // disposal.
    SWIGTYPE_p_ModelData_DrawingArrowType ret = new SWIGTYPE_p_ModelData_DrawingArrowType(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_Arrow(swigCPtr), true);
    return ret;
  }

  public void SetArrow(SWIGTYPE_p_ModelData_DrawingArrowType theArrowType) {
    // A null arrow maps to a zero handle, and a pending native error is rethrown.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetArrow(swigCPtr, SWIGTYPE_p_ModelData_DrawingArrowType.getCPtr(theArrowType));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingLeader.SignType Sign() {
    // Cast from the native int without a check, so an unknown value stays a bare number.
    ModelData_DrawingLeader.SignType ret = (ModelData_DrawingLeader.SignType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_Sign(swigCPtr);
    return ret;
  }

  public void SetSign(ModelData_DrawingLeader.SignType theSignType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetSign(swigCPtr, (int)theSignType);
  }

  public bool IsPositionLeader() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_IsPositionLeader(swigCPtr);
    return ret;
  }

  public ModelData_DrawingLeader.PositionFormType PositionForm() {
    // Same unchecked cast as Sign.
    ModelData_DrawingLeader.PositionFormType ret = (ModelData_DrawingLeader.PositionFormType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_PositionForm(swigCPtr);
    return ret;
  }

  public void SetPositionForm(ModelData_DrawingLeader.PositionFormType thePositionSignType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetPositionForm(swigCPtr, (int)thePositionSignType);
  }

  public bool IsAllAround() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_IsAllAround(swigCPtr);
    return ret;
  }

  public void SetIsAllAround(bool theIsAllAround) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetIsAllAround(swigCPtr, theIsAllAround);
  }

  public void SetBranches(ModelData_DrawingCurveSet theBranches) {
    // Passes the curve set's handle, with null becoming a zero handle, and rethrows a pending
    // native error.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetBranches(swigCPtr, ModelData_DrawingCurveSet.getCPtr(theBranches));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingCurveSet Branches() {
    // Non-owning wrapper: disposing it leaves the native curve set in place. ContentsGeometry and
    // SupplementaryGeometry behave the same way.
    ModelData_DrawingCurveSet ret = new ModelData_DrawingCurveSet(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_Branches(swigCPtr), false);
    return ret;
  }

  public void SetContentsGeometry(ModelData_DrawingCurveSet theContentsGeom) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetContentsGeometry(swigCPtr, ModelData_DrawingCurveSet.getCPtr(theContentsGeom));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingCurveSet ContentsGeometry() {
    ModelData_DrawingCurveSet ret = new ModelData_DrawingCurveSet(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_ContentsGeometry(swigCPtr), false);
    return ret;
  }

  public void SetSupplementaryGeometry(ModelData_DrawingCurveSet theSupGeom) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetSupplementaryGeometry(swigCPtr, ModelData_DrawingCurveSet.getCPtr(theSupGeom));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingCurveSet SupplementaryGeometry() {
    ModelData_DrawingCurveSet ret = new ModelData_DrawingCurveSet(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SupplementaryGeometry(swigCPtr), false);
    return ret;
  }

  public void SetText(ModelData_DrawingText theText) {
    // Passes the text's handle and rethrows a pending native error; the other text setters below
    // do the same.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetText(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText Text() {
    // Non-owning wrapper, like every text getter below.
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_Text(swigCPtr), false);
    return ret;
  }

  public void SetTextAboveLanding(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetTextAboveLanding(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText TextAboveLanding() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_TextAboveLanding(swigCPtr), false);
    return ret;
  }

  public void SetTextUnderLanding(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetTextUnderLanding(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText TextUnderLanding() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_TextUnderLanding(swigCPtr), false);
    return ret;
  }

  public void SetTextAboveBranch(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetTextAboveBranch(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText TextAboveBranch() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_TextAboveBranch(swigCPtr), false);
    return ret;
  }

  public void SetTextUnderBranch(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetTextUnderBranch(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText TextUnderBranch() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_TextUnderBranch(swigCPtr), false);
    return ret;
  }

  public void SetAnnotation(ModelData_DrawingElement theAnnotation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_SetAnnotation(swigCPtr, ModelData_DrawingElement.getCPtr(theAnnotation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingElement Annotation() {
    // Always returned as a base ModelData_DrawingElement wrapper without ownership, whatever type
    // the native element has.
    ModelData_DrawingElement ret = new ModelData_DrawingElement(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_Annotation(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Hides the base static GetTypeId to give the leader's native id.
  /// </summary>
  new public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLeader_GetTypeId();
    return ret;
  }
}

}
