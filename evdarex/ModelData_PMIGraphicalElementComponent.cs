/*
 * Wraps a native graphical PMI component so a ModelData_PMIGraphicalElementComponentVisitor can
 * process it through Accept. Disposal and ownership release follow the same pattern as the other
 * wrappers.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base class to represent other PMI graphical elements.
/// </summary> 
public class ModelData_PMIGraphicalElementComponent : Base_PublicObject {
  private HandleRef swigCPtr;

  public ModelData_PMIGraphicalElementComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElementComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(ModelData_PMIGraphicalElementComponent obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native component only if owned, then zeroes the handle so a repeated call skips
  /// the delete before the base class runs its own disposal.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIGraphicalElementComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }
  
  /// <summary>
  /// Processes this PMI graphical element component with visitor.
  /// </summary>
  /// <param name="theVisitor">Visitor.</param>
  public void Accept(ModelData_PMIGraphicalElementComponentVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponent_Accept(swigCPtr, ModelData_PMIGraphicalElementComponentVisitor.getCPtr(theVisitor));
    // Any error reported by the native visit is rethrown here as a managed exception once the call
    // returns.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
