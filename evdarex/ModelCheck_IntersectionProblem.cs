namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Describes problems detected when checking that a surface does not have self-intersection.
* <para>
Null objects of this type are handled gracefully by each entity that stores them, making most sense in client-derived problem handlers; they are ignored by ModelCheck_ModelChecker::Notify.
* </para>
*/
public class ModelCheck_IntersectionProblem : ModelCheck_BaseProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns its upcast handle. cMemoryOwn governs only the handle kept by this layer.
  /// </summary>
  internal ModelCheck_IntersectionProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_IntersectionProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_IntersectionProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This layer's reference goes first, then the base's. After the first call the handle is zero,
  /// and later calls skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_IntersectionProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// ModelCheck_IntersectionProblem root constructor. Instantiates empty entity with no reference to source.
  /// </summary>
  public ModelCheck_IntersectionProblem() : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_IntersectionProblem(), true) {
  }

  /// <summary>
  /// Returns the points on the polyline with intersection. 
  /// </summary>
  public PointIterator Points() {
    // The returned iterator owns its native object. It is constructed before the error check, so a
    // thrown error leaves it to the finalizer.
    PointIterator ret = new PointIterator(EvdaRexCorePINVOKE.evdarex_ModelCheck_IntersectionProblem_Points(swigCPtr), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Invokes ModelCheck_ProblemVisitor::Visit methods for each of base types of this entity starting from the most basic (ModelCheck_BaseProblem) and down to the derived one.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    // A null visitor becomes a zero handle. A native error is rethrown after the call returns.
    EvdaRexCorePINVOKE.evdarex_ModelCheck_IntersectionProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// An instance of this object is created and returned by getter functions within this entity. 
  /// </summary>
  public class PointIterator : IDisposable {
    /// <summary>
    /// Forward-only walk over the intersection points. HasNext should be true before each Next.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PointIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelCheck_IntersectionProblem.PointIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Reads the pointer before Dispose zeroes it. It clears ownership so the native iterator is
    /// not deleted. Throws when ownership was never held.
    /// </summary>
    public static HandleRef swigRelease(ModelCheck_IntersectionProblem.PointIterator obj) {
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
  
    ~PointIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Guarded by the lock and the zeroed handle, so disposing twice deletes at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_IntersectionProblem_PointIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Checks if next entry exists. 
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_IntersectionProblem_PointIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Gets next entry. 
    /// </summary>
    public ModelData_Point Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelCheck_IntersectionProblem_PointIterator_Next(swigCPtr);
      // Unlike the segment iterators, each point is wrapped with ownership, so disposing the point
      // deletes its native object.
      ModelData_Point ret = new ModelData_Point(cPtr, true);
      return ret;
    }

  }

}

}
