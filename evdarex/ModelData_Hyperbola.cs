/*
 * Wraps a native hyperbola given by a placement plus a major and minor radius, with radius getters
 * and a Cast from a general curve, all forwarded through P/Invoke. The owned native hyperbola is
 * deleted in Dispose before the conic base class disposes its upcast handle.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_Hyperbola : ModelData_Conic {
  private HandleRef swigCPtr;

  public ModelData_Hyperbola(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef ties the pointer to this wrapper, so the garbage collector cannot finalize it
    // while a native call is still using the handle.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Hyperbola obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(ModelData_Hyperbola obj) {
    if (obj != null) {
      // Borrowed wrappers cannot give away what they do not own, so this throws.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Hyperbola(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Hyperbola(ModelData_Axis2Placement thePosition, double theMajorRadius, double theMinorRadius) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Hyperbola(ModelData_Axis2Placement.getCPtr(thePosition), theMajorRadius, theMinorRadius), true) {
    // The pending-exception check turns a failure recorded during native construction into a
    // managed exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola_MajorRadius(swigCPtr);
    return ret;
  }

  public double MinorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola_MinorRadius(swigCPtr);
    return ret;
  }

  new public static ModelData_Hyperbola Cast(ModelData_Curve theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Hyperbola_Cast(ModelData_Curve.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Hyperbola(cPtr, true);
  }

}

}
