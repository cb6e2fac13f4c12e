/*
 * Wraps a native site, a host to which buildings and other elements are added and which carries an
 * elevation. The Add overloads and the type test check for a recorded native error after the call.
 * The elevation accessors pass the value straight through without checking. Dispose deletes the
 * native site only when the inherited ownership flag is set, then disposes the base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMSite : ModelData_BIMHost {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base sees the upcast pointer and this class keeps the site pointer.
  /// </summary>
  public ModelData_BIMSite(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMSite_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMSite obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the handle after clearing ownership, so the following Dispose zeroes the handle
  /// without deleting.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMSite obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMSite(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMSite() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMSite(), true) {
  }

  /// <summary>
  /// Adds a building to the site and rethrows any native error as a managed exception.
  /// </summary>
  public void Add(ModelData_BIMBuilding theBuilding) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMSite_Add__SWIG_0(swigCPtr, ModelData_BIMBuilding.getCPtr(theBuilding));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Adds a single element directly to the site, with the same error rethrow as the building
  /// overload.
  /// </summary>
  public void Add(ModelData_BIMElement theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMSite_Add__SWIG_1(swigCPtr, ModelData_BIMElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Read from the native object on every call, with no copy held here, so it reflects the latest
  /// SetElevation.
  /// </summary>
  public double Elevation() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMSite_Elevation(swigCPtr);
    return ret;
  }

  public void SetElevation(double theElevation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMSite_SetElevation(swigCPtr, theElevation);
  }

  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMSite_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
