/*
 * Holds a native result record whose volume, surface area, centroid and three inertia axes are
 * read through accessor methods, each a direct native call on the stored handle. Its lifetime
 * follows the same owned-handle pattern as the validation-property wrapper. The ownership flag
 * decides whether Dispose or the finalizer deletes the native object, and swigRelease hands it
 * over.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class ModelAlgo_ValidationPropertyData : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_ValidationPropertyData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_ValidationPropertyData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelAlgo_ValidationPropertyData obj) {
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

  ~ModelAlgo_ValidationPropertyData() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelAlgo_ValidationPropertyData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native record, which Dispose or the finalizer deletes.
  /// </summary>
  public ModelAlgo_ValidationPropertyData() : this(EvdaRexCorePINVOKE.new_evdarex_ModelAlgo_ValidationPropertyData(), true) {
  }

  /// <summary>
  /// Reads through swigCPtr with no pending-exception check. After Dispose the handle is zero.
  /// </summary>
  public double Volume() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationPropertyData_Volume__SWIG_0(swigCPtr);
    return ret;
  }

  public double SurfaceArea() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationPropertyData_SurfaceArea__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer with ownership set, which gives a new point wrapper that
  /// deletes its native object when disposed. The same holds for the three axis accessors.
  /// </summary>
  public ModelData_Point Centroid() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationPropertyData_Centroid__SWIG_0(swigCPtr);
    return new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction FirstAxisOfInertia() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationPropertyData_FirstAxisOfInertia__SWIG_0(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public ModelData_Direction SecondAxisOfInertia() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationPropertyData_SecondAxisOfInertia__SWIG_0(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

  public ModelData_Direction ThirdAxisOfInertia() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_ValidationPropertyData_ThirdAxisOfInertia__SWIG_0(swigCPtr);
    return new ModelData_Direction(cPtr, true);
  }

}

}
