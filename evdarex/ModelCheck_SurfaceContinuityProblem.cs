/*
 * Wraps a native surface continuity problem built from a continuity value, a shape and a source
 * surface. As in the other problem wrappers, the base holds an owned upcast pointer and this class
 * keeps the original pointer with its own flag. Dispose releases the two in that order.
 */
using System;
using System.Runtime.InteropServices;


namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelCheck_SurfaceContinuityProblem : ModelCheck_ContinuityProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ModelCheck_SurfaceContinuityProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_SurfaceContinuityProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_SurfaceContinuityProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_SurfaceContinuityProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The continuity enum crosses into native code as its integer value.
  /// </summary>
  public ModelCheck_SurfaceContinuityProblem(ModelCheck_Continuity theContinuity, ModelData_Shape theShape, ModelData_Surface theSource) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_SurfaceContinuityProblem((int)theContinuity, ModelData_Shape.getCPtr(theShape), ModelData_Surface.getCPtr(theSource)), true) {
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned pointer, or returns null when native
  /// code returns zero. A pending native exception is thrown before any wrapper is built.
  /// </summary>
  public ModelData_Surface Surface() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelCheck_SurfaceContinuityProblem_Surface(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Surface(cPtr, true);
  }

  /// <summary>
  /// A null visitor is passed as a zero handle.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelCheck_SurfaceContinuityProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
