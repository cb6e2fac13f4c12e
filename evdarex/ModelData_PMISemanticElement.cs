/*
 * Wraps an unmanaged PMI semantic element over its base object. The base holds the upcast pointer,
 * and disposal deletes through this type's own pointer first.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The semantic side of a PMI element.
/// </summary>
public class ModelData_PMISemanticElement : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_PMISemanticElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMISemanticElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete keeps a repeated Dispose, or the base's cleanup, from
  /// reaching the delete again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISemanticElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
