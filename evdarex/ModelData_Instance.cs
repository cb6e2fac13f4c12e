/*
 * Wraps an unmanaged instance in an assembly and lets a visitor walk it. Accept calls VisitEnter,
 * recurses into the items the element iterator yields if VisitEnter allowed it, and then calls
 * VisitLeave. Transformation and Cast return new owning wrappers, or null for a zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// An occurrence of a part or an assembly inside an assembly.
/// </summary>
public class ModelData_Instance : ModelData_SceneGraphElement {
  private HandleRef swigCPtr;

  public ModelData_Instance(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Instance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Dispatches on this type, as ModelData_Assembly does; the element iterator of an instance yields
  /// the element it refers to.
  /// </summary>
  public override void Accept(ModelData_Model.ElementVisitor theVisitor) {
    // When VisitEnter returns false the children are skipped, but VisitLeave below still runs, so
    // enter and leave calls stay paired.
    if (theVisitor.VisitEnter(this)) {
      ModelData_Model.ElementIterator it = new ModelData_Model.ElementIterator(this);
      while (it.HasNext()) {
        // Each item's own Accept does the dispatch, so nested items are visited depth first before
        // this instance's VisitLeave.
        it.Next().Accept(theVisitor);
      }
    }
    theVisitor.VisitLeave(this);
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_Instance_GetTypeId();
    return ret;
  }

  public ModelData_Transformation Transformation() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Instance_Transformation(swigCPtr);
    // The returned wrapper owns its pointer, so disposing it or letting it be finalized deletes
    // that transformation object.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Transformation(cPtr, true);
  }

  public static ModelData_Instance Cast(ModelData_SceneGraphElement theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Instance_Cast(ModelData_SceneGraphElement.getCPtr(theBase));
    // A zero pointer from the cast call yields null. Otherwise the result is a new owning wrapper,
    // separate from the theBase wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Instance(cPtr, true);
  }
}

}
