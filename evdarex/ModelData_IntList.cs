/*
 * Builds and reads a list of ints in unmanaged memory. The parameterless constructor creates and
 * owns the list, the array constructor appends each item in turn, and Element fetches by index.
 * Disposal frees the list once when owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of int items.
/// </summary>
public class ModelData_IntList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_IntList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_IntList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_IntList() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_IntList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Owning the new list means its lifetime ends with this wrapper's Dispose or finalizer.
  /// </summary>
  public ModelData_IntList() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_IntList(), true) {
  }

  /// <summary>
  /// Appends the items in array order, so Element(1) is theElements[0].
  /// </summary>
  public ModelData_IntList(int[] theElements) : this() {
    // The loop runs after the empty list has been created. An empty array adds nothing, and a null
    // array throws NullReferenceException.
    foreach (int anElement in theElements) {
      Append(anElement);
    }
  }

  public void Append(int theElement) {
    // Each value is passed by value, and the list handle is held as a HandleRef for the duration
    // of the call.
    EvdaRexCorePINVOKE.evdarex_ModelData_IntList_Append(swigCPtr, theElement);
  }

  /// <summary>
  /// theIndex starts with 1, as in ModelData_ShapeList.
  /// </summary>
  public int Element(uint theIndex) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_IntList_Element(swigCPtr, theIndex);
    return ret;
  }
}

}
