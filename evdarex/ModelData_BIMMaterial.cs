namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** 
 * \ingroup    ModelData
 * \brief Represents a BIM material.
 */
public class ModelData_BIMMaterial : Base_PublicObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to the public object type; this class keeps the
  /// material-typed pointer.
  /// </summary>
  public ModelData_BIMMaterial(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMMaterial obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native pointer to the caller and disposes the wrapper without freeing the
  /// material. It throws when the wrapper is not the owner.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMMaterial obj) {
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
          // Ownership is dropped before the delete, so a repeated Dispose cannot free the material
          // twice.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMMaterial(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /** \brief Constructor. */
  public ModelData_BIMMaterial() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMMaterial(), true) {
  }

  /** \brief Gets the name of the BIM material. */
  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_Name(swigCPtr);
    // The returned string wrapper owns its native memory, so each call yields a separate object
    // for the caller to dispose.
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }

  /** \brief Sets the name of the BIM material. */
  public void SetName(Base_UTF16String theName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_SetName(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /** \brief Gets the description of the BIM material. */
  public Base_UTF16String Description() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_Description(swigCPtr);
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }

  /** \brief Sets the description of the BIM material. */
  public void SetDescription(Base_UTF16String theDescription) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_SetDescription(swigCPtr, Base_UTF16String.getCPtr(theDescription));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /** \brief Gets the category of the BIM material. */
  public Base_UTF16String Category() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_Category(swigCPtr);
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }

  /** \brief Sets the category of the BIM material. */
  public void SetCategory(Base_UTF16String theCategory) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_SetCategory(swigCPtr, Base_UTF16String.getCPtr(theCategory));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /** \brief Sets an appearance of the BIM material. */
  public void SetAppearance(ModelData_Appearance theAppearance) {
    // No pending-exception check follows this call, unlike the string setters.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_SetAppearance(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
  }

  /** \brief Gets the appearance of the BIM material. */
  public ModelData_Appearance Appearance() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_Appearance(swigCPtr);
    // A zero native pointer is returned as null, so callers must allow a material without an
    // appearance.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  /** \brief Gets the model object properties. */
  public ModelData_BIMPropertyLibrary Properties() {
    // The returned library wrapper owns what the native call returns and frees it when disposed.
    // The pointer is not checked for zero.
    ModelData_BIMPropertyLibrary ret = new ModelData_BIMPropertyLibrary(EvdaRexCorePINVOKE.evdarex_ModelData_BIMMaterial_Properties(swigCPtr), true);
    return ret;
  }

}

}
