/*
 * Wraps a native linear extrusion surface built from a basis curve and a direction. It sits under
 * the swept surface wrapper, which supplies the curve and direction getters. Each wrapper level
 * keeps its own handle: the pointer constructor passes the upcast pointer to the base and stores
 * the derived one. Dispose deletes the derived native object if owned, clears the ownership flag,
 * and only then runs base disposal.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_SurfaceOfLinearExtrusion : ModelData_SweptSurface {
  private HandleRef swigCPtr;

  public ModelData_SurfaceOfLinearExtrusion(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_SurfaceOfLinearExtrusion_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SurfaceOfLinearExtrusion obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  public static HandleRef swigRelease(ModelData_SurfaceOfLinearExtrusion obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_SurfaceOfLinearExtrusion(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper; a failure left pending on the native side
  /// during construction is rethrown here as a managed exception.
  /// </summary>
  public ModelData_SurfaceOfLinearExtrusion(ModelData_Curve theBasisCurve, ModelData_Direction theDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_SurfaceOfLinearExtrusion(ModelData_Curve.getCPtr(theBasisCurve), ModelData_Direction.getCPtr(theDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer; otherwise the new wrapper owns the
  /// pointer it is given.
  /// </summary>
  public static new ModelData_SurfaceOfLinearExtrusion Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SurfaceOfLinearExtrusion_Cast(ModelData_Surface.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SurfaceOfLinearExtrusion(cPtr, true);
  }

}

}
