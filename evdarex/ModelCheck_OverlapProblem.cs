namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Describes problems in detecting self-overlapping edges.
* <para>
Null objects of this type are handled gracefully by each entity that stores them, making most sense in client-derived problem handlers; they are ignored by ModelCheck_ModelChecker::Notify.
* </para>
*/
public class ModelCheck_OverlapProblem : ModelCheck_BaseProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns its upcast handle. cMemoryOwn affects only this layer's handle.
  /// </summary>
  internal ModelCheck_OverlapProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_OverlapProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this type's reference, then the base's. Once zeroed, the handle turns further calls
  /// into no-ops.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_OverlapProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the first edge on this shape that has the problem. 
  /// </summary>
  public ModelData_Edge Edge1() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_Edge1(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer gives null. Otherwise the wrapper owns its edge.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Edge(cPtr, true);
  }

  /// <summary>
  /// Returns the second edge on this shape that has the problem. 
  /// </summary>
  public ModelData_Edge Edge2() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_Edge2(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Same rule as Edge1: null for a zero pointer, otherwise an owned edge wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Edge(cPtr, true);
  }

  /// <summary>
  /// Returns the segment of the edge that does not adhere to a given tolerance.
  /// </summary>
  public SegmentIterator Segments() {
    // The returned iterator owns its native object. It is built before the error check, so if an
    // error is thrown only the finalizer frees it.
    SegmentIterator ret = new SegmentIterator(EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_Segments(swigCPtr), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the required distance between edges. 
  /// </summary>
  public double ReqDistance() {
    // A pending native error is rethrown before the distance is returned.
    double ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_ReqDistance(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Invokes ModelCheck_ProblemVisitor::Visit methods for each of base types of this entity starting from the most basic (ModelCheck_BaseProblem) and down to the derived one.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    // A null visitor is passed as a zero handle. Native errors come back as exceptions after the
    // call.
    EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An instance of this object is created and returned by getter functions within this entity. 
  /// </summary>
  public class SegmentIterator : IDisposable {
    /// <summary>
    /// Forward-only walk over deviation segments. Check HasNext before every Next.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SegmentIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelCheck_OverlapProblem.SegmentIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// The pointer is captured before Dispose zeroes it. Ownership is dropped first so the native
    /// iterator is kept alive for the caller. Throws when not owned.
    /// </summary>
    public static HandleRef swigRelease(ModelCheck_OverlapProblem.SegmentIterator obj) {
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
  
    ~SegmentIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes only an owned native iterator, and the zeroed handle keeps repeat calls harmless.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_OverlapProblem_SegmentIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Checks if next entry exists. 
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_SegmentIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Gets next entry. 
    /// </summary>
    public ModelCheck_DeviationSegment Next() {
      // Segments are wrapped without ownership, so disposing one never deletes native data.
      ModelCheck_DeviationSegment ret = new ModelCheck_DeviationSegment(EvdaRexCorePINVOKE.evdarex_ModelCheck_OverlapProblem_SegmentIterator_Next(swigCPtr), false);
      return ret;
    }

  }

}

}
