/*
 * Builds a list of 2D points in unmanaged memory. The parameterless constructor creates and owns
 * it, the array constructor appends each point in array order, and Append passes each point by its
 * handle. Disposal deletes the list once, when owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of ModelData_Point2d items.
/// </summary>
public class ModelData_Point2dList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Point2dList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Point2dList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Point2dList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Point2dList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new list is owned, so it is deleted when this wrapper is disposed or finalized.
  /// </summary>
  public ModelData_Point2dList() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point2dList(), true) {
  }

  /// <summary>
  /// Appends the items in array order.
  /// </summary>
  public ModelData_Point2dList(ModelData_Point2d[] theElements) : this() {
    // A null array throws NullReferenceException once the empty list exists. An empty array leaves
    // the list empty.
    foreach (ModelData_Point2d anElement in theElements) {
      Append(anElement);
    }
  }

  public void Append(ModelData_Point2d theElement) {
    // A null theElement is passed as a zero handle via getCPtr.
    EvdaRexCorePINVOKE.evdarex_ModelData_Point2dList_Append(swigCPtr, ModelData_Point2d.getCPtr(theElement));
  }
}

}
