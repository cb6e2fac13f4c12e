/*
 * Holds an unmanaged visitor for semantic element components behind a HandleRef. Dispose and the
 * finalizer both reach one cleanup routine, which deletes the visitor only when this wrapper owns
 * it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Visits the components of a PMI semantic element.
/// </summary>
public class ModelData_PMISemanticElementComponentVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMISemanticElementComponentVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a missing visitor reaches unmanaged calls as a zero
  /// pointer.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMISemanticElementComponentVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMISemanticElementComponentVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serialises an explicit Dispose with finalization. Resetting the flag and zeroing the
  /// handle make the delete happen at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISemanticElementComponentVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
}

}
