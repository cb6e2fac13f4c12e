/*
 * Managed wrapper for a native PMI plane object built from a ModelData_Plane, optionally with a
 * name. It derives from ModelData_BaseObject, keeps its own typed pointer, and deletes the native
 * object before the base disposal runs.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_PMIPlane : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_PMIPlane(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlane_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the shared ownership flag before Dispose, so this class's pointer is returned without
  /// the native object being deleted.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMIPlane obj) {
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
  /// Deletes via this class's function if it owns the object. The cleared flag then stops the base
  /// from deleting again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reached only through the parameterless constructor. A native exception recorded during
  /// construction is rethrown here.
  /// </summary>
  private ModelData_PMIPlane(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIPlane__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PMIPlane(ModelData_Plane thePlane) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIPlane__SWIG_1(ModelData_Plane.getCPtr(thePlane)), true) {
  }

  /// <summary>
  /// A native exception recorded during construction is rethrown after the pointer has been
  /// wrapped.
  /// </summary>
  public ModelData_PMIPlane(ModelData_Plane thePlane, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIPlane__SWIG_2(ModelData_Plane.getCPtr(thePlane), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlane_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it returns a new owning wrapper, so each call
  /// yields a separate object to dispose.
  /// </summary>
  public ModelData_Plane Plane() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIPlane_Plane(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Plane(cPtr, true);
  }

  /// <summary>
  /// Passes a fresh marker object to the private constructor.
  /// </summary>
  public ModelData_PMIPlane() : this(new ModelData_BaseObject.initialized()) {
  }
}

}
