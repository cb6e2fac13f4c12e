/*
 * Wraps a native datum component of a semantic element. The component carries a label that is set
 * at construction, can be replaced with SetLabel, and is read back with Label. Labels cross the
 * boundary as Base_UTF16String handles, and every call here that passes one rethrows any exception
 * the native layer recorded during it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIDatumComponent : ModelData_PMISemanticElementComponent {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base component while cPtr is kept for this class's own calls.
  /// </summary>
  public ModelData_PMIDatumComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIDatumComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIDatumComponent obj) {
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
  /// Deletes through this class's delete call while owned. It then zeroes the handle and clears the
  /// shared flag before the base disposes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIDatumComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Rethrows a native exception raised while building the component. The wrapper already holds the
  /// returned pointer by then.
  /// </summary>
  public ModelData_PMIDatumComponent(Base_UTF16String theLabel) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIDatumComponent(Base_UTF16String.getCPtr(theLabel)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumComponent_GetTypeId();
    return ret;
  }

  /// <summary>
  /// A null label becomes a zero pointer through getCPtr; any native error is rethrown right after
  /// the call.
  /// </summary>
  public void SetLabel(Base_UTF16String theLabel) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumComponent_SetLabel(swigCPtr, Base_UTF16String.getCPtr(theLabel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the nullable getters elsewhere, this wraps the pointer with no zero check, so it never
  /// returns null. The new string owns the returned pointer.
  /// </summary>
  public Base_UTF16String Label() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumComponent_Label(swigCPtr);
    return new Base_UTF16String(cPtr, true);
  }

}
}
