/*
 * Wraps a native check problem, exposes its type and error level as enums, and dispatches it to a
 * visitor through Accept. Its lifetime uses the owned-handle pattern seen in the other wrappers.
 * Here the constructor and getCPtr are internal, the ownership flag is private, and there is no
 * swigRelease.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class ModelCheck_BaseProblem : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private, unlike the protected flags of the other wrappers, so derived classes cannot change it
  /// directly.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ModelCheck_BaseProblem(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ModelCheck_BaseProblem obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelCheck_BaseProblem() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_BaseProblem(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native integer is cast straight to the enum, and a value with no matching member still
  /// casts without error. A pending native exception is rethrown before the value is returned.
  /// </summary>
  public ModelCheck_ProblemType Type() {
    ModelCheck_ProblemType ret = (ModelCheck_ProblemType)EvdaRexCorePINVOKE.evdarex_ModelCheck_BaseProblem_Type(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelCheck_ErrorLevel Level() {
    ModelCheck_ErrorLevel ret = (ModelCheck_ErrorLevel)EvdaRexCorePINVOKE.evdarex_ModelCheck_BaseProblem_Level(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual, and passes the visitor by handle. A null visitor becomes a zero handle.
  /// </summary>
  public virtual void Accept(ModelCheck_ProblemVisitor arg0) {
    EvdaRexCorePINVOKE.evdarex_ModelCheck_BaseProblem_Accept(swigCPtr, ModelCheck_ProblemVisitor.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
