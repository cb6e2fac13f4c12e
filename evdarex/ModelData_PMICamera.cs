/*
 * Wraps a native camera defined by a location point, a target point and an up direction, with an
 * optional name, and lets callers read or replace each of the three. Arguments reach native code
 * through their getCPtr handles, and each getter wraps the returned pointer in a new wrapper that
 * owns it. Setters and constructors check SWIGPendingException afterwards and rethrow any stored
 * native error as a managed exception. The public parameterless constructor goes through a private
 * one that takes a new initialized instance.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMICamera : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn goes to the base, which gets the upcast pointer, while swigCPtr keeps the original
  /// pointer this class passes to its own native calls.
  /// </summary>
  public ModelData_PMICamera(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMICamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership of the native camera to the caller. It throws if this wrapper does not own it,
  /// clears the flag so Dispose only forgets the handle instead of deleting, and returns the handle
  /// captured before Dispose zeroes it. A null argument gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMICamera obj) {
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
        // Clearing the flag before the delete call means a second Dispose, or the base.Dispose
        // that follows, finds nothing owned, so the native camera is deleted at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMICamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private ModelData_PMICamera(initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMICamera__SWIG_0(initialized.getCPtr(arg0)), true) {
    // Runs after this() has already built an owning wrapper, so an exception thrown here leaves
    // that wrapper to be finalized.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PMICamera(ModelData_Point theLocation, ModelData_Point theTargetPoint, ModelData_Direction theUpDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMICamera__SWIG_1(ModelData_Point.getCPtr(theLocation), ModelData_Point.getCPtr(theTargetPoint), ModelData_Direction.getCPtr(theUpDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PMICamera(ModelData_Point theLocation, ModelData_Point theTargetPoint, ModelData_Direction theUpDirection, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMICamera__SWIG_2(ModelData_Point.getCPtr(theLocation), ModelData_Point.getCPtr(theTargetPoint), ModelData_Direction.getCPtr(theUpDirection), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_GetTypeId();
    return ret;
  }

  public void SetLocation(ModelData_Point theLocation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_SetLocation(swigCPtr, ModelData_Point.getCPtr(theLocation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_Location(swigCPtr);
    // Ownership is true, so disposing the returned point deletes the native object it wraps.
    return new ModelData_Point(cPtr, true);
  }

  public void SetTargetPoint(ModelData_Point theTargetPoint) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_SetTargetPoint(swigCPtr, ModelData_Point.getCPtr(theTargetPoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point TargetPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_TargetPoint(swigCPtr);
    return new ModelData_Point(cPtr, true);
  }

  public void SetUpDirection(ModelData_Direction theUpDirection) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_SetUpDirection(swigCPtr, ModelData_Direction.getCPtr(theUpDirection));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Direction UpDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMICamera_UpDirection(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public ModelData_PMICamera() : this(new initialized()) {
	}

}

}
