/*
 * Wraps a native roof element, created empty or from a prototype and a transformation, and reads
 * and writes its roof subtype as an integer. It also offers a static test of whether a base object
 * is a roof. Ownership follows the inherited flag: Dispose deletes the native roof only when this
 * wrapper owns it, then disposes the base. swigRelease gives that ownership up without deleting.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMRoof : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the roof-typed pointer here while the base stores the upcast one.
  /// </summary>
  public ModelData_BIMRoof(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMRoof_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMRoof obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag first makes Dispose skip the delete, so the returned handle stays valid for
  /// the new owner. Throws when nothing is owned.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMRoof obj) {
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
  /// Later calls find a zero handle and delete nothing, but base.Dispose still runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMRoof(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMRoof() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMRoof__SWIG_0(), true) {
  }

  /// <summary>
  /// The new native roof is owned here, and a recorded native error is rethrown after construction.
  /// </summary>
  public ModelData_BIMRoof(ModelData_BIMRoof thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMRoof__SWIG_1(ModelData_BIMRoof.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Positions double as native ints, counting from Undefined = 0, so FlatRoof is 4 and ShedRoof is
/// 13. Adding or reordering members shifts these numbers.
/// </summary>
public enum SubType {
  Undefined, /**< \brief Undefined subtype */
  BarrelRoof, /*/< \brief A 'BARREL_ROOF' subtype  */
  ButterflyRoof, /*/< \brief A 'BUTTERFLY_ROOF' subtype  */
  DomeRoof, /*/< \brief A 'DOME_ROOF' subtype  */
  FlatRoof, /*/< \brief A 'FLAT_ROOF' subtype  */
  Freeform, /*/< \brief A 'FREEFORM' subtype  */
  GableRoof, /*/< \brief A 'GABLE_ROOF' subtype  */
  GambrelRoof, /*/< \brief A 'GAMBREL_ROOF' subtype  */
  HippedGableRoof, /*/< \brief A 'HIPPED_GABLE_ROOF' subtype  */
  HipRoof, /*/< \brief A 'HIP_ROOF' subtype  */
  MansardRoof, /*/< \brief A 'MANSARD_ROOF' subtype  */
  PavilionRoof, /*/< \brief A 'PAVILION_ROOF' subtype  */
  RainbowRoof, /*/< \brief A 'RAINBOW_ROOF' subtype  */
  ShedRoof /*/< \brief A 'SHED_ROOF' subtype  */
}

  public ModelData_BIMRoof.SubType GetSubType() {
    // An int outside 0 to 13 is cast without complaint to an unnamed enum value.
    ModelData_BIMRoof.SubType ret = (ModelData_BIMRoof.SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMRoof_GetSubType(swigCPtr);
    return ret;
  }

  public void SetSubType(ModelData_BIMRoof.SubType theSubType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMRoof_SetSubType(swigCPtr, (int)theSubType);
  }

  /// <summary>
  /// Accepts any base object, with null sent as a zero handle, and rethrows native errors before
  /// returning.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMRoof_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
