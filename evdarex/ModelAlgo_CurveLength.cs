/*
 * Wraps a native curve-length object behind an IDisposable handle and passes each Compute call,
 * with that handle, to native length routines. One routine takes an edge, the other a curve plus a
 * parameter range. An ownership flag decides whether disposal deletes the native object or only
 * forgets the pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelAlgo_CurveLength : IDisposable {
  /// <summary>
  /// Zero after disposal or release, and native calls made after that receive the zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_CurveLength(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_CurveLength obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelAlgo_CurveLength obj) {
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

  ~ModelAlgo_CurveLength() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the flag here and zeroing the handle below make any later Dispose skip the
        // delete, so the native object is freed at most once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelAlgo_CurveLength(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelAlgo_CurveLength() : this(EvdaRexCorePINVOKE.new_evdarex_ModelAlgo_CurveLength(), true) {
  }

  public double Compute(ModelData_Edge theEdge) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_CurveLength_Compute__SWIG_0(swigCPtr, ModelData_Edge.getCPtr(theEdge));
    return ret;
  }

  /// <summary>
  /// Both parameters are forwarded unchanged, and no ordering between them is checked on this side.
  /// </summary>
  public double Compute(ModelData_Curve theCurve, double theFirstParameter, double theLastParameter) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelAlgo_CurveLength_Compute__SWIG_1(swigCPtr, ModelData_Curve.getCPtr(theCurve), theFirstParameter, theLastParameter);
    return ret;
  }

}

}
