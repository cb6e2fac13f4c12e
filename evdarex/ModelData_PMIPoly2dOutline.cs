/*
 * Managed wrapper for a native 2D polyline outline holding a ModelData_PolyLine2dSet, with a
 * static type test for generic outlines. The outline visitors receive instances of this type in
 * their second Apply overload.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_PMIPoly2dOutline : ModelData_PMIOutline {
  private HandleRef swigCPtr;

  public ModelData_PMIPoly2dOutline(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIPoly2dOutline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIPoly2dOutline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing the flag before Dispose hands the pointer over without deleting the native outline.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMIPoly2dOutline obj) {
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
  /// Deletes via this class's function if owned. The base Dispose then finds the flag cleared and
  /// only zeroes its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIPoly2dOutline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_PMIPoly2dOutline(ModelData_PolyLine2dSet theLineSet) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIPoly2dOutline(ModelData_PolyLine2dSet.getCPtr(theLineSet)), true) {
  }

  /// <summary>
  /// Static test applied to a base-type outline; a null argument is passed as a zero handle.
  /// </summary>
  public static bool CompareType(ModelData_PMIOutline theOutline) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIPoly2dOutline_CompareType(ModelData_PMIOutline.getCPtr(theOutline));
    return ret;
  }

  /// <summary>
  /// A null line set is passed to native code as a zero handle.
  /// </summary>
  public void SetLineSet(ModelData_PolyLine2dSet theLineSet) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIPoly2dOutline_SetLineSet(swigCPtr, ModelData_PolyLine2dSet.getCPtr(theLineSet));
  }

  /// <summary>
  /// Returns null for a zero pointer. Otherwise it returns a new owning wrapper, so each call gives
  /// a separate object to dispose.
  /// </summary>
  public ModelData_PolyLine2dSet LineSet() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIPoly2dOutline_LineSet(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyLine2dSet(cPtr, true);
  }

}

}
