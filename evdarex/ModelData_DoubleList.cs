/*
 * Builds and reads a list of doubles held in unmanaged memory. The parameterless constructor
 * creates the list and owns it, the array constructor fills it one Append at a time, and Element
 * reads items back by index. Disposal deletes the list once, and only when owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of double items.
/// </summary>
public class ModelData_DoubleList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_DoubleList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DoubleList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_DoubleList() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DoubleList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passing true makes this wrapper the owner, so Dispose or the finalizer deletes the newly
  /// created list.
  /// </summary>
  public ModelData_DoubleList() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DoubleList(), true) {
  }

  /// <summary>
  /// Appends the items in array order, so Element(1) is theElements[0].
  /// </summary>
  public ModelData_DoubleList(double[] theElements) : this() {
    // The empty list already exists when this loop runs. A null array then throws
    // NullReferenceException, and an empty array leaves the list empty.
    foreach (double anElement in theElements) {
      Append(anElement);
    }
  }

  public void Append(double theElement) {
    // swigCPtr goes in as a HandleRef, so this wrapper cannot be collected while the call runs.
    EvdaRexCorePINVOKE.evdarex_ModelData_DoubleList_Append(swigCPtr, theElement);
  }

  /// <summary>
  /// theIndex starts with 1, as in ModelData_ShapeList.
  /// </summary>
  public double Element(uint theIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DoubleList_Element(swigCPtr, theIndex);
    return ret;
  }
}

}
