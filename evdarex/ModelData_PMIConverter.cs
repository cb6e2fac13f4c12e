/*
 * Wraps a native PMI converter. The default constructor asks the native layer to create the
 * converter, and Convert passes it an outline, with or without a plane, and gets back a new
 * polyline set. The swigCMemOwn flag records whether this wrapper must delete the native object,
 * and swigRelease lets a caller take that duty over.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIConverter : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper cannot be collected while a
  /// native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIConverter(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIConverter obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller. The flag is cleared before Dispose, so Dispose only zeroes the
  /// handle and the native object survives. The returned HandleRef is the one the wrapper held.
  /// Throws if the wrapper does not own its memory; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMIConverter obj) {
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

  ~ModelData_PMIConverter() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes the zero check and the clearing of the flag one step, so concurrent Dispose
  /// calls delete the native object at most once; later calls find a zero handle and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIConverter(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_PMIConverter() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIConverter(), true) {
  }

  /// <summary>
  /// A zero pointer from the native call becomes null. Otherwise the returned set owns its native
  /// memory and frees it when disposed.
  /// </summary>
  public ModelData_PolyLineSet Convert(ModelData_PMIOutline theOutline) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIConverter_Convert__SWIG_0(swigCPtr, ModelData_PMIOutline.getCPtr(theOutline));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyLineSet(cPtr, true);
  }

  public ModelData_PolyLineSet Convert(ModelData_PMIOutline theOutline, ModelData_Plane thePlane) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIConverter_Convert__SWIG_1(swigCPtr, ModelData_PMIOutline.getCPtr(theOutline), ModelData_Plane.getCPtr(thePlane));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyLineSet(cPtr, true);
  }

}
}
