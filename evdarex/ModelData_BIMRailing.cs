/*
 * Wraps a native railing element, created either empty or from a prototype and a transformation,
 * and exposes its subtype and a static type test. The subtype crosses the native boundary as the
 * enum's integer value. As in the other element wrappers, the owning flag decides whether Dispose
 * deletes the native object before the base is disposed.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMRailing : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the railing pointer, so both layers
  /// refer to one native object.
  /// </summary>
  public ModelData_BIMRailing(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMRailing_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMRailing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMRailing obj) {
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
  /// Clearing the flag before the delete and zeroing the handle makes repeated calls harmless;
  /// base.Dispose runs every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMRailing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMRailing() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMRailing__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native railing from a prototype and a transformation. A native error is
  /// rethrown only after the wrapper already holds the new pointer.
  /// </summary>
  public ModelData_BIMRailing(ModelData_BIMRailing thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMRailing__SWIG_1(ModelData_BIMRailing.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Values map to native ints by position starting at Undefined = 0, so HandRail is 4. Reordering or
/// inserting members changes what the native side receives.
/// </summary>
public enum SubType {
  Undefined, /**< \brief Undefined subtype */
  Balustrade, /*/< \brief A 'BALUSTRADE' subtype  */
  Fence, /*/< \brief A 'FENCE' subtype  */
  GuardRail, /*/< \brief A 'GUARDRAIL' subtype  */
  HandRail /*/< \brief A 'HANDRAIL' subtype  */
}

  public ModelData_BIMRailing.SubType GetSubType() {
    // A plain cast, so a native int outside 0 to 4 gives an unnamed enum value rather than an
    // error.
    ModelData_BIMRailing.SubType ret = (ModelData_BIMRailing.SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMRailing_GetSubType(swigCPtr);
    return ret;
  }

  public void SetSubType(ModelData_BIMRailing.SubType theSubType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMRailing_SetSubType(swigCPtr, (int)theSubType);
  }

  /// <summary>
  /// Static test on any base object, with null sent as a zero handle. Native errors are rethrown
  /// before the result is returned.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMRailing_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
