namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** 
 * \ingroup    ModelData
 * \brief A plate is structural elements of metal (or other material) that is usually relatively thin with respect to a longitudinal or transverse profile
 */
public class ModelData_BIMPlate : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer; this class keeps the plate-typed pointer for plate
  /// calls.
  /// </summary>
  public ModelData_BIMPlate(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMPlate_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMPlate obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller. It throws when the wrapper is not the owner and returns a zero
  /// handle for null; otherwise the wrapper is disposed but the native plate is kept.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMPlate obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership goes false before the delete, so the plate is freed at most once.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMPlate(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** \brief Constructor. */
  public ModelData_BIMPlate() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMPlate__SWIG_0(), true) {
  }

  /** \brief Copies the prototype. */
  public ModelData_BIMPlate(ModelData_BIMPlate thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMPlate__SWIG_1(ModelData_BIMPlate.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    // The copy is already allocated when a native error is rethrown here.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /** \brief Returns the subtype. */
  public SubType GetSubType() {
    // No range check; a native value outside 0..9 becomes an unnamed SubType.
    SubType ret = (SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMPlate_GetSubType(swigCPtr);
    return ret;
  }

  /** \brief Sets the subtype. */
  public void SetSubType(SubType theSubType) {
    // Sent as int, so the SubType numbers must match the native enum.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMPlate_SetSubType(swigCPtr, (int)theSubType);
  }

  /** \brief Returns true if an element is a plate. */
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMPlate_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /**
  * \brief Possible plate types.
  */
  public enum SubType {
    /** \brief Undefined. */
    Undefined = 0,
    /** \brief Base plate. */
    BasePlate = 1,
    /** \brief Cover plate. */
    CoverPlate = 2,
    /** \brief Curtain panel. */
    CurtainPanel = 3,
    /** \brief Flange plate. */
    FlangePlate = 4,
    /** \brief Gusset plate. */
    GussetPlate = 5,
    /** \brief Sheet. */
    Sheet = 6,
    /** \brief Splice plate. */
    SplicePlate = 7,
    /** \brief Stiffener plate. */
    StiffenerPlate = 8,
    /** \brief Web plate. */
    WebPlate = 9
  };

}

}
