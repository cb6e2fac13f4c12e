/*
 * Wraps an unmanaged saved PMI view over its base object. Disposal deletes the view when owned and
 * then hands off to the base under one lock.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A saved PMI view.
/// </summary>
public class ModelData_PMISavedView : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast call converts cPtr to the pointer form the base class expects.
  /// </summary>
  public ModelData_PMISavedView(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMISavedView_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMISavedView obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISavedView(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
