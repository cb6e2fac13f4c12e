/*
 * Wraps a native list of single-precision vectors. The parameterless constructor creates an owned
 * native list, the array constructor then appends the elements one by one, and Append passes both
 * native handles to the native append call. Dispose releases the list once, and only when it is
 * owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of ModelData_Vectorf items.
/// </summary>
public class ModelData_VectorfList : IDisposable {
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper, so the wrapper is not collected while a
  /// native call is still using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_VectorfList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_VectorfList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_VectorfList() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_VectorfList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_VectorfList() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_VectorfList(), true) {
  }

  /// <summary>
  /// Appends the items in array order.
  /// </summary>
  public ModelData_VectorfList(ModelData_Vectorf[] theElements) : this() {
    // An empty array leaves the newly created list empty.
    foreach (ModelData_Vectorf anElement in theElements) {
      Append(anElement);
    }
  }

  public void Append(ModelData_Vectorf theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_VectorfList_Append(swigCPtr, ModelData_Vectorf.getCPtr(theElement));
  }
}

}
