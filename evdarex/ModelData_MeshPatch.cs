/*
 * Wraps a native mesh patch pointer and records whether this wrapper owns the native memory.
 * Dispose or the finalizer deletes the native object through the interop layer only while that
 * ownership flag is set. The accessors pass the stored handle to native calls to get vertex and
 * index data.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_MeshPatch : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

public ModelData_MeshPatch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_MeshPatch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership to the caller by clearing the flag before Dispose, so the native object
  /// survives while this wrapper's handle is zeroed. It throws if the memory is not owned and
  /// returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(ModelData_MeshPatch obj) {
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

  ~ModelData_MeshPatch() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from both deleting the object. The handle
  /// is zeroed even when the memory was not owned.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_MeshPatch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /**
   * <summary>Retrieves the set of 3D vertices for this mesh patch.</summary>
   */
  public ModelData_PolyVertexSet PVS() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_MeshPatch_PVS(swigCPtr);
    // A zero pointer yields null. Otherwise the new vertex set is created as owning its native
    // object.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(cPtr, true);
  }

  /**
   * <summary>Retrieves the array of indices for this mesh patch.</summary>
   */
  public ModelData_IndexArray Indices() {
    // Unlike PVS, there is no zero check here, and the array is created with ownership set to
    // false.
    ModelData_IndexArray ret = new ModelData_IndexArray(EvdaRexCorePINVOKE.evdarex_ModelData_MeshPatch_Indices(swigCPtr), false);
    return ret;
  }

  [System.Obsolete("Deprecated. Use 'object != null' instead of 'object.IsNull()'.", false)]
  public bool IsNull() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_MeshPatch_IsNull(swigCPtr);
    return ret;
  }

}

}
