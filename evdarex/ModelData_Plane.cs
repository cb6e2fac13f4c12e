/*
 * Wraps a native plane surface built from an axis placement, from a location point and a
 * direction, or from four coefficients. It can read back the plane's location and direction. The
 * first two constructors check for a pending native error after creation. Cast turns a general
 * ModelData_Surface into a plane wrapper and returns null when the native cast yields a zero
 * pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Plane : ModelData_ElementarySurface {
  private HandleRef swigCPtr;

  public ModelData_Plane(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Plane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Plane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Plane obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Plane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null placement reaches native code as a zero handle, and any error that native code records
  /// is rethrown here.
  /// </summary>
  public ModelData_Plane(ModelData_Axis3Placement theAxis3) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Plane__SWIG_0(ModelData_Axis3Placement.getCPtr(theAxis3)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Plane(ModelData_Point theLocation, ModelData_Direction theDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Plane__SWIG_1(ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four doubles go to native code unchanged; the native constructor decides how they define
  /// the plane.
  /// </summary>
  public ModelData_Plane(double A, double B, double C, double D) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Plane__SWIG_2(A, B, C, D), true) {
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Plane_Location(swigCPtr);
    // Each call wraps the pointer native code returns in a new owning ModelData_Point.
    return new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction Direction() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Plane_Direction(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  /// <summary>
  /// A null theBase is sent as a zero handle, and a zero result becomes null instead of a wrapper.
  /// </summary>
  public static ModelData_Plane Cast(ModelData_Surface theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Plane_Cast(ModelData_Surface.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Plane(cPtr, true);
  }

}

}
