/*
 * Wraps the native swept-surface type that the linear extrusion and revolution wrappers derive
 * from, exposing its basis curve and direction and a checked cast from a generic surface. Its
 * handle sits between the surface base and the derived wrappers. Its Dispose frees its own native
 * pointer, when owned, before calling up the chain.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_SweptSurface : ModelData_Surface {
  private HandleRef swigCPtr;

  public ModelData_SweptSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_SweptSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SweptSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  public static HandleRef swigRelease(ModelData_SweptSurface obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_SweptSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A zero pointer from the native side becomes null; otherwise the caller gets a new curve
  /// wrapper that owns the returned pointer.
  /// </summary>
  public ModelData_Curve BasisCurve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SweptSurface_BasisCurve(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  /// <summary>
  /// There is no null check here: the direction wrapper is always built, and it owns the pointer
  /// returned.
  /// </summary>
  public ModelData_Direction Direction() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SweptSurface_Direction(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public static new ModelData_SweptSurface Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SweptSurface_Cast(ModelData_Surface.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SweptSurface(cPtr, true);
  }

}

}
