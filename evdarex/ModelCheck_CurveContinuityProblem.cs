namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Describes problems detected when checking that a body has the required
continuity between its curves.

* <para>
Null objects of this type are handled gracefully by each entity that stores them, making most sense in client-derived problem handlers; they are ignored by ModelCheck_ModelChecker::Notify.
* </para>
*/
public class ModelCheck_CurveContinuityProblem : ModelCheck_ContinuityProblem {
  /// <summary>
  /// Handle to the native object viewed as this exact type. The base class keeps its own separate
  /// handle to the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// The base always owns the upcast handle it receives. Ownership of this type's handle follows
  /// cMemoryOwn, so each layer releases only its own reference on dispose.
  /// </summary>
  internal ModelCheck_CurveContinuityProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_CurveContinuityProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_CurveContinuityProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases this layer's handle before the base releases its own. Zeroing the handle under the
  /// lock makes any later call do nothing.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_CurveContinuityProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// ModelCheck_CurveContinuityProblem root constructor.
  /// </summary>
  public ModelCheck_CurveContinuityProblem(ModelCheck_Continuity theContinuity, ModelData_Shape theShape, ModelData_Curve theSource) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_CurveContinuityProblem((int)theContinuity, ModelData_Shape.getCPtr(theShape), ModelData_Curve.getCPtr(theSource)), true) {
  }

  /// <summary>
  /// Returns the curve on this shape that has the problem. 
  /// </summary>
  public ModelData_Curve Curve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelCheck_CurveContinuityProblem_Curve(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer means there is no curve and gives null. Otherwise the new wrapper owns its
    // native curve.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  /// <summary>
  /// Invokes ModelCheck_ProblemVisitor::Visit methods for each of base types of this entity starting from the most basic (ModelCheck_BaseProblem) and down to the derived one.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    // A null visitor is passed on as a zero handle. An error raised on the native side is rethrown
    // here once the call returns.
    EvdaRexCorePINVOKE.evdarex_ModelCheck_CurveContinuityProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
