/*
 * Builds and reads a list of 3D points in unmanaged memory. The parameterless constructor creates
 * and owns it, Append adds a point by handle, Size reports the count, and Element returns a point
 * as a new wrapper. Disposal frees the list once, when owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A list of ModelData_Point items.
/// </summary>
public class ModelData_PointList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PointList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PointList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PointList() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PointList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Ownership is true, so this wrapper's Dispose or finalizer deletes the list.
  /// </summary>
  public ModelData_PointList() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PointList(), true) {
  }

  /// <summary>
  /// Appends the items in array order, so Element(1) is theElements[0].
  /// </summary>
  public ModelData_PointList(ModelData_Point[] theElements) : this() {
    // A null array throws NullReferenceException here, and an empty one appends nothing.
    foreach (ModelData_Point anElement in theElements) {
      Append(anElement);
    }
  }

  public void Append(ModelData_Point theElement) {
    // Only the point's handle is passed. A null point goes in as a zero handle.
    EvdaRexCorePINVOKE.evdarex_ModelData_PointList_Append(swigCPtr, ModelData_Point.getCPtr(theElement));
  }

  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PointList_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theIndex starts with 1, as in ModelData_ShapeList.
  /// </summary>
  public ModelData_Point Element(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PointList_Element(swigCPtr, theIndex);
    // Each call makes a fresh wrapper that owns its pointer, so disposing it deletes that point
    // object. A zero pointer yields null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }
}

}
