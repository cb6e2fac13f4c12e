namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Each wrapper level keeps its own handle. The base gets the upcast pointer, this class keeps the
/// pointer as received, and both levels share one ownership flag.
/// </summary>
public class ModelData_BIMGeometryElement : ModelData_BIMElement {
  private HandleRef swigCPtr;

  public ModelData_BIMGeometryElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMGeometryElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own the
  /// object, and returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMGeometryElement obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag must be cleared before Dispose, or Dispose would delete the native object whose
      // handle is being returned.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two Dispose calls from both deleting. Zeroing the handle makes later calls
  /// no-ops.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared before deleting, so base.Dispose below finds it false and does not
          // delete the same object again through its upcast pointer.
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMGeometryElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMGeometryElement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMGeometryElement(), true) {
  }

  /// <summary>
  /// Returns a model.
  /// </summary>
  public ModelData_Model Geometry() {
    // The returned wrapper is created as owner, so disposing it frees the native object it holds.
    ModelData_Model ret = new ModelData_Model(EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_Geometry(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// theGeometry = model
  ///
  /// Sets the geometry.
  /// </summary>
  public void SetGeometry(ModelData_Model theGeometry) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_SetGeometry(swigCPtr, ModelData_Model.getCPtr(theGeometry));
    // Native errors are queued rather than thrown across the boundary. This rethrows them as
    // managed exceptions.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a transformation between the local coordinate system of the element and its parent element.
  /// </summary>
  public ModelData_Transformation Transformation() {
    ModelData_Transformation ret = new ModelData_Transformation(EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_Transformation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// theTransformation = transformation
  ///
  /// Sets the transformation.
  /// </summary>
  public void SetTransformation(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_SetTransformation(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a BIM material of the element.
  /// </summary>
  public ModelData_BIMMaterial Material() {
    ModelData_BIMMaterial ret = new ModelData_BIMMaterial(EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_Material(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// theMaterial = material
  ///
  /// Sets the BIM material of the element.
  /// </summary>
  public void SetMaterial(ModelData_BIMMaterial theMaterial) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_SetMaterial(swigCPtr, ModelData_BIMMaterial.getCPtr(theMaterial));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a prototype of the element.
  /// </summary>
  public ModelData_BIMGeometryElement Prototype() {
    ModelData_BIMGeometryElement ret = new ModelData_BIMGeometryElement(EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_Prototype(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// theElement = the BIM element to compare with ModelData::BIMGeometryElement.
  ///
  /// Checks if the given element has ModelData::BIMGeometryElement type or a type derived from BIMGeometryElement.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    // A null argument reaches native code as a zero pointer.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMGeometryElement_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
