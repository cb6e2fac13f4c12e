/*
 * Wraps the native base of drawing element attributes and adds only Accept, which hands a visitor
 * to the native object. Concrete attributes such as tolerance and display order derive from it,
 * and each level keeps its own handle to the same native object.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingElementAttribute : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to ModelData_BaseObject, while this class keeps the pointer for its
  /// own calls.
  /// </summary>
  public ModelData_DrawingElementAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingElementAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingElementAttribute obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingElementAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Accept(ModelData_DrawingElementAttributeVisitor theVisitor) {
    // A null visitor is sent as a zero handle, and any native exception is rethrown just after the
    // call.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttribute_Accept(swigCPtr, ModelData_DrawingElementAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
