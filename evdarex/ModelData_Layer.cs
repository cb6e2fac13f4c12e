/*
 * Wraps an unmanaged layer over its base object. The base gets the upcast pointer, and disposal
 * deletes through this type's pointer only when owned, then calls the base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A layer that groups elements.
/// </summary>
public class ModelData_Layer : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_Layer(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Layer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Layer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock covers both this cleanup and base.Dispose, so they run as one step.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Layer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
