namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** 
 * \ingroup    ModelData
 * \brief A Door is an opening or passage for allowing people, vehicular and / or something to go into or out of a building or part of a building, typically having one (or more) panel(s) of wood, metal, glass, etc., which swings or rolls back and forth.
 */
public class ModelData_BIMDoor : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to its own type; this class keeps the original pointer for
  /// door-specific calls.
  /// </summary>
  public ModelData_BIMDoor(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMDoor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMDoor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native pointer to the caller. After this the wrapper is disposed and frees
  /// nothing. Throws if it never owned the object; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMDoor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the wrapper is already disposed or released, so repeated Dispose calls
      // only reach the base.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMDoor(swigCPtr);
        }
        // The handle is zeroed even when it is not owned, so later calls pass a zero pointer and
        // not a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** \brief Constructor. */
  public ModelData_BIMDoor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMDoor__SWIG_0(), true) {
  }

  /** \brief Copies the prototype. */
  public ModelData_BIMDoor(ModelData_BIMDoor thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMDoor__SWIG_1(ModelData_BIMDoor.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    // The native door is already created when this check runs, so a rethrown error comes after
    // allocation.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /** \brief Returns the operation type. */
  public OperationType GetOperationType() {
    // The native int is cast without a range check. A value outside 0..23 gives an unnamed
    // OperationType, not an exception.
    OperationType ret = (OperationType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMDoor_GetOperationType(swigCPtr);
    return ret;
  }

  /** \brief Sets the operation type. */
  public void SetOperationType(OperationType theOperationType) {
    // The enum travels as its int value, so the numbers in OperationType must match the native
    // ones exactly.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMDoor_SetOperationType(swigCPtr, (int)theOperationType);
  }

  /** \brief Returns the subtype. */
  public SubType GetSubType() {
    SubType ret = (SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMDoor_GetSubType(swigCPtr);
    return ret;
  }

  /** \brief Sets the subtype. */
  public void SetSubType(SubType theSubType) {
    // SubType is sent as its int value (0..5), so renumbering a member changes what the native
    // side stores.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMDoor_SetSubType(swigCPtr, (int)theSubType);
  }

  /** \brief Returns true if an element is a door. */
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    // A null element is passed as a zero handle; whatever happens then is decided natively, and a
    // native error is rethrown below.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMDoor_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /**
  * \brief Possible door opening kinds.
  */
  public enum OperationType {
    /** \brief Undefined. */
    Undefined = 0,
    /** \brief Double panel double swing. */
    DoublePanelDoubleSwing = 1,
    /** \brief Double panel folding. */
    DoublePanelFolding = 2,
    /** \brief Double panel lifting vertical. */
    DoublePanelLiftingVertical = 3,
    /** \brief Double panel single swing. */
    DoublePanelSingleSwing = 4,
    /** \brief Double panel single swing opposite left. */
    DoublePanelSingleSwingOppositeLeft = 5,
    /** \brief Double panel single swing opposite right. */
    DoublePanelSingleSwingOppositeRight = 6,
    /** \brief Double panel sliding. */
    DoublePanelSliding = 7,
    /** \brief Double swing left. */
    DoubleSwingLeft = 8,
    /** \brief Double swing right. */
    DoubleSwingRight = 9,
    /** \brief Folding to left. */
    FoldingToLeft = 10,
    /** \brief Folding to right. */
    FoldingToRight = 11,
    /** \brief Lifting horizontal. */
    LiftingHorizontal = 12,
    /** \brief Lifting vertical left. */
    LiftingVerticalLeft = 13,
    /** \brief Lifting vertical right. */
    LiftingVerticalRight = 14,
    /** \brief Revolving horizontal. */
    RevolvingHorizontal = 15,
    /** \brief Revolving vertical. */
    RevolvingVertical = 16,
    /** \brief Rolling up. */
    RollingUp = 17,
    /** \brief Single swing left. */
    SingleSwingLeft = 18,
    /** \brief Single swing right. */
    SingleSwingRight = 19,
    /** \brief Sliding to left. */
    SlidingToLeft = 20,
    /** \brief Sliding to right. */
    SlidingToRight = 21,
    /** \brief Swing fixed left. */
    SwingFixedLeft = 22,
    /** \brief Swing fixed right. */
    SwingFixedRight = 23
  };

 /**
  * \brief Possible door style kinds.
  */
  public enum SubType {
    /** \brief Undefined. */
    Undefined = 0,
    /** \brief General. */
    General = 1,
    /** \brief Boom barrier. */
    BoomBarrier = 2,
    /** \brief Gate style door. */
    Gate = 3,
    /** \brief Trapdoor. */
    Trapdoor = 4,
    /** \brief Turnstile. */
    Turnstile = 5
  };

}

}
