using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// <para>A list of shapes. A ModelData_ShapeList contains ModelData_Shape items.</para>
/// </summary>
public class ModelData_ShapeList : global::System.IDisposable {
  /// <summary>
  /// Handle to the native list. It is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_ShapeList(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ShapeList obj) {	
    if (obj != null) {		
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public static HandleRef swigRelease(ModelData_ShapeList obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The finalizer deletes the native list only if it is still owned. Dispose(true) suppresses this
  /// step.
  /// </summary>
  ~ModelData_ShapeList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock with the zero-handle check lets Dispose and the finalizer run in either order without
  /// deleting twice.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
	lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_ShapeList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// <para>Constructs an empty list.</para>
  /// </summary>
  public ModelData_ShapeList() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_ShapeList(), true) {
  }

  /// <summary>
  /// <para>Adds the given shape to the list.</para>
  /// </summary>
  public void Append(ModelData_Shape theElement) {
    // Passes the shape's handle. A null shape is sent as a zero handle.
    EvdaRexCorePINVOKE.evdarex_ModelData_ShapeList_Append(swigCPtr, ModelData_Shape.getCPtr(theElement));
  }

  /// <summary>
  /// <para>Returns the number of elements in the list.</para>
  /// </summary>
  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_ShapeList_Size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// <para>Returns True if the list is empty.</para>
  /// </summary>
  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_ShapeList_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// <para>Returns a handle to the first element of the list.</para>
  /// </summary>
  public ModelData_Shape First() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_ShapeList_First(swigCPtr);
    // A zero pointer from native code is returned as null rather than as an empty proxy.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

  /// <summary>
  /// <para>@theIndex an index of the shape (number in the list), starting with 1.</para>
  /// <para>Returns a handle to the shape under the given index.</para>
  /// </summary>
  public ModelData_Shape Element(uint theIndex) {
    // Indices start at 1. For a list whose Size() is 3, valid indices are 1, 2 and 3, and 0 is
    // outside the range.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_ShapeList_Element__SWIG_0(swigCPtr, theIndex);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

/// <summary>
/// Returns a const handle <br />
/// @param theIndex an index of the shape (number in the list), starting with 1. <br />
/// Returns a const handle to the shape under the given index.<br />
/// Precondition: 1 <= theIndex <= Size() <br />
/// </summary>
  public ModelData_Shape Access(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_ShapeList_Access__SWIG_0(swigCPtr, theIndex);
    // The result is wrapped as an owning proxy, just like Element, and a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

  /// <summary>
  /// <para>@theIndex an index of the shape (number in the list), starting with 1.</para>
  /// <para>@theShape reference to the shape to set at the specified index.</para>
  /// </summary>
  public void SetElement(uint theIndex, ModelData_Shape theShape) {
    // Uses the same 1-based index as Element and Access.
    EvdaRexCorePINVOKE.evdarex_ModelData_ShapeList_SetElement(swigCPtr, theIndex, ModelData_Shape.getCPtr(theShape));
  }

}
}
