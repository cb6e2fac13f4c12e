/*
 * Wraps a native drawing geometry that holds a list of 2D points. Points are added one at a time,
 * counted with NumberOfPoints and read back by index. Each read returns a new Point2d wrapper that
 * owns its native object. Dispose deletes the native set only while swigCMemOwn is set, and
 * swigRelease hands that ownership to the caller.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingPointSet : ModelData_DrawingGeometry {
  private HandleRef swigCPtr;

  public ModelData_DrawingPointSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPointSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingPointSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingPointSet obj) {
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
  /// swigCMemOwn is cleared inside the lock before the delete, so a repeated Dispose never deletes
  /// twice. The handle is zeroed whether or not this wrapper owned it.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingPointSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingPointSet() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingPointSet(), true) {
  }

  public void AddPoint(ModelData_Point2d thePoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPointSet_AddPoint(swigCPtr, ModelData_Point2d.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint NumberOfPoints() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPointSet_NumberOfPoints(swigCPtr);
    return ret;
  }

  public ModelData_Point2d Point(uint theIndex) {
    // The uint index goes to native code unchanged, with no range check on the managed side.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPointSet_Point(swigCPtr, theIndex);
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingPointSet_GetTypeId();
    return ret;
  }

}

}
