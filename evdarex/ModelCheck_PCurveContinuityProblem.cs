namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Describes problems detected when checking that a body has the required
continuity between its curve's pcurves.

* <para>
Null objects of this type are handled gracefully by each entity that stores them, making most sense in client-derived problem handlers; they are ignored by ModelCheck_ModelChecker::Notify.
* </para>
*/
public class ModelCheck_PCurveContinuityProblem : ModelCheck_ContinuityProblem {
  /// <summary>
  /// Handle to the native object as this exact type. The base class holds its own handle to the
  /// upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns its upcast handle, while this layer's ownership follows cMemoryOwn.
  /// </summary>
  internal ModelCheck_PCurveContinuityProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_PCurveContinuityProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_PCurveContinuityProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees this layer's reference before the base's. Zeroing the handle makes repeated calls do
  /// nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_PCurveContinuityProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// ModelCheck_PCurveContinuityProblem root constructor.
  /// </summary>
  public ModelCheck_PCurveContinuityProblem(ModelCheck_Continuity theContinuity, ModelData_Shape theShape, ModelData_Curve2d theSource) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_PCurveContinuityProblem((int)theContinuity, ModelData_Shape.getCPtr(theShape), ModelData_Curve2d.getCPtr(theSource)), true) {
  }

  /// <summary>
  /// Returns the pcurve on this shape that has the problem. 
  /// </summary>
  public ModelData_Curve2d PCurve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelCheck_PCurveContinuityProblem_PCurve(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Null when there is no pcurve. Otherwise the returned wrapper owns its native pcurve.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve2d(cPtr, true);
  }

  /// <summary>
  /// Invokes ModelCheck_ProblemVisitor::Visit methods for each of base types of this entity starting from the most basic (ModelCheck_BaseProblem) and down to the derived one.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    // A null visitor is sent as a zero handle. A native error is rethrown once the call returns.
    EvdaRexCorePINVOKE.evdarex_ModelCheck_PCurveContinuityProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
