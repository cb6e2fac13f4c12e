/*
 * Wraps a native surface texture requirement attribute so managed code can read and change its
 * precedence, specification limit, filter name, short and long wave filters, surface parameter,
 * evaluation length, comparison rule and limit value. Each accessor passes the stored handle to a
 * matching EvdaRexCorePINVOKE function, and enum members are cast to and from int at that
 * boundary. A wrapper either owns its native object or only refers to it. Dispose, swigRelease and
 * the base class use that ownership flag together so the native object is deleted at most once.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMISurfaceTextureRequirementAttribute : ModelData_PMISemanticAttribute {
  /// <summary>
  /// Handle to the native object as this class addresses it; the base class is given the upcast
  /// pointer instead, so each level keeps the pointer its own native calls expect.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The base
  /// constructor runs first with the upcast pointer, then this class stores the original one.
  /// </summary>
  public ModelData_PMISurfaceTextureRequirementAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMISurfaceTextureRequirementAttribute obj) {
    // A null wrapper becomes a zero HandleRef, so native calls receive a null pointer instead of
    // the managed call throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMISurfaceTextureRequirementAttribute obj) {
    if (obj != null) {
      // Only an owning wrapper can hand its native object over; asking a borrowing wrapper throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose drops the handle without deleting the
      // native object; the returned handle stays valid and the caller becomes responsible for it.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock keeps concurrent Dispose calls on one object apart; after the first pass the handle
    // is zero, so later calls skip deletion and only reach the base.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated Dispose can never delete the
          // same native object twice.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISurfaceTextureRequirementAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base disposal runs after this level has let go of its handle, and it runs even when
      // nothing was owned here.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors create a new native object and pass true, so the new wrapper owns it
  /// and deletes it on disposal.
  /// </summary>
  public ModelData_PMISurfaceTextureRequirementAttribute() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMISurfaceTextureRequirementAttribute__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum is cast to int, so its numbers must match the native ones; for example
  /// SurfaceParameterType.Wp is sent as 100.
  /// </summary>
  public ModelData_PMISurfaceTextureRequirementAttribute(uint thePrecedence, ModelData_PMISurfaceTextureRequirementAttribute.SurfaceParameterType theParameter, double theLimitValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMISurfaceTextureRequirementAttribute__SWIG_1(thePrecedence, (int)theParameter, theLimitValue), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_GetTypeId();
    return ret;
  }

  public void SetPrecedence(uint thePrecedence) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetPrecedence(swigCPtr, thePrecedence);
  }

  public uint Precedence() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_Precedence(swigCPtr);
    return ret;
  }

  public void SetSpecificationLimit(ModelData_PMISurfaceTextureRequirementAttribute.SpecificationLimitType theLimit) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetSpecificationLimit(swigCPtr, (int)theLimit);
  }

  public ModelData_PMISurfaceTextureRequirementAttribute.SpecificationLimitType SpecificationLimit() {
    // The int from native code is cast straight back; a number that is no declared member still
    // yields an enum value without an error.
    ModelData_PMISurfaceTextureRequirementAttribute.SpecificationLimitType ret = (ModelData_PMISurfaceTextureRequirementAttribute.SpecificationLimitType)EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SpecificationLimit(swigCPtr);
    return ret;
  }

  public void SetFilterName(Base_UTF16String theFilterName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetFilterName(swigCPtr, Base_UTF16String.getCPtr(theFilterName));
    // If the native call recorded an exception, it is rethrown here as a managed exception right
    // after the call.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String FilterName() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_FilterName(swigCPtr);
      // The result is wrapped with the ownership flag set to true, so each call produces a new
      // string wrapper that the caller should dispose.
      return new Base_UTF16String(cPtr, true);
  }

  public void SetShortWaveFilter(double theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetShortWaveFilter(swigCPtr, theValue);
  }

  public double ShortWaveFilter() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_ShortWaveFilter(swigCPtr);
    return ret;
  }

  public void SetLongWaveFilter(double theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetLongWaveFilter(swigCPtr, theValue);
  }

  public double LongWaveFilter() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_LongWaveFilter(swigCPtr);
    return ret;
  }

  public void SetSurfaceParameter(ModelData_PMISurfaceTextureRequirementAttribute.SurfaceParameterType theParameter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetSurfaceParameter(swigCPtr, (int)theParameter);
  }

  public ModelData_PMISurfaceTextureRequirementAttribute.SurfaceParameterType SurfaceParameter() {
    ModelData_PMISurfaceTextureRequirementAttribute.SurfaceParameterType ret = (ModelData_PMISurfaceTextureRequirementAttribute.SurfaceParameterType)EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SurfaceParameter(swigCPtr);
    return ret;
  }

  public void SetEvaluationLength(double theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetEvaluationLength(swigCPtr, theValue);
  }

  public double EvaluationLength() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_EvaluationLength(swigCPtr);
    return ret;
  }

  public void SetComparisonRule(ModelData_PMISurfaceTextureRequirementAttribute.ComparisonRuleType theRule) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetComparisonRule(swigCPtr, (int)theRule);
  }

  public ModelData_PMISurfaceTextureRequirementAttribute.ComparisonRuleType ComparisonRule() {
    ModelData_PMISurfaceTextureRequirementAttribute.ComparisonRuleType ret = (ModelData_PMISurfaceTextureRequirementAttribute.ComparisonRuleType)EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_ComparisonRule(swigCPtr);
    return ret;
  }

  public void SetLimitValue(double theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_SetLimitValue(swigCPtr, theValue);
  }

  public double LimitValue() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISurfaceTextureRequirementAttribute_LimitValue(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SixteenPercent has the value 0, so a zero from native code reads back as SixteenPercent.
  /// </summary>
  public enum ComparisonRuleType {
    SixteenPercent = 0,
    Max = 1
  }

  public enum SpecificationLimitType {
    /// <summary>
    /// UndefinedLimit is 0, the member a zero from native code maps to.
    /// </summary>
    UndefinedLimit = 0,
    Upper = 1,
    Lower = 2
  }

  /// <summary>
  /// Members are numbered in blocks by leading letter: R from 1 to 9, W from 100 to 108, P from 200
  /// to 208 and N from 300 to 311, with UndefinedParameter at 0. Within the R, W and P blocks the
  /// suffixes repeat in the same order, so Wa is Ra plus 99 (6 to 105) and Pa is Ra plus 199 (6 to
  /// 205).
  /// </summary>
  public enum SurfaceParameterType {
    UndefinedParameter = 0,
    Rp = 1,
    Rv = 2,
    Rz = 3,
    Rc = 4,
    Rt = 5,
    Ra = 6,
    Rq = 7,
    Rsk = 8,
    Rku = 9,
    Wp = 100,
    Wv = 101,
    Wz = 102,
    Wc = 103,
    Wt = 104,
    Wa = 105,
    Wq = 106,
    Wsk = 107,
    Wku = 108,
    Pp = 200,
    Pv = 201,
    Pz = 202,
    Pc = 203,
    Pt = 204,
    Pa = 205,
    Pq = 206,
    Psk = 207,
    Pku = 208,
    N1 = 300,
    N2 = 301,
    N3 = 302,
    N4 = 303,
    N5 = 304,
    N6 = 305,
    N7 = 306,
    N8 = 307,
    N9 = 308,
    N10 = 309,
    N11 = 310,
    N12 = 311
  }

}
}
