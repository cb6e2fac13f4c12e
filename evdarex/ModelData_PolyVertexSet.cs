/*
 * Wraps a native set of vertices with optional colors and an appearance, read through index-based
 * accessors. It sits between ModelData_PolyShape and ModelData_IndexedTriangleSet. Each level
 * keeps its own handle but shares swigCMemOwn, so Dispose here clears ownership and deletes the
 * object, and the ModelData_PolyShape Dispose it then calls only zeroes its own handle.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_PolyVertexSet : ModelData_PolyShape {
  internal new HandleRef swigCPtr;

  public ModelData_PolyVertexSet(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyVertexSet obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PolyVertexSet obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PolyVertexSet(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void SetAppearance(ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_SetAppearance(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
  }

  /// <summary>
  /// A zero pointer from the native side means there is no appearance and maps to null. Otherwise
  /// the returned wrapper owns its pointer and frees it on its own Dispose.
  /// </summary>
  public ModelData_Appearance Appearance() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_Appearance(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  /// <summary>
  /// Unlike Appearance, the result is wrapped without a zero check and marked as owned by the new
  /// ModelData_Point.
  /// </summary>
  public ModelData_Point Coordinate(int theVertexIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_Coordinate(swigCPtr, theVertexIndex);
    ModelData_Point ret = new ModelData_Point(cPtr, true);
    return ret;
  }

  public bool HasColors() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_HasColors(swigCPtr);
    return ret;
  }

  public ModelData_Color Color(int theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_Color(swigCPtr, theIndex);
    ModelData_Color ret = new ModelData_Color(cPtr, true);
    return ret;
  }

  public int NumberOfVertices() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_NumberOfVertices(swigCPtr);
    return ret;
  }

  public int NumberOfColors() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_NumberOfColors(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Null comes back when the native cast yields zero. A non-zero result becomes a new owning
  /// wrapper, separate from theBase.
  /// </summary>
  public static ModelData_PolyVertexSet Cast(ModelData_PolyShape theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PolyVertexSet_Cast(ModelData_PolyShape.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(cPtr, true);
  }


}

}
