/*
 * Wraps a native poly shape and only manages its lifetime; it has no data accessors of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_PolyShape : ModelData_BaseObject {
  /// <summary>
  /// Holds this type's pointer, while the base gets the upcast one through the constructor.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_PolyShape(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PolyShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Null yields a zero handle. Otherwise the wrapper must own the object and gives up ownership
  /// before Dispose, so the native object survives and its pointer is returned.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PolyShape obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PolyShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
