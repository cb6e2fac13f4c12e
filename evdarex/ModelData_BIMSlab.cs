/*
 * Wraps a native slab element, created empty or from a prototype and a transformation, and gets
 * and sets its slab subtype as an integer. A static check reports whether a base object is a slab.
 * The inherited ownership flag governs disposal: an owned native slab is deleted once, the handle
 * is zeroed, and the base is always disposed afterwards.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMSlab : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// Stores the slab pointer locally while the base receives the upcast pointer to the same object.
  /// </summary>
  public ModelData_BIMSlab(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMSlab_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMSlab obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMSlab obj) {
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
  /// Repeated disposal deletes at most once because the flag is cleared before the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMSlab(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMSlab() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMSlab__SWIG_0(), true) {
  }

  /// <summary>
  /// Creates an owned native slab from a prototype and a transformation, then rethrows any recorded
  /// native error.
  /// </summary>
  public ModelData_BIMSlab(ModelData_BIMSlab thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMSlab__SWIG_1(ModelData_BIMSlab.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Each member's position is its native int, with Undefined = 0, so Floor is 3, Roof is 6 and
/// Wearing is 9. Changing the order changes the values sent across.
/// </summary>
public enum SubType {
  Undefined, /**< \brief Undefined subtype */
  ApproachSlab, /*/< \brief A 'APPROACH_SLAB' subtype  */
  BaseSlab, /*/< \brief A 'BASESLAB' subtype  */
  Floor, /*/< \brief A 'FLOOR' subtype  */
  Landing, /*/< \brief A 'LANDING' subtype  */
  Paving, /*/< \brief A 'PAVING' subtype  */
  Roof, /*/< \brief A 'ROOF' subtype  */
  Sidewalk, /*/< \brief A 'SIDEWALK' subtype  */
  TrackSlab, /*/< \brief A 'TRACKSLAB' subtype  */
  Wearing /*/< \brief A 'WEARING' subtype  */
}

  public ModelData_BIMSlab.SubType GetSubType() {
    // A native int outside 0 to 9 becomes an unnamed enum value rather than an exception.
    ModelData_BIMSlab.SubType ret = (ModelData_BIMSlab.SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMSlab_GetSubType(swigCPtr);
    return ret;
  }

  public void SetSubType(ModelData_BIMSlab.SubType theSubType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMSlab_SetSubType(swigCPtr, (int)theSubType);
  }

  /// <summary>
  /// Null is passed as a zero handle, and native errors are rethrown before the result is returned.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMSlab_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
