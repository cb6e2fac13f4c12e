/*
 * Wraps a native toroidal surface as a subtype of the elementary-surface wrapper. It keeps its own
 * typed handle alongside the upcast handle given to the base. Construction from a placement and
 * two radii, the radius queries and a checked downcast all forward to native calls.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_ToroidalSurface : ModelData_ElementarySurface {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while swigCPtr keeps the original, so
  /// each level calls native functions with the pointer type it expects.
  /// </summary>
  public ModelData_ToroidalSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_ToroidalSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ToroidalSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_ToroidalSurface obj) {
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
  /// The ownership flag is the inherited one, so after this level issues the delete, base.Dispose
  /// runs with the flag already false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_ToroidalSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_ToroidalSurface(ModelData_Axis3Placement thePosition, double theMajorRadius, double theMinorRadius) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_ToroidalSurface(ModelData_Axis3Placement.getCPtr(thePosition), theMajorRadius, theMinorRadius), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_ToroidalSurface_MajorRadius(swigCPtr);
    return ret;
  }

  public double MinorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_ToroidalSurface_MinorRadius(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast gives a zero pointer. Otherwise it returns a new wrapper,
  /// separate from theBase, that owns its pointer.
  /// </summary>
  public static ModelData_ToroidalSurface Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_ToroidalSurface_Cast(ModelData_Surface.getCPtr(theBase));
    ModelData_ToroidalSurface ret = (cPtr == IntPtr.Zero) ? null : new ModelData_ToroidalSurface(cPtr, true);
    return ret;
  }

}

}
