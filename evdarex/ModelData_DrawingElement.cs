/*
 * Wraps an unmanaged drawing element over its base object. Construction gives the base the upcast
 * pointer, and disposal deletes through this type's pointer before the base cleans up.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of the drawing elements.
/// </summary>
public class ModelData_DrawingElement : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_DrawingElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete, so the base's Dispose, which reads the same inherited
  /// field, finds it false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
}

}
