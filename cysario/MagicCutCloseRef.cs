/*
 * Wraps a native MagicCutClose object in a HandleRef and forwards each call through
 * xgl_csharpPINVOKE. After every call it throws any exception the native side left pending. The
 * cut, cutClose and getBoxMesh methods marshal their inputs the same way: the seven-entry H_box_0
 * becomes a SerializedDisplacement, and box_radius becomes a one-column SerializedMatrix. Results
 * come back as new CompositeRef or TriMeshRef wrappers that own their native objects.
 */
using System;
using System.Runtime.InteropServices;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

namespace cysario {

public class MagicCutCloseRef : IDisposable {
  /// <summary>
  /// Native address held in a HandleRef so this wrapper stays reachable during a native call;
  /// Dispose resets it to IntPtr.Zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object; Dispose clears it first, so the
  /// delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; pass cMemoryOwn false for objects owned elsewhere, or
  /// Dispose will delete them.
  /// </summary>
  public MagicCutCloseRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(MagicCutCloseRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MagicCutCloseRef() {
    Dispose();
  }

  /// <summary>
  /// The first call deletes an owned native object and zeroes the handle. Later calls, including
  /// the finalizer's, find a zero handle and only suppress finalization. A non-owning wrapper just
  /// drops its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_MagicCutCloseRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native constructor runs first; any exception it recorded is thrown only after the wrapper
  /// is built.
  /// </summary>
  public MagicCutCloseRef(SWIGTYPE_p_cysario__xgl__MagicCutClose object_ptr) : this(xgl_csharpPINVOKE.new_MagicCutCloseRef__SWIG_0(SWIGTYPE_p_cysario__xgl__MagicCutClose.getCPtr(object_ptr)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MagicCutCloseRef() : this(xgl_csharpPINVOKE.new_MagicCutCloseRef__SWIG_1(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds a new object from arg0's handle, and this wrapper owns that result
  /// regardless of arg0's ownership flag.
  /// </summary>
  public MagicCutCloseRef(MagicCutCloseRef arg0) : this(xgl_csharpPINVOKE.new_MagicCutCloseRef__SWIG_3(MagicCutCloseRef.getCPtr(arg0)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    xgl_csharpPINVOKE.MagicCutCloseRef_reset(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static MagicCutCloseRef createObject(string name) {
    MagicCutCloseRef ret = new MagicCutCloseRef(xgl_csharpPINVOKE.MagicCutCloseRef_createObject__SWIG_0(name), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MagicCutCloseRef createObject() {
    MagicCutCloseRef ret = new MagicCutCloseRef(xgl_csharpPINVOKE.MagicCutCloseRef_createObject__SWIG_1(), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// H_box_0 needs at least seven entries: indices 0 to 3 fill rx, ry, rz, rw and 4 to 6 fill x, y,
  /// z; extra entries are ignored.
  /// </summary>
  public CompositeRef cut(CompositeRef composite, DenseVector H_box_0, DenseVector box_radius, bool inverse) {
    SerializedDisplacement H_box_0_i = new SerializedDisplacement();
    H_box_0_i.rx = H_box_0[0];
    H_box_0_i.ry = H_box_0[1];
    H_box_0_i.rz = H_box_0[2];
    H_box_0_i.rw = H_box_0[3];
    H_box_0_i.x = H_box_0[4];
    H_box_0_i.y = H_box_0[5];
    H_box_0_i.z = H_box_0[6];
    // A 3-entry box_radius gives rows = 3, cols = 1, a native array of three doubles and setitem
    // calls for indices 0, 1 and 2.
    SerializedMatrix box_radius_i = new SerializedMatrix();
    box_radius_i.cols = 1;
    box_radius_i.rows = box_radius.Count;
    var elemCount_box_radius = box_radius_i.cols*box_radius_i.rows;
    box_radius_i.data = serializedMatrix_csharp.new_doubleArray(elemCount_box_radius);
    for (int i=0;i<elemCount_box_radius;i++) {
		serializedMatrix_csharp.doubleArray_setitem(box_radius_i.data,i,box_radius.Storage.ToArray()[i]);
    }
    // The returned CompositeRef owns its native result; inverse is passed through unchanged.
    CompositeRef ret = new CompositeRef(xgl_csharpPINVOKE.MagicCutCloseRef_cut(swigCPtr, CompositeRef.getCPtr(composite), SerializedDisplacement.getCPtr(H_box_0_i), SerializedMatrix.getCPtr(box_radius_i), inverse), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same marshalling as cut; only the native entry point differs.
  /// </summary>
  public CompositeRef cutClose(CompositeRef composite, DenseVector H_box_0, DenseVector box_radius, bool inverse) {
    SerializedDisplacement H_box_0_i = new SerializedDisplacement();
    H_box_0_i.rx = H_box_0[0];
    H_box_0_i.ry = H_box_0[1];
    H_box_0_i.rz = H_box_0[2];
    H_box_0_i.rw = H_box_0[3];
    H_box_0_i.x = H_box_0[4];
    H_box_0_i.y = H_box_0[5];
    H_box_0_i.z = H_box_0[6];
    SerializedMatrix box_radius_i = new SerializedMatrix();
    box_radius_i.cols = 1;
    box_radius_i.rows = box_radius.Count;
    var elemCount_box_radius = box_radius_i.cols*box_radius_i.rows;
    box_radius_i.data = serializedMatrix_csharp.new_doubleArray(elemCount_box_radius);
    for (int i=0;i<elemCount_box_radius;i++) {
		serializedMatrix_csharp.doubleArray_setitem(box_radius_i.data,i,box_radius.Storage.ToArray()[i]);
    }
    CompositeRef ret = new CompositeRef(xgl_csharpPINVOKE.MagicCutCloseRef_cutClose(swigCPtr, CompositeRef.getCPtr(composite), SerializedDisplacement.getCPtr(H_box_0_i), SerializedMatrix.getCPtr(box_radius_i), inverse), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native integer result is cast straight to TriMeshRepresentationType with no range check.
  /// </summary>
  public TriMeshRepresentationType getRepresentationType(TriMeshRef mesh) {
    TriMeshRepresentationType ret = (TriMeshRepresentationType)xgl_csharpPINVOKE.MagicCutCloseRef_getRepresentationType(swigCPtr, TriMeshRef.getCPtr(mesh));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Marshals pose and radius as cut does but takes no composite, returning an owning TriMeshRef.
  /// </summary>
  public TriMeshRef getBoxMesh(DenseVector H_box_0, DenseVector box_radius) {
    SerializedDisplacement H_box_0_i = new SerializedDisplacement();
    H_box_0_i.rx = H_box_0[0];
    H_box_0_i.ry = H_box_0[1];
    H_box_0_i.rz = H_box_0[2];
    H_box_0_i.rw = H_box_0[3];
    H_box_0_i.x = H_box_0[4];
    H_box_0_i.y = H_box_0[5];
    H_box_0_i.z = H_box_0[6];
    SerializedMatrix box_radius_i = new SerializedMatrix();
    box_radius_i.cols = 1;
    box_radius_i.rows = box_radius.Count;
    var elemCount_box_radius = box_radius_i.cols*box_radius_i.rows;
    box_radius_i.data = serializedMatrix_csharp.new_doubleArray(elemCount_box_radius);
    for (int i=0;i<elemCount_box_radius;i++) {
		serializedMatrix_csharp.doubleArray_setitem(box_radius_i.data,i,box_radius.Storage.ToArray()[i]);
    }
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.MagicCutCloseRef_getBoxMesh(swigCPtr, SerializedDisplacement.getCPtr(H_box_0_i), SerializedMatrix.getCPtr(box_radius_i)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
