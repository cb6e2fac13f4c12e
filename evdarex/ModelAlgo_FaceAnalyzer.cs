/*
 * Builds a native analyzer bound to one face and asks it where a 2D point lies relative to that
 * face. The native integer answer is mapped onto PointLocationType. Each query checks for an
 * exception recorded by the native side and rethrows it before returning. Disposal and swigRelease
 * follow the same ownership flag as the other wrappers, so only an owning wrapper deletes the
 * native analyzer.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelAlgo_FaceAnalyzer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_FaceAnalyzer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_FaceAnalyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelAlgo_FaceAnalyzer obj) {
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

  ~ModelAlgo_FaceAnalyzer() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelAlgo_FaceAnalyzer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// These values must stay equal to the integers the native side returns, because results are cast
  /// directly. A C# enum cast does not validate, so an integer such as 4 would yield an undeclared
  /// value.
  /// </summary>
  public enum PointLocationType {
    Undefined = 0,
    Inside = 1,
    Outside = 2,
    OnEdge = 3
  }

  /// <summary>
  /// The face is passed by its handle only, and the new analyzer is owned by this wrapper.
  /// </summary>
  public ModelAlgo_FaceAnalyzer(ModelData_Face theFace) : this(EvdaRexCorePINVOKE.new_evdarex_ModelAlgo_FaceAnalyzer(ModelData_Face.getCPtr(theFace)), true) {
  }

  /// <summary>
  /// theAdjustToPeriod is forwarded as-is, while the single-argument overload calls a separate
  /// native entry that takes no flag.
  /// </summary>
  public ModelAlgo_FaceAnalyzer.PointLocationType ComputeLocation(ModelData_Point2d thePoint, bool theAdjustToPeriod) {
    ModelAlgo_FaceAnalyzer.PointLocationType ret = (ModelAlgo_FaceAnalyzer.PointLocationType)EvdaRexCorePINVOKE.evdarex_ModelAlgo_FaceAnalyzer_ComputeLocation__SWIG_0(swigCPtr, ModelData_Point2d.getCPtr(thePoint), theAdjustToPeriod);
    // Checked before returning, so a native failure surfaces as an exception instead of returning
    // whatever value the call produced.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelAlgo_FaceAnalyzer.PointLocationType ComputeLocation(ModelData_Point2d thePoint) {
    ModelAlgo_FaceAnalyzer.PointLocationType ret = (ModelAlgo_FaceAnalyzer.PointLocationType)EvdaRexCorePINVOKE.evdarex_ModelAlgo_FaceAnalyzer_ComputeLocation__SWIG_1(swigCPtr, ModelData_Point2d.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
