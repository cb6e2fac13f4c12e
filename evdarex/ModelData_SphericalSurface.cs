/*
 * Wraps a native spherical surface, reached through a handle, so managed code can build one from a
 * placement and a radius, read its radius, cast a generic surface to it, and free it. The pointer
 * constructor hands the upcast pointer to the base and keeps the derived pointer here. getCPtr and
 * swigRelease expose that handle. Dispose deletes the native object only while this wrapper owns
 * it, then lets the base dispose.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_SphericalSurface : ModelData_ElementarySurface {
  private HandleRef swigCPtr;

  public ModelData_SphericalSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_SphericalSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SphericalSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Gives up ownership by clearing the flag before Dispose, so the native object is not deleted.
  /// It returns the handle copied beforehand, because HandleRef is a struct and Dispose zeroes the
  /// field.
  /// </summary>
  public static HandleRef swigRelease(ModelData_SphericalSurface obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_SphericalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_SphericalSurface(ModelData_Axis3Placement thePosition, double theRadius) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_SphericalSurface(ModelData_Axis3Placement.getCPtr(thePosition), theRadius), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_SphericalSurface_Radius(swigCPtr);
    return ret;
  }

  public static new ModelData_SphericalSurface Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SphericalSurface_Cast(ModelData_Surface.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SphericalSurface(cPtr, true);
  }

}

}
