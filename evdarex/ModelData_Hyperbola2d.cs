/*
 * Wraps a native two-dimensional hyperbola behind a handle. Construction creates the native object
 * and takes ownership of it, and the radius accessors forward to that object. Cast rewraps any
 * ModelData_Curve2d handle as a hyperbola, or returns null when the native cast yields zero.
 * Dispose deletes the native object only while swigCMemOwn is set.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_Hyperbola2d : ModelData_Conic2d {
  /// <summary>
  /// Hides the base field: the base receives the upcast pointer through the constructor, while this
  /// field keeps this exact type's pointer for the calls below.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_Hyperbola2d(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Hyperbola2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Hyperbola2d obj) {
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
          // swigCMemOwn is inherited, so clearing it before base.Dispose means the base sees the
          // object as no longer owned.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Hyperbola2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Hyperbola2d(ModelData_Axis2Placement2d thePosition, double theMajorRadius, double theMinorRadius) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Hyperbola2d(ModelData_Axis2Placement2d.getCPtr(thePosition), theMajorRadius, theMinorRadius), true) {
    // Checked after the native constructor returns, so a failure raised inside that call surfaces
    // here as a managed exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola2d_MajorRadius(swigCPtr);
    return ret;
  }

  public double MinorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola2d_MinorRadius(swigCPtr);
    return ret;
  }

  public static ModelData_Hyperbola2d Cast(ModelData_Curve2d theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola2d_Cast(ModelData_Curve2d.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Hyperbola2d(cPtr, true);
  }


}

}
