/*
 * Wraps a native feature control frame drawing element whose content is held as a drawing table.
 * The frame is set by passing the table's native pointer and is read back as a wrapper that does
 * not own the native table. Disposal deletes the native object only when this wrapper owns it, and
 * zeroes the handle either way.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingFeatureControlFrame : ModelData_DrawingElement {
  private HandleRef swigCPtr;

  public ModelData_DrawingFeatureControlFrame(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingFeatureControlFrame_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingFeatureControlFrame obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller; ownership is cleared before Dispose so that the native object
  /// is not deleted. A non-owning wrapper throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingFeatureControlFrame obj) {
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
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingFeatureControlFrame(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingFeatureControlFrame() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingFeatureControlFrame(), true) {
  }

  /// <summary>
  /// A null table becomes a zero pointer through getCPtr, and a pending native exception is
  /// rethrown after the call.
  /// </summary>
  public void SetFrame(ModelData_DrawingTable theFrame) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingFeatureControlFrame_SetFrame(swigCPtr, ModelData_DrawingTable.getCPtr(theFrame));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingTable Frame() {
    // cMemoryOwn false means the returned wrapper does not take ownership of the native table.
    ModelData_DrawingTable ret = new ModelData_DrawingTable(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingFeatureControlFrame_Frame(swigCPtr), false);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingFeatureControlFrame_GetTypeId();
    return ret;
  }

}

}
