namespace evdarex {

using System;
using System.Runtime.InteropServices;

/**
* Checks body with integrated geometric kernel, providing reports of typical problems.

* <para>
This class notifies handlers (ModelCheck_ProblemVisitor objects) attached to it.
* </para>
*/
public class ModelCheck_ModelChecker : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native checker. The public constructor always
  /// passes true.
  /// </summary>
  public ModelCheck_ModelChecker(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelCheck_ModelChecker obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native checker to the caller. The pointer is captured before
  /// Dispose zeroes it, and the flag is cleared so no delete happens. Throws if not owned, and null
  /// yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelCheck_ModelChecker obj) {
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

  /// <summary>
  /// Fallback for a checker that was never disposed. Dispose suppresses it once cleanup has run.
  /// </summary>
  ~ModelCheck_ModelChecker() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus the zeroed handle ensure the native checker is deleted at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_ModelChecker(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// ModelCheck_ModelChecker root constructor. Instantiates a checker with no parameters given other than defaults. 
  /// </summary>
  public ModelCheck_ModelChecker() : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_ModelChecker(), true) {
  }

  /// <summary>
  /// Checks the model. 
  /// </summary>
  public bool Check(ModelData_Model theModel) {
    // This overload checks for a pending native error and rethrows it. The other Check overloads
    // and NumberOfErrors return the native result directly.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_ModelChecker_Check__SWIG_0(swigCPtr, ModelData_Model.getCPtr(theModel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Checks the scene graph element. 
  /// </summary>
  public bool Check(ModelData_SceneGraphElement theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_ModelChecker_Check__SWIG_1(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement));
    return ret;
  }

  /// <summary>
  /// Checks the boundary representation. 
  /// </summary>
  public bool Check(ModelData_BRepRepresentation theRep) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_ModelChecker_Check__SWIG_2(swigCPtr, ModelData_BRepRepresentation.getCPtr(theRep));
    return ret;
  }

  /// <summary>
  /// Checks the polygonal representation. 
  /// </summary>
  public bool Check(ModelData_PolyRepresentation theRep) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_ModelChecker_Check__SWIG_3(swigCPtr, ModelData_PolyRepresentation.getCPtr(theRep));
    return ret;
  }

  /// <summary>
  /// Returns the number of errors for a given error level. 
  /// </summary>
  public int NumberOfErrors(ModelCheck_ErrorLevel theLevel) {
    // The level is sent as its underlying integer value.
    int ret = EvdaRexCorePINVOKE.evdarex_ModelCheck_ModelChecker_NumberOfErrors(swigCPtr, (int)theLevel);
    return ret;
  }

}

}
