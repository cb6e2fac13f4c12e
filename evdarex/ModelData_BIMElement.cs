/*
 * Wraps the native BIM element type on top of the BIM base object wrapper. It adds only
 * construction, disposal of its own native pointer, and a static type test that takes any BIM base
 * object and returns the native boolean unless a pending native exception is rethrown.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMElement : ModelData_BIMBaseObject {
  private HandleRef swigCPtr;

  public ModelData_BIMElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMElement obj) {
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
          // Cleared before base.Dispose so the ModelData_BIMBaseObject level skips deleting the
          // same object and only resets its handle.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMElement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMElement(), true) {
  }

  /// <summary>
  /// Accepts any base object wrapper, and getCPtr turns a null argument into a zero handle before
  /// the native test runs.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMElement_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
