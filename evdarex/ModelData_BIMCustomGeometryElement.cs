/*
 * Wraps a native custom geometry element so managed code can create one, read and set its type
 * string, and test whether a base object is of this kind. Each instance holds a handle to the
 * native object plus an ownership flag inherited from the base class. Dispose deletes the native
 * object only when it is owned, and swigRelease passes ownership to the caller before disposing.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** 
 * \ingroup    ModelData
 * \brief Custom geometry element.
 */
public class ModelData_BIMCustomGeometryElement : ModelData_BIMGeometryElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer while this class keeps the original one, so both
  /// levels address the same native object.
  /// </summary>
  public ModelData_BIMCustomGeometryElement(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMCustomGeometryElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMCustomGeometryElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMCustomGeometryElement obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first makes Dispose below drop the handle without deleting the native
      // object, which now belongs to the caller.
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
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMCustomGeometryElement(swigCPtr);
        }
        // Zeroing the handle makes a repeated Dispose skip deletion here.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** \brief Constructor. */
  public ModelData_BIMCustomGeometryElement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMCustomGeometryElement(), true) {
  }

  /** \brief Returns the element type. */
  public Base_UTF16String Type() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMCustomGeometryElement_Type(swigCPtr);
    // The string is marked as owned, so disposing it frees the native result.
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }

  /** \brief Sets the element type. */
  public void SetType(Base_UTF16String theType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMCustomGeometryElement_SetType(swigCPtr, Base_UTF16String.getCPtr(theType));
    // A native error raised during the call is rethrown here as a managed exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /** \brief Returns true if an element is a custom geometry element. */
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMCustomGeometryElement_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
