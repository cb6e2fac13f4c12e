namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** 
 * \ingroup    ModelData
 * \brief A Furnishing is furnishing goods; such as furniture, fixtures, or wall hangings, or all purpose is to make an object or room more suitable for human habitation.
 */
public class ModelData_BIMFurniture : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base holds the upcast pointer; this class keeps the furniture-typed pointer for its own
  /// calls.
  /// </summary>
  public ModelData_BIMFurniture(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMFurniture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMFurniture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller: throws if the wrapper does not own the object, returns a zero
  /// handle for null, and otherwise disposes the wrapper without deleting the native furniture.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMFurniture obj) {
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
          // Cleared first so the native delete happens at most once per wrapper.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMFurniture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** \brief Constructor. */
  public ModelData_BIMFurniture() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMFurniture__SWIG_0(), true) {
  }

  /** \brief Copies the prototype. */
  public ModelData_BIMFurniture(ModelData_BIMFurniture thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMFurniture__SWIG_1(ModelData_BIMFurniture.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    // A native failure in the copy is rethrown only after the object has been allocated.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /** \brief Returns the subtype. */
  public SubType GetSubType() {
    // Cast without a range check; a native value outside 0..8 becomes an unnamed SubType.
    SubType ret = (SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMFurniture_GetSubType(swigCPtr);
    return ret;
  }

  /** \brief Sets the subtype. */
  public void SetSubType(SubType theSubType) {
    // Passed as int, so SubType numbers must stay in step with the native enum.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMFurniture_SetSubType(swigCPtr, (int)theSubType);
  }

  /** \brief Returns true if an element is a furniture. */
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMFurniture_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /**
  * \brief Possible furnishing types.
  */
  public enum SubType {
    /** \brief Undefined. */
    Undefined = 0,
    /** \brief Bed. */
    Bed = 1,
    /** \brief Chair. */
    Chair = 2,
    /** \brief Desk. */
    Desk = 3,
    /** \brief File cabinet. */
    FileCabinet = 4,
    /** \brief Shelf. */
    Shelf = 5,
    /** \brief Sofa. */
    Sofa = 6,
    /** \brief Table. */
    Table = 7,
    /** \brief Technical cabinet. */
    TechnicalCabinet = 8
  };

}

}
