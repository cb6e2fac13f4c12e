namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Describes problems detected when validating that a shape has a given tolerance.
* <para>
Null objects of this type are handled gracefully by each entity that stores them, making most sense in client-derived problem handlers; they are ignored by ModelCheck_ModelChecker::Notify.
* </para>
*/
public class ModelCheck_ToleranceProblem : ModelCheck_BaseProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  /// <summary>
  /// Also reached through the upcast from EdgeToleranceProblem. The base always owns its own upcast
  /// handle, and this layer's ownership follows cMemoryOwn.
  /// </summary>
  internal ModelCheck_ToleranceProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_ToleranceProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_ToleranceProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// This type's reference is released first, then the base's. A zeroed handle makes later calls
  /// no-ops.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_ToleranceProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns the stored shape tolerance causing incorrectness. 
  /// </summary>
  public double StoredTolerance() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_ToleranceProblem_StoredTolerance(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the subtype of this problem 
  /// </summary>
  public ModelCheck_ProblemType SubType() {
    // The native integer is cast without a range check. A value outside the enum gives an unnamed
    // enum value rather than an exception.
    ModelCheck_ProblemType ret = (ModelCheck_ProblemType)EvdaRexCorePINVOKE.evdarex_ModelCheck_ToleranceProblem_SubType(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Invokes ModelCheck_ProblemVisitor::Visit methods for each of base types of this entity starting from the most basic (ModelCheck_BaseProblem) and down to the derived one.
  /// </summary>
  public override void Accept(ModelCheck_ProblemVisitor arg0) {
    // A null visitor is passed on as a zero handle. Native errors surface as exceptions after the
    // call.
    EvdaRexCorePINVOKE.evdarex_ModelCheck_ToleranceProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
