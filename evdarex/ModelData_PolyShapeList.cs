/*
 * Wraps a native list of poly shapes, and derives from the shape wrapper itself. It uses the same
 * scheme as the other wrappers: a HandleRef kept here, an upcast pointer given to the base, and
 * deletion only while ownership is held. Append, Size, Element and Access forward the stored
 * handle and their arguments to native entry points.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PolyShapeList : ModelData_PolyShape {
  private HandleRef swigCPtr;

  public ModelData_PolyShapeList(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PolyShapeList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyShapeList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PolyShapeList obj) {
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
      // A zero handle means the wrapper was already disposed or released, so only the base
      // disposal runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PolyShapeList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private ModelData_PolyShapeList(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PolyShapeList(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Append(ModelData_PolyShape theShape) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PolyShapeList_Append(swigCPtr, ModelData_PolyShape.getCPtr(theShape));
  }

  /// <summary>
  /// The count is unsigned, so an empty list gives 0, and valid indexes run from 0 to Size() minus
  /// 1.
  /// </summary>
  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PolyShapeList_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each returned vertex-set wrapper has ownership set, so disposing it calls the native delete; a
  /// zero pointer becomes null.
  /// </summary>
  public ModelData_PolyVertexSet Element(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyShapeList_Element(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(cPtr, true);
  }

  /// <summary>
  /// Same wrapping rules as Element, including ownership set and null for a zero pointer; the index
  /// is unsigned, so negative values cannot be passed.
  /// </summary>
  public ModelData_PolyVertexSet Access(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyShapeList_Access(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(cPtr, true);
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PolyShapeList_GetTypeId();
    return ret;
  }

  public ModelData_PolyShapeList() : this(new ModelData_BaseObject.initialized()) {
  }
}

}
