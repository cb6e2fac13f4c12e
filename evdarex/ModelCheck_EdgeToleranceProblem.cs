namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Describes a problem when there are edges with insufficient tolerance (if the actual tolerance of the edge is larger than the global tolerance value) in the body. The number of edge problems equals the number of edges with insufficient tolerance.
* <para>
Null objects of this type are handled gracefully by each entity that stores them, making most sense in client-derived problem handlers; they are ignored by ModelCheck_ModelChecker::Notify.
* </para>
*/
public class ModelCheck_EdgeToleranceProblem : ModelCheck_ToleranceProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base gets an owned handle to the upcast pointer, and only this layer's ownership follows
  /// cMemoryOwn.
  /// </summary>
  internal ModelCheck_EdgeToleranceProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_EdgeToleranceProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_EdgeToleranceProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees this layer's reference first and then the base's. A repeated call finds a zero handle
  /// and skips the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_EdgeToleranceProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the face on this shape that has the problem.
  /// </summary>
  public ModelData_Face Face() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelCheck_EdgeToleranceProblem_Face(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Null when the native side returns no face. Otherwise the returned wrapper owns the face.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

  /// <summary>
  /// Returns the collection of segments of the edge that do not adhere to a given tolerance.
  /// </summary>
  public SegmentIterator Segments() {
    // The iterator is wrapped with ownership before the pending-error check. If that check throws,
    // the wrapper is reclaimed only by its finalizer.
    SegmentIterator ret = new SegmentIterator(EvdaRexCorePINVOKE.evdarex_ModelCheck_EdgeToleranceProblem_Segments(swigCPtr), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Invokes ModelCheck_ProblemVisitor::Visit methods for each of base types of this entity starting from the most basic (ModelCheck_BaseProblem) and down to the derived one.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    // A null visitor is sent as a zero handle. Native errors surface as managed exceptions after
    // the call.
    EvdaRexCorePINVOKE.evdarex_ModelCheck_EdgeToleranceProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An instance of this object is created and returned by getter functions within this entity. 
  /// </summary>
  public class SegmentIterator : IDisposable {
    /// <summary>
    /// Forward-only walk over the deviation segments. Call HasNext before each Next.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SegmentIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelCheck_EdgeToleranceProblem.SegmentIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Ownership is cleared before Dispose so the native iterator survives, and the caller then
    /// owns the returned pointer. Throws if this wrapper never owned it.
    /// </summary>
    public static HandleRef swigRelease(ModelCheck_EdgeToleranceProblem.SegmentIterator obj) {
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
    /// Deletes the native iterator only when owned. The zeroed handle keeps repeat calls harmless.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_EdgeToleranceProblem_SegmentIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Checks if next entry exists. 
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_EdgeToleranceProblem_SegmentIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Gets next entry. 
    /// </summary>
    public ModelCheck_DeviationSegment Next() {
      // Each segment is wrapped without ownership, so disposing it never deletes native data.
      ModelCheck_DeviationSegment ret = new ModelCheck_DeviationSegment(EvdaRexCorePINVOKE.evdarex_ModelCheck_EdgeToleranceProblem_SegmentIterator_Next(swigCPtr), false);
      return ret;
    }

  }

}

}
