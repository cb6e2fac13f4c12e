/*
 * Wraps a native PMI graphical element component whose geometry is an indexed triangle set, given
 * at construction and replaceable through SetTriangleSet. CompareType checks natively whether a
 * given graphical element component is of this kind. Disposal deletes the native component only
 * when this wrapper owns it, then passes on to the base class.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMITriangulatedComponent : ModelData_PMIGraphicalElementComponent {
  private HandleRef swigCPtr;

  public ModelData_PMITriangulatedComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMITriangulatedComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMITriangulatedComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMITriangulatedComponent obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so repeated disposal frees the native component
        // only once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMITriangulatedComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an owned component from theTriangleSet; unlike the text component's constructor, no
  /// pending native exception is checked afterwards.
  /// </summary>
  public ModelData_PMITriangulatedComponent(ModelData_IndexedTriangleSet theTriangleSet) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMITriangulatedComponent(ModelData_IndexedTriangleSet.getCPtr(theTriangleSet)), true) {
  }

  /// <summary>
  /// A null argument is sent as a zero handle; a native exception recorded by the check is rethrown
  /// before the result is returned.
  /// </summary>
  public static bool CompareType(ModelData_PMIGraphicalElementComponent theComponent) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITriangulatedComponent_CompareType(ModelData_PMIGraphicalElementComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetTriangleSet(ModelData_IndexedTriangleSet theTriangleSet) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITriangulatedComponent_SetTriangleSet(swigCPtr, ModelData_IndexedTriangleSet.getCPtr(theTriangleSet));
  }

  public ModelData_IndexedTriangleSet TriangleSet() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMITriangulatedComponent_TriangleSet(swigCPtr);
      // Null for a zero pointer; otherwise a new wrapper with ownership true, separate from any
      // wrapper passed to SetTriangleSet.
      return (cPtr == IntPtr.Zero) ? null : new ModelData_IndexedTriangleSet(cPtr, true);
  }

}
}
