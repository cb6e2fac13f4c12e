/*
 * Wraps a native 2D placement, built from a location and a reference direction, through a
 * HandleRef and an ownership flag. Constructors either adopt an existing pointer or ask
 * EvdaRexCorePINVOKE to create one that they then own. Dispose or the finalizer deletes the native
 * object only while the flag is set, and swigRelease clears the flag to hand ownership away. Each
 * accessor returns a fresh wrapper around a new native result.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Axis2Placement2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Axis2Placement2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef pairs this wrapper with the pointer, so the wrapper stays reachable until a
    // platform invoke call that uses it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Axis2Placement2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Axis2Placement2d obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose, so Dispose only zeroes the handle and leaves the
      // native object alive for the new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ModelData_Axis2Placement2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Axis2Placement2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Axis2Placement2d() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis2Placement2d__SWIG_0(), true) {
  }

  public ModelData_Axis2Placement2d(ModelData_Point2d theLocation, ModelData_Direction2d theRefDirection, bool theCCW) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis2Placement2d__SWIG_1(ModelData_Point2d.getCPtr(theLocation), ModelData_Direction2d.getCPtr(theRefDirection), theCCW), true) {
    // The native constructor runs first in the chained call. If it left a pending exception, it is
    // rethrown here, after this wrapper already holds the returned pointer as its owner.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Axis2Placement2d(ModelData_Point2d theLocation, ModelData_Direction2d theRefDirection) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Axis2Placement2d__SWIG_2(ModelData_Point2d.getCPtr(theLocation), ModelData_Direction2d.getCPtr(theRefDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement2d_Location(swigCPtr);
    return new ModelData_Point2d(cPtr, true);
  }

  public ModelData_Direction2d XDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement2d_XDirection(swigCPtr);
    return new ModelData_Direction2d(cPtr, true);
  }

  public ModelData_Direction2d YDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Axis2Placement2d_YDirection(swigCPtr);
    return new ModelData_Direction2d(cPtr, true);
  }
}

}
