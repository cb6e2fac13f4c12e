/*
 * Wraps a native topology problem that pairs a reason code with an optional list of shapes.
 * Reasons cross the native boundary as integers cast to and from ReasonEnum, so the order of the
 * enum's members fixes the numbers exchanged. Handle ownership follows the same two-level scheme
 * as the other problem wrappers: an owned upcast pointer in the base and the original pointer
 * here.
 */
using System;
using System.Runtime.InteropServices;


namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelCheck_TopologyProblem : ModelCheck_BaseProblem {
  private HandleRef swigCPtr;
  private bool swigCMemOwnDerived;

  internal ModelCheck_TopologyProblem(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelCheck_TopologyProblem_SWIGSmartPtrUpcast(cPtr), true) {
    swigCMemOwnDerived = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_TopologyProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnDerived) {
          swigCMemOwnDerived = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_TopologyProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reason-only form; no shape list is passed to native code.
  /// </summary>
  public ModelCheck_TopologyProblem(ModelCheck_TopologyProblem.ReasonEnum theReason) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_TopologyProblem__SWIG_0((int)theReason), true) {
  }

  public ModelCheck_TopologyProblem(ModelCheck_TopologyProblem.ReasonEnum theReason, ModelData_ShapeList theShapeList) : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_TopologyProblem__SWIG_1((int)theReason, ModelData_ShapeList.getCPtr(theShapeList)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_ShapeList Shapes() {
    // The list wrapper is created without ownership, so disposing it never deletes the native
    // list.
    ModelData_ShapeList ret = new ModelData_ShapeList(EvdaRexCorePINVOKE.evdarex_ModelCheck_TopologyProblem_Shapes(swigCPtr), false);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelCheck_TopologyProblem.ReasonEnum Reason() {
    // Casting an integer outside 0 to 6 still succeeds and gives an unnamed enum value, so code
    // that switches on the result needs a default case.
    ModelCheck_TopologyProblem.ReasonEnum ret = (ModelCheck_TopologyProblem.ReasonEnum)EvdaRexCorePINVOKE.evdarex_ModelCheck_TopologyProblem_Reason(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void Accept(ModelCheck_ProblemVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelCheck_TopologyProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Implicit values run from BadEdgesOrientation = 0 to RepeatingSubshape = 6; inserting or
  /// reordering members changes the integers sent to and read from native code.
  /// </summary>
  public enum ReasonEnum {
    BadEdgesOrientation,
    BadWiresOrientation,
    CodirectionalEdges,
    NoGeometry,
    NoSubshapes,
    NotClosed,
    RepeatingSubshape
  }

}

}
