/*
 * Wraps a native surface of revolution, built from a basis curve, a location point and a
 * direction. It extends the swept surface wrapper, adding only Location, and follows the same
 * handle scheme: the base holds the upcast pointer and this class holds the derived one. Dispose
 * deletes the native object only while it is owned, zeroes the handle, then disposes the base.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_SurfaceOfRevolution : ModelData_SweptSurface {
  private HandleRef swigCPtr;

  public ModelData_SurfaceOfRevolution(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_SurfaceOfRevolution_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SurfaceOfRevolution obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  public static HandleRef swigRelease(ModelData_SurfaceOfRevolution obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_SurfaceOfRevolution(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// All three arguments pass as native handles, and a null argument becomes a zero handle; a
  /// native failure still pending after construction is rethrown.
  /// </summary>
  public ModelData_SurfaceOfRevolution(ModelData_Curve theBasisCurve, ModelData_Point theLocation, ModelData_Direction theDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_SurfaceOfRevolution(ModelData_Curve.getCPtr(theBasisCurve), ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike Cast, this makes no zero-pointer check; the returned point wrapper always claims
  /// ownership of whatever the native call returns.
  /// </summary>
  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SurfaceOfRevolution_Location(swigCPtr);
    return new ModelData_Point(cPtr, true);
  }

  public static new ModelData_SurfaceOfRevolution Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SurfaceOfRevolution_Cast(ModelData_Surface.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SurfaceOfRevolution(cPtr, true);
  }

}

}
