/*
 * Wraps a native poly representation object in a managed class. It keeps its own HandleRef to the
 * native pointer, and the base class gets a separately upcast pointer. Constructors build the
 * native object through PINVOKE entry points, then chain to the pointer constructor with ownership
 * set. Methods pass the stored handle to the native side. Dispose deletes the native object only
 * while ownership is held, and swigRelease drops ownership first so the pointer can be handed to a
 * caller.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PolyRepresentation : ModelData_Representation {
  /// <summary>
  /// Native pointer typed as this class; the base class receives the upcast pointer from the
  /// constructor below instead.
  /// </summary>
  private HandleRef swigCPtr;

  public ModelData_PolyRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PolyRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyRepresentation obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PolyRepresentation obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose only zeroes the handle without deleting
      // the native object; the returned pointer stays valid and the caller takes over its
      // lifetime.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent disposal, and the flag is reset before the delete call, so a
    // second Dispose cannot delete the same object twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PolyRepresentation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private ModelData_PolyRepresentation(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PolyRepresentation__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    // Errors raised during native construction are queued, not thrown, so they are rethrown here
    // once the wrapper exists.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PolyRepresentation(ModelData_BRepRepresentation theRef, ModelAlgo_BRepMesherParameters theParameters, bool theComputeImmediately) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PolyRepresentation__SWIG_1(ModelData_BRepRepresentation.getCPtr(theRef), ModelAlgo_BRepMesherParameters.getCPtr(theParameters), theComputeImmediately), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PolyRepresentation(ModelData_BRepRepresentation theRef, ModelAlgo_BRepMesherParameters theParameters) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PolyRepresentation__SWIG_2(ModelData_BRepRepresentation.getCPtr(theRef), ModelAlgo_BRepMesherParameters.getCPtr(theParameters)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PolyRepresentation(ModelData_BRepRepresentation theRef) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PolyRepresentation__SWIG_3(ModelData_BRepRepresentation.getCPtr(theRef)), true) {
  }

  public ModelData_PolyRepresentation(ModelData_PolyShape theNode) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PolyRepresentation__SWIG_4(ModelData_PolyShape.getCPtr(theNode)), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PolyRepresentation_GetTypeId();
    return ret;
  }

  public void Add(ModelData_PolyShape theShape) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PolyRepresentation_Add(swigCPtr, ModelData_PolyShape.getCPtr(theShape));
  }

  public ModelData_PolyShapeList Get() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyRepresentation_Get(swigCPtr);
    // The list wrapper is created with ownership set, so disposing it calls the list's delete
    // entry point.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyShapeList(cPtr, true);
  }

  public void Clear() {
    EvdaRexCorePINVOKE.evdarex_ModelData_PolyRepresentation_Clear(swigCPtr);
  }

  public static ModelData_PolyRepresentation Cast(ModelData_Representation theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyRepresentation_Cast(ModelData_Representation.getCPtr(theBase));
    // A zero result becomes null, which means the base object is not this type; otherwise a new
    // owning wrapper is returned on each call.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyRepresentation(cPtr, true);
  }

  /// <summary>
  /// The parameterless form routes through the private tag constructor so that the
  /// pending-exception check still runs.
  /// </summary>
  public ModelData_PolyRepresentation() : this(new ModelData_BaseObject.initialized()) {
  }
}

}
