/*
 * Wraps a native storey, a host that takes elements and carries an elevation. Add and the static
 * type test rethrow recorded native errors, while the elevation accessors pass values straight
 * through. Dispose deletes the native storey only when the inherited ownership flag is set, then
 * disposes the base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMStorey : ModelData_BIMHost {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the storey pointer while the base stores the upcast pointer to the same native object.
  /// </summary>
  public ModelData_BIMStorey(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMStorey_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMStorey obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose, so the returned handle remains valid for whoever takes it.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMStorey obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMStorey(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMStorey() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMStorey(), true) {
  }

  /// <summary>
  /// Adds an element to this storey and rethrows any native error as a managed exception.
  /// </summary>
  public void Add(ModelData_BIMElement theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMStorey_Add(swigCPtr, ModelData_BIMElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on each call, so it always reflects the latest SetElevation.
  /// </summary>
  public double Elevation() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMStorey_Elevation(swigCPtr);
    return ret;
  }

  public void SetElevation(double theElevation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMStorey_SetElevation(swigCPtr, theElevation);
  }

  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMStorey_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
