/*
 * Wraps a native attribute holding an unsigned display order for a drawing element, which can be
 * read and set after construction. It is the second attribute kind routed to its own Apply
 * overload by the attribute visitor. An owning wrapper deletes its native object once in Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingDisplayOrderAttribute : ModelData_DrawingElementAttribute {
  private HandleRef swigCPtr;

  public ModelData_DrawingDisplayOrderAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDisplayOrderAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingDisplayOrderAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingDisplayOrderAttribute obj) {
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
      // Skipped once the handle is zero, so a repeated Dispose call does nothing here beyond the
      // base call.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingDisplayOrderAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The order is unsigned, so negative values cannot be passed; the wrapper owns the new native
  /// attribute.
  /// </summary>
  public ModelData_DrawingDisplayOrderAttribute(uint theOrder) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingDisplayOrderAttribute(theOrder), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDisplayOrderAttribute_GetTypeId();
    return ret;
  }

  public void SetDisplayOrder(uint theOrder) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDisplayOrderAttribute_SetDisplayOrder(swigCPtr, theOrder);
  }

  public uint DisplayOrder() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingDisplayOrderAttribute_DisplayOrder(swigCPtr);
    return ret;
  }

}

}
