/*
 * Wraps a native stair element, created empty or from a prototype and a transformation, and gets
 * and sets its stair subtype as the enum's integer value. A static check reports whether a base
 * object is a stair. The inherited ownership flag decides whether Dispose deletes the native stair
 * before the base is disposed. swigRelease hands that ownership to the caller without deleting the
 * object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMStair : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while the stair pointer is kept here for member calls.
  /// </summary>
  public ModelData_BIMStair(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMStair_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMStair obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before Dispose so the returned handle is not deleted. Throws when this
  /// wrapper does not own the memory.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMStair obj) {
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
  /// The flag and the zeroed handle make a second call a no-op for the native side; base.Dispose
  /// still runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMStair(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMStair() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMStair__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds an owned native stair from a prototype and a transformation, then rethrows any recorded
  /// native error.
  /// </summary>
  public ModelData_BIMStair(ModelData_BIMStair thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMStair__SWIG_1(ModelData_BIMStair.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

/// <summary>
/// Native ints follow declaration order from Undefined = 0: Ladder is 5, SpiralStair is 8 and
/// TwoStraightRunStair is 15. Inserting or reordering members breaks the mapping to the native
/// side.
/// </summary>
public enum SubType {
  Undefined, /**< \brief Undefined subtype */
  CurvedRunStair, /*/< \brief A 'CURVED_RUN_STAIR' subtype  */
  DoubleReturnStair, /*/< \brief A 'DOUBLE_RETURN_STAIR' subtype  */
  HalfTurnStair, /*/< \brief A 'HALF_TURN_STAIR' subtype  */
  HalfWindingStair, /*/< \brief A 'HALF_WINDING_STAIR' subtype  */
  Ladder, /*/< \brief A 'LADDER' subtype  */
  QuarterTurnStair, /*/< \brief A 'QUARTER_TURN_STAIR' subtype  */
  QuarterWindingStair, /*/< \brief A 'QUARTER_WINDING_STAIR' subtype  */
  SpiralStair, /*/< \brief A 'SPIRAL_STAIR' subtype  */
  StraightRunStair, /*/< \brief A 'STRAIGHT_RUN_STAIR' subtype  */
  ThreeQuarterTurnStair, /*/< \brief A 'THREE_QUARTER_TURN_STAIR' subtype  */
  ThreeQuarterWindingStair, /*/< \brief A 'THREE_QUARTER_WINDING_STAIR' subtype  */
  TwoCurvedRunStair, /*/< \brief A 'TWO_CURVED_RUN_STAIR' subtype  */
  TwoQuarterTurnStair, /*/< \brief A 'TWO_QUARTER_TURN_STAIR' subtype  */
  TwoQuarterWindingStair, /*/< \brief A 'TWO_QUARTER_WINDING_STAIR' subtype  */
  TwoStraightRunStair /*/< \brief A 'TWO_STRAIGHT_RUN_STAIR' subtype  */
}

  public ModelData_BIMStair.SubType GetSubType() {
    // Any native int outside 0 to 15 is cast to an unnamed enum value without error.
    ModelData_BIMStair.SubType ret = (ModelData_BIMStair.SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMStair_GetSubType(swigCPtr);
    return ret;
  }

  public void SetSubType(ModelData_BIMStair.SubType theSubType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMStair_SetSubType(swigCPtr, (int)theSubType);
  }

  /// <summary>
  /// Null arrives natively as a zero handle, and native errors are rethrown before the result is
  /// returned.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMStair_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
