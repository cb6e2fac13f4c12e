/*
 * Wraps a native surface-finish drawing element: a material removal kind, a lay direction, an
 * all-around flag, a sign drawn as a curve set, and four text fields. Each property has a setter
 * and a getter that pass the stored handle to EvdaRexCorePINVOKE. Object setters rethrow any
 * pending native exception, while enum and bool setters make no check. Object getters return
 * wrappers that do not own their native objects, unlike this wrapper, whose Dispose deletes the
 * native element while swigCMemOwn is set.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingSurfaceFinish : ModelData_DrawingElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, and this class keeps the raw cPtr for the property
  /// calls below.
  /// </summary>
  public ModelData_DrawingSurfaceFinish(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingSurfaceFinish obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when ownership is not held. Otherwise it clears swigCMemOwn so the following Dispose
  /// only zeroes the handle, then returns the saved handle for the caller to own.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingSurfaceFinish obj) {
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
  /// The inherited flag is cleared inside the lock, so a second Dispose, or base.Dispose right
  /// after, finds it false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingSurfaceFinish(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Sent to native code by position (Any 0, Required 1, Prohibited 2), since no values are
  /// written.
  /// </summary>
  public enum MaterialRemovalType {
    Any,
    Required,
    Prohibited
  }

  /// <summary>
  /// Uses the same positional encoding, from Undefined 0 through Radial 7, so reordering members
  /// would change what native code receives.
  /// </summary>
  public enum LayDirectionType {
    Undefined,
    Parallel,
    Multidirectional,
    Perpendicular,
    Circular,
    Particulate,
    Crossed,
    Radial
  }

  public ModelData_DrawingSurfaceFinish() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingSurfaceFinish(), true) {
  }

  public void SetMaterialRemoval(ModelData_DrawingSurfaceFinish.MaterialRemovalType theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetMaterialRemoval(swigCPtr, (int)theValue);
  }

  public ModelData_DrawingSurfaceFinish.MaterialRemovalType MaterialRemoval() {
    // The native int is cast without a range check, so an unknown value becomes an unnamed enum
    // member.
    ModelData_DrawingSurfaceFinish.MaterialRemovalType ret = (ModelData_DrawingSurfaceFinish.MaterialRemovalType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_MaterialRemoval(swigCPtr);
    return ret;
  }

  public void SetLayDirection(ModelData_DrawingSurfaceFinish.LayDirectionType theDirection) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetLayDirection(swigCPtr, (int)theDirection);
  }

  public ModelData_DrawingSurfaceFinish.LayDirectionType LayDirection() {
    ModelData_DrawingSurfaceFinish.LayDirectionType ret = (ModelData_DrawingSurfaceFinish.LayDirectionType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_LayDirection(swigCPtr);
    return ret;
  }

  public bool IsAllAround() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_IsAllAround(swigCPtr);
    return ret;
  }

  public void SetIsAllAround(bool theIsAllAround) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetIsAllAround(swigCPtr, theIsAllAround);
  }

  /// <summary>
  /// A null curve set becomes a zero handle through getCPtr, and native errors are rethrown after
  /// the call.
  /// </summary>
  public void SetSignGeometry(ModelData_DrawingCurveSet theGeom) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetSignGeometry(swigCPtr, ModelData_DrawingCurveSet.getCPtr(theGeom));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingCurveSet SignGeometry() {
    // The result is wrapped with ownership false, so disposing the returned curve set leaves the
    // native object in place.
    ModelData_DrawingCurveSet ret = new ModelData_DrawingCurveSet(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SignGeometry(swigCPtr), false);
    return ret;
  }

  public void SetSurfaceTextureRequirements(ModelData_DrawingText theText) {
    // All four text fields follow this pattern. Each setter passes the text handle and checks for
    // a pending exception, and each getter returns a non-owning text wrapper.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetSurfaceTextureRequirements(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText SurfaceTextureRequirements() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SurfaceTextureRequirements(swigCPtr), false);
    return ret;
  }

  public void SetManufacturingMethod(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetManufacturingMethod(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText ManufacturingMethod() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_ManufacturingMethod(swigCPtr), false);
    return ret;
  }

  public void SetSurfaceLayAndOrientation(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetSurfaceLayAndOrientation(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText SurfaceLayAndOrientation() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SurfaceLayAndOrientation(swigCPtr), false);
    return ret;
  }

  public void SetMachiningAllowance(ModelData_DrawingText theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_SetMachiningAllowance(swigCPtr, ModelData_DrawingText.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_DrawingText MachiningAllowance() {
    ModelData_DrawingText ret = new ModelData_DrawingText(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_MachiningAllowance(swigCPtr), false);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingSurfaceFinish_GetTypeId();
    return ret;
  }

}

}
