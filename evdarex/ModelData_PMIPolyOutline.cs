/*
 * Wraps an unmanaged PMI outline made of polylines over its outline base. Construction splits the
 * pointer between the base, which gets the upcast form, and this class.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A PMI outline made of polylines.
/// </summary>
public class ModelData_PMIPolyOutline : ModelData_PMIOutline {
  private HandleRef swigCPtr;

  public ModelData_PMIPolyOutline(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIPolyOutline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIPolyOutline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes only when owned, zeroes this class's handle, and then lets the base clean up under the
  /// same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIPolyOutline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
