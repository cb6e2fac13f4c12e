/*
 * Wraps a native 2D outline-based component of a PMI graphical element, holding a
 * ModelData_PMIOutline. The constructor and SetOutline pass the outline's handle, and Outline
 * returns a new owning wrapper or null. CompareType is a static native test on any graphical
 * element component. Instances reach visitors through
 * ModelData_PMIGraphicalElementComponentVoidVisitor's Apply overload for this type.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// The base receives the upcast pointer, while swigCPtr keeps the original pointer for this class's
/// calls.
/// </summary>
public class ModelData_PMIOutlinedComponent : ModelData_PMIGraphicalElementComponent { private HandleRef swigCPtr; public ModelData_PMIOutlinedComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlinedComponent_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMIOutlinedComponent obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIOutlinedComponent obj)
  {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIOutlinedComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null outline passes a zero handle to the native constructor.
  /// </summary>
  public ModelData_PMIOutlinedComponent(ModelData_PMIOutline theOutline) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIOutlinedComponent(ModelData_PMIOutline.getCPtr(theOutline)), true) {
  }

  public static bool CompareType(ModelData_PMIGraphicalElementComponent theComponent) {
    // The test runs on the native object, so a wrapper typed only as
    // ModelData_PMIGraphicalElementComponent can be checked; null passes a zero handle.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlinedComponent_CompareType(ModelData_PMIGraphicalElementComponent.getCPtr(theComponent));
    // A native failure, such as one caused by a null component, surfaces here as an exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetOutline(ModelData_PMIOutline theOutline) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlinedComponent_SetOutline(swigCPtr, ModelData_PMIOutline.getCPtr(theOutline));
  }

  public ModelData_PMIOutline Outline() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlinedComponent_Outline(swigCPtr);
    // A zero pointer gives null; otherwise a fresh wrapper owns the returned outline, so disposing
    // it deletes that native outline.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIOutline(cPtr, true);
  }

}
}
