/*
 * Wraps an unmanaged model drawing and passes the upcast pointer to its base object. Its Dispose
 * deletes the drawing only when owned, zeroes its own handle, and then runs the base Dispose
 * inside the same lock.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The drawing of a model.
/// </summary>
public class ModelData_Drawing : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_Drawing(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Drawing_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Drawing obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Drawing(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // base.Dispose sees swigCMemOwn already set to false, because the field is inherited and
      // shared.
      base.Dispose(disposing);
    }
  }
}

}
