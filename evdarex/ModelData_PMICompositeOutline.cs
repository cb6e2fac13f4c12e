/*
 * Wraps a native outline that groups other outlines: callers append outlines, test whether it is
 * empty, count its children and fetch one by index. Each child comes back as a plain
 * ModelData_PMIOutline wrapper. CompareType is static and returns the native answer for any
 * outline handle, including a null one passed as a zero handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMICompositeOutline : ModelData_PMIOutline {
  private HandleRef swigCPtr;

  public ModelData_PMICompositeOutline(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMICompositeOutline_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMICompositeOutline obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMICompositeOutline obj) {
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
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMICompositeOutline(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool CompareType(ModelData_PMIOutline theOutline) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICompositeOutline_CompareType(ModelData_PMIOutline.getCPtr(theOutline));
    return ret;
  }

  /// <summary>
  /// Only the handle of theOutline is passed, and this wrapper stores no managed reference to the
  /// appended object.
  /// </summary>
  public void Append(ModelData_PMIOutline theOutline) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMICompositeOutline_Append(swigCPtr, ModelData_PMIOutline.getCPtr(theOutline));
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICompositeOutline_IsEmpty(swigCPtr);
    return ret;
  }

  public UInt32 NumberOfOutlines() {
    UInt32 ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMICompositeOutline_NumberOfOutlines(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code becomes null. Otherwise the result owns its pointer, so
  /// disposing it deletes that native outline.
  /// </summary>
  public ModelData_PMIOutline Outline(UInt32 theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMICompositeOutline_Outline(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIOutline(cPtr, true);
  }

}

}
