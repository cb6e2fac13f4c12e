namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Segment that contains deviation (points of maximum deviation, distance between target curve and replacement curve).

*/
public class ModelCheck_DeviationSegment : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether disposing this wrapper deletes the native segment. The segment
  /// iterators pass false, so segments they return are never deleted through this wrapper.
  /// </summary>
  public ModelCheck_DeviationSegment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelCheck_DeviationSegment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. The pointer is read first because Dispose zeroes it.
  /// Ownership is cleared before Dispose so the native object is not deleted. Throws when this
  /// wrapper does not own it, and null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelCheck_DeviationSegment obj) {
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

  ~ModelCheck_DeviationSegment() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle make any second call, from the finalizer or another thread, a
  /// no-op.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_DeviationSegment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Constructs an empty deviation segment. 
  /// </summary>
  public ModelCheck_DeviationSegment() : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_DeviationSegment(), true) {
  }

  /// <summary>
  /// Checks that this instance contains no data. 
  /// </summary>
  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_DeviationSegment_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Extracts parameters of extreme points on the first curve. 
  /// </summary>
  public void Curve1Params(ref double theFirstParameter, ref double theLastParameter) {
    // Both results are written back through the ref arguments.
    EvdaRexCorePINVOKE.evdarex_ModelCheck_DeviationSegment_Curve1Params(swigCPtr, ref theFirstParameter, ref theLastParameter);
  }

  /// <summary>
  /// Extracts parameters of extreme points on the second curve. 
  /// </summary>
  public void Curve2Params(ref double theFirstParameter, ref double theLastParameter) {
    EvdaRexCorePINVOKE.evdarex_ModelCheck_DeviationSegment_Curve2Params(swigCPtr, ref theFirstParameter, ref theLastParameter);
  }

  /// <summary>
  /// Returns the distance between target curve and replacement curve. 
  /// </summary>
  public double Distance() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_DeviationSegment_Distance(swigCPtr);
    return ret;
  }

}

}
