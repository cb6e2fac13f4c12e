/*
 * Wraps a native vertex tolerance problem created from a required and a stored tolerance, and
 * exposes the required one as a double. The base class holds an owned upcast pointer while this
 * class keeps the original pointer under its own flag. Dispose releases this class's pointer
 * before calling the base. Accept passes the visitor's handle to native code.
 */
using System;
using System.Runtime.InteropServices;


namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelCheck_VertexToleranceProblem : ModelCheck_ToleranceProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always receives ownership true; only the derived pointer follows the caller's
  /// cMemoryOwn.
  /// </summary>
  internal ModelCheck_VertexToleranceProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_VertexToleranceProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_VertexToleranceProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_VertexToleranceProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelCheck_VertexToleranceProblem(double theReqTolerance, double theStoredTolerance) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_VertexToleranceProblem(theReqTolerance, theStoredTolerance), true) {
  }

  /// <summary>
  /// A pending native exception is thrown before the value is returned.
  /// </summary>
  public double ReqTolerance() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_VertexToleranceProblem_ReqTolerance(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelCheck_VertexToleranceProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
