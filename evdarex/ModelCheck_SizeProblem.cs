/*
 * Wraps a native size problem that records a required and an actual size, both readable back as
 * doubles. The base class receives an upcast pointer that it always owns, while this class keeps
 * the original pointer under its own ownership flag. Dispose releases the derived pointer first
 * and then lets the base release its own. Accept passes this problem's handle and the visitor's
 * handle to native code.
 */
using System;
using System.Runtime.InteropServices;


namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelCheck_SizeProblem : ModelCheck_BaseProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The upcast runs as the argument of the base constructor, before this class's fields are set.
  /// </summary>
  internal ModelCheck_SizeProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_SizeProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_SizeProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_SizeProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelCheck_SizeProblem(double theReqSize, double theActualSize) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_SizeProblem(theReqSize, theActualSize), true) {
  }

  public double ReqSize() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_SizeProblem_ReqSize(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double ActualSize() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_SizeProblem_ActualSize(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null visitor is passed as a zero handle.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelCheck_SizeProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
