/*
 * Wraps a native PMI outline, the base type that ModelData_PMICompositeOutline builds on. It keeps
 * its own handle next to the upcast one held by Base_PublicObject and deletes the native outline
 * on Dispose only when it owns it. Accept passes a visitor's handle to the native Accept call and
 * rethrows any error recorded there.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIOutline : Base_PublicObject {
  private HandleRef swigCPtr;

  public ModelData_PMIOutline(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIOutline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIOutline obj) {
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
  /// The lock makes concurrent Dispose calls on the same wrapper run one at a time. The zeroed
  /// handle then makes a later call skip the native delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIOutline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Accept(ModelData_PMIOutlineVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutline_Accept(swigCPtr, ModelData_PMIOutlineVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
