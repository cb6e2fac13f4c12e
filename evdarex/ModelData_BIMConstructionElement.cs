/*
 * Wraps a native construction element, the shared base of the beam and column wrappers. It adds
 * only lifetime handling and a static type test. Geometry, transformation and material access are
 * inherited from ModelData_BIMGeometryElement.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMConstructionElement : ModelData_BIMGeometryElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, and this class keeps the original one in swigCPtr.
  /// </summary>
  public ModelData_BIMConstructionElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMConstructionElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMConstructionElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMConstructionElement obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMConstructionElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMConstructionElement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMConstructionElement(), true) {
  }

  /// <summary>
  /// theElement = the BIM element to compare with ModelData::BIMConstructionElement.
  ///
  /// Checks if the given element has ModelData::BIMConstructionElement type or a type derived from BIMConstructionElement.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    // CompareType takes the base-object pointer, so it can test wrappers returned under a base
    // type, such as iterator results. A null argument is sent as a zero handle.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMConstructionElement_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
