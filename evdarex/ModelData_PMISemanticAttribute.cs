/*
 * Wraps a native PMI semantic attribute, which ModelData_PMIAngleUnitAttribute derives from. Apart
 * from handle and ownership management, its one operation is Accept. Accept hands a
 * ModelData_PMISemanticAttributeVisitor handle to native code and rethrows any error recorded
 * there as a managed exception.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMISemanticAttribute : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_PMISemanticAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMISemanticAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the native handle with ownership moved to the caller. The wrapper is still disposed,
  /// but with its flag cleared it does not delete the attribute.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMISemanticAttribute obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISemanticAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null visitor reaches native code as a zero handle through getCPtr.
  /// </summary>
  public void Accept(ModelData_PMISemanticAttributeVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticAttribute_Accept(swigCPtr, ModelData_PMISemanticAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
