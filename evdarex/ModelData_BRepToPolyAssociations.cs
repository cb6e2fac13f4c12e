/*
 * Holds a native table that maps B-rep vertices, edges and faces to mesh patches. One owning
 * handle is freed once, by either Dispose or the finalizer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BRepToPolyAssociations : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_BRepToPolyAssociations(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BRepToPolyAssociations obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership: clears the flag so Dispose leaves the native object alive, then returns
  /// its handle; throws if not owned.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BRepToPolyAssociations obj) {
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

  ~ModelData_BRepToPolyAssociations() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock orders Dispose against the finalizer, and the zeroed handle turns later calls into
  /// no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BRepToPolyAssociations(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native table that this wrapper owns.
  /// </summary>
  public ModelData_BRepToPolyAssociations() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BRepToPolyAssociations(), true) {
  }

  /// <summary>
  /// The three Get overloads differ only by element type, and each calls its own native entry
  /// point. A zero pointer means no patch was returned and becomes null; otherwise the result is a
  /// new owning wrapper.
  /// </summary>
  public ModelData_MeshPatch Get(ModelData_Vertex theVertex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepToPolyAssociations_Get__SWIG_0(swigCPtr, ModelData_Vertex.getCPtr(theVertex));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_MeshPatch(cPtr, true);
  }

  public ModelData_MeshPatch Get(ModelData_Edge theEdge) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepToPolyAssociations_Get__SWIG_1(swigCPtr, ModelData_Edge.getCPtr(theEdge));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_MeshPatch(cPtr, true);
  }

  public ModelData_MeshPatch Get(ModelData_Face theFace) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepToPolyAssociations_Get__SWIG_2(swigCPtr, ModelData_Face.getCPtr(theFace));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_MeshPatch(cPtr, true);
  }

}

}
