/*
 * Wraps an unmanaged set of 3D polylines on top of its vertex-set base. It keeps the raw pointer
 * for its own delete and gives the base the upcast one.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A set of 3D polylines.
/// </summary>
public class ModelData_PolyLineSet : ModelData_PolyVertexSet {
  private HandleRef swigCPtr;

  public ModelData_PolyLineSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PolyLineSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyLineSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The shared flag is reset before the delete, so the base sees the object as no longer owned.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PolyLineSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
