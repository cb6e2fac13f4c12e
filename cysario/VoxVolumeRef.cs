/*
 * Wraps a native voxel-volume object with the same handle, ownership and pending-exception pattern
 * as TriMeshRef. Triangle meshes and composites are passed in by handle through the add overloads,
 * clear empties it, and computeVolume takes a voxel size. getVolumeMin, getVolumeMax and
 * getVolumeBoundaryMeshes read values back from the native object. Every constructor and
 * createObject overload produces an owning wrapper that deletes its native object on Dispose or
 * finalization.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class VoxVolumeRef : IDisposable {
  /// <summary>
  /// Native pointer, held in a HandleRef so the wrapper stays alive during each native call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when Dispose must delete the native object; reset to false before deletion to prevent a
  /// double delete.
  /// </summary>
  protected bool swigCMemOwn;

  public VoxVolumeRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null becomes a zero handle, letting add(null) pass a null pointer to native code.
  /// </summary>
  public static HandleRef getCPtr(VoxVolumeRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~VoxVolumeRef() {
    Dispose();
  }

  /// <summary>
  /// Repeat calls find a zero handle and only suppress finalization; without ownership the pointer
  /// is dropped, not deleted.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_VoxVolumeRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds an owning wrapper from the native object behind object_ptr.
  /// </summary>
  public VoxVolumeRef(SWIGTYPE_p_cysario__xgl__VoxVolume object_ptr) : this(xgl_csharpPINVOKE.new_VoxVolumeRef__SWIG_0(SWIGTYPE_p_cysario__xgl__VoxVolume.getCPtr(object_ptr)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public VoxVolumeRef() : this(xgl_csharpPINVOKE.new_VoxVolumeRef__SWIG_1(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from arg0's native object; the new wrapper owns its result regardless of arg0's flag.
  /// </summary>
  public VoxVolumeRef(VoxVolumeRef arg0) : this(xgl_csharpPINVOKE.new_VoxVolumeRef__SWIG_3(VoxVolumeRef.getCPtr(arg0)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    xgl_csharpPINVOKE.VoxVolumeRef_reset(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static VoxVolumeRef createObject(string name) {
    VoxVolumeRef ret = new VoxVolumeRef(xgl_csharpPINVOKE.VoxVolumeRef_createObject__SWIG_0(name), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static VoxVolumeRef createObject() {
    VoxVolumeRef ret = new VoxVolumeRef(xgl_csharpPINVOKE.VoxVolumeRef_createObject__SWIG_1(), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    xgl_csharpPINVOKE.VoxVolumeRef_clear(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(TriMeshRef triMesh) {
    // The mesh is passed by handle only, so the TriMeshRef wrapper keeps its own ownership.
    xgl_csharpPINVOKE.VoxVolumeRef_add__SWIG_0(swigCPtr, TriMeshRef.getCPtr(triMesh));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void add(CompositeRef composite) {
    xgl_csharpPINVOKE.VoxVolumeRef_add__SWIG_1(swigCPtr, CompositeRef.getCPtr(composite));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// voxelSize is passed through unchanged; any checks on it happen on the native side.
  /// </summary>
  public void computeVolume(double voxelSize) {
    xgl_csharpPINVOKE.VoxVolumeRef_computeVolume(swigCPtr, voxelSize);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getVolumeMin() {
    double ret = xgl_csharpPINVOKE.VoxVolumeRef_getVolumeMin(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolumeMax() {
    double ret = xgl_csharpPINVOKE.VoxVolumeRef_getVolumeMax(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public CompositeRef getVolumeBoundaryMeshes() {
    // The result is marked as owning its pointer, so disposing it deletes the returned native
    // composite.
    CompositeRef ret = new CompositeRef(xgl_csharpPINVOKE.VoxVolumeRef_getVolumeBoundaryMeshes(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
