/*
 * Wraps a native 3D ellipse built from a placement and two radii. The accessors read the radii
 * back through P/Invoke, and Cast narrows a general curve wrapper to an ellipse wrapper. Disposal
 * deletes the owned native ellipse first and then lets the conic base class dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_Ellipse : ModelData_Conic {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer; this class keeps the original one for the calls
  /// specific to ellipses.
  /// </summary>
  public ModelData_Ellipse(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Ellipse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(ModelData_Ellipse obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership first turns the Dispose below into a plain handle reset, leaving the
      // native ellipse to the caller.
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Ellipse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Ellipse(ModelData_Axis2Placement thePosition, double theMajorRadius, double theMinorRadius) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Ellipse(ModelData_Axis2Placement.getCPtr(thePosition), theMajorRadius, theMinorRadius), true) {
    // Native code records a failure as a pending exception instead of throwing across the
    // boundary; it is rethrown here, after this wrapper already holds the returned pointer.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double MajorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse_MajorRadius(swigCPtr);
    return ret;
  }

  public double MinorRadius() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse_MinorRadius(swigCPtr);
    return ret;
  }

  public new static ModelData_Ellipse Cast(ModelData_Curve theBase) {
    // Null comes back when the native cast yields zero, so check the result before use.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Ellipse_Cast(ModelData_Curve.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Ellipse(cPtr, true);
  }

}

}
