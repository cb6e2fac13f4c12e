/*
 * Wraps a native building object as a kind of ModelData_BIMHost and adds two Add overloads, one
 * for a storey and one for any BIM element. Counting, visiting and iterating children come from
 * the host wrapper. Each wrapper keeps its own native pointer and shares one inherited ownership
 * flag, and only an owning wrapper deletes the native object when disposed.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMBuilding : ModelData_BIMHost {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted pointer in swigCPtr for its own native calls.
  /// </summary>
  public ModelData_BIMBuilding(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMBuilding_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMBuilding obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMBuilding obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
        // swigCMemOwn is not declared here, so it is the flag shared with the base classes.
        // Clearing it before the delete call stops each base Dispose from deleting the same native
        // object again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMBuilding(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMBuilding() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMBuilding(), true) {
  }

  /// <summary>
  /// theStorey = storey
  ///
  /// Adds a Storey.
  /// </summary>
  public void Add(ModelData_BIMStorey theStorey) {
    // A null storey reaches native code as a zero handle. Any native error is then rethrown here
    // from the pending exception.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMBuilding_Add__SWIG_0(swigCPtr, ModelData_BIMStorey.getCPtr(theStorey));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theElement = element
  ///
  /// Adds a BIM element.
  /// </summary>
  public void Add(ModelData_BIMElement theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMBuilding_Add__SWIG_1(swigCPtr, ModelData_BIMElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theElement = the BIM element to compare with ModelData::BIMBuilding.
  ///
  /// Checks if the given element has ModelData::BIMBuilding type or a type derived from BIMBuilding.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMBuilding_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
