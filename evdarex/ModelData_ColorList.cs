/*
 * Wraps a native list of colors. The parameterless constructor creates an empty native list and
 * owns it. The array constructor chains to it and then appends each element, so items keep array
 * order. Append passes the element's handle to the native list.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of ModelData_Color items.
/// </summary>
public class ModelData_ColorList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_ColorList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ColorList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_ColorList() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_ColorList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_ColorList() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_ColorList(), true) {
  }

  /// <summary>
  /// Appends the items in array order.
  /// </summary>
  public ModelData_ColorList(ModelData_Color[] theElements) : this() {
    // A null array throws NullReferenceException here, after the empty native list already exists.
    foreach (ModelData_Color anElement in theElements) {
      Append(anElement);
    }
  }

  public void Append(ModelData_Color theElement) {
    // A null element reaches the native call as a zero handle through getCPtr.
    EvdaRexCorePINVOKE.evdarex_ModelData_ColorList_Append(swigCPtr, ModelData_Color.getCPtr(theElement));
  }
}

}
