/*
 * Wraps native writer parameters. The parameterless constructor creates a native object and takes
 * ownership of it, while the pointer constructor adopts an existing one. Dispose deletes the
 * object through the derived pointer before the base class disposes its upcast handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Writer parameters used when a model is saved in the native format.
/// </summary>
public class ModelData_WriterParameters : Base_WriterParameters {
  private HandleRef swigCPtr;

  public ModelData_WriterParameters(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_WriterParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_WriterParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_WriterParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose deletes the native object.
  /// </summary>
  public ModelData_WriterParameters() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_WriterParameters(), true) {
  }
}

}
