/*
 * Wraps a native PMI data object that joins a graphical element, a semantic element, a property
 * table and a PMI type. It can be built empty, from a graphical element, from a type, or from a
 * type and a name. The enum type crosses the native boundary as an int in both directions. Getters
 * return new owning wrappers each time, or null when the native side returns a zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIData : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps cPtr for its own calls.
  /// </summary>
  public ModelData_PMIData(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIData obj) {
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
  /// The native object is deleted once, through this class's delete call. The flag is cleared
  /// first, so the base disposal that follows does not treat the object as owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructors that pass a Base_UTF16String or an initialized value check afterwards for an
  /// exception recorded by the native layer and rethrow it. The wrapper already holds the returned
  /// pointer when this check runs.
  /// </summary>
  private ModelData_PMIData(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIData__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PMIData(ModelData_PMIGraphicalElement theElement) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIData__SWIG_1(ModelData_PMIGraphicalElement.getCPtr(theElement)), true) {
  }

  /// <summary>
  /// The enum's numeric value is passed to the native call as it is.
  /// </summary>
  public ModelData_PMIData(ModelData_PMIType theType) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIData__SWIG_2((int)theType), true) {
  }

  public ModelData_PMIData(ModelData_PMIType theType, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIData__SWIG_3((int)theType, Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_GetTypeId();
    return ret;
  }

  public void SetGraphicalElement(ModelData_PMIGraphicalElement theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_SetGraphicalElement(swigCPtr, ModelData_PMIGraphicalElement.getCPtr(theElement));
  }

  /// <summary>
  /// A new wrapper owning the returned pointer is made on each call, so two calls give two distinct
  /// managed objects; a zero pointer gives null.
  /// </summary>
  public ModelData_PMIGraphicalElement GraphicalElement() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_GraphicalElement(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIGraphicalElement(cPtr, true);
  }

  public void SetSemanticElement(ModelData_PMISemanticElement theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_SetSemanticElement(swigCPtr, ModelData_PMISemanticElement.getCPtr(theElement));
  }

  public ModelData_PMISemanticElement SemanticElement() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_SemanticElement(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMISemanticElement(cPtr, true);
  }

  /// <summary>
  /// Passes the table by pointer only; a null table is sent as a zero pointer by getCPtr.
  /// </summary>
  public void AddProperties(ModelData_PropertyTable theProperties) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_AddProperties(swigCPtr, ModelData_PropertyTable.getCPtr(theProperties));
  }

  public ModelData_PropertyTable Properties() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_Properties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PropertyTable(cPtr, true);
  }

  public void SetType(ModelData_PMIType theType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_SetType(swigCPtr, (int)theType);
  }

  /// <summary>
  /// The native int is cast to the enum without any range check, so a value with no named member
  /// still comes back as a ModelData_PMIType.
  /// </summary>
  public ModelData_PMIType Type() {
    ModelData_PMIType ret = (ModelData_PMIType)EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_Type(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIData_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The public default constructor goes through the private one with a new
  /// ModelData_BaseObject.initialized value, and so it also gets that constructor's
  /// pending-exception check.
  /// </summary>
  public ModelData_PMIData() : this(new ModelData_BaseObject.initialized()) {
  }

}
}
