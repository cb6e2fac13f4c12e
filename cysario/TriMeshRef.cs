/*
 * Wraps a native triangle-mesh object behind a handle. Each method forwards to a matching entry
 * point in xgl_csharpPINVOKE, then rethrows any exception the native side left pending. An
 * ownership flag decides whether Dispose or the finalizer deletes the native object, and every
 * constructor and createObject overload marks the wrapper as owning. get_H_t_c and set_H_t_c
 * convert between a seven-element DenseVector and a SerializedDisplacement, in the order rx, ry,
 * rz, rw, x, y, z.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class TriMeshRef : IDisposable {
  /// <summary>
  /// Native pointer; HandleRef keeps this wrapper reachable for the length of each native call that
  /// receives it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; cleared before deletion so a repeated
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public TriMeshRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so a null argument reaches native code as a null pointer
  /// instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(TriMeshRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly.
  /// </summary>
  ~TriMeshRef() {
    Dispose();
  }

  /// <summary>
  /// After the first run the handle is zero, so later calls only suppress finalization; a
  /// non-owning wrapper just drops its pointer without deleting.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_TriMeshRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The pending-exception check runs after the chained constructor has already stored the new
  /// pointer.
  /// </summary>
  public TriMeshRef() : this(xgl_csharpPINVOKE.new_TriMeshRef__SWIG_0(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native side builds from arg0's handle; the resulting object is owned by the new wrapper,
  /// independent of arg0's ownership.
  /// </summary>
  public TriMeshRef(TriMeshRef arg0) : this(xgl_csharpPINVOKE.new_TriMeshRef__SWIG_1(TriMeshRef.getCPtr(arg0)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    xgl_csharpPINVOKE.TriMeshRef_reset(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static TriMeshRef createObject(string name) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshRef_createObject__SWIG_0(name), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TriMeshRef createObject() {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshRef_createObject__SWIG_1(), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SimplicialComplexRef getSimplicialComplex() {
    // The returned SimplicialComplexRef is marked as owner, so disposing it deletes whatever
    // object the native call returned.
    SimplicialComplexRef ret = new SimplicialComplexRef(xgl_csharpPINVOKE.TriMeshRef_getSimplicialComplex__SWIG_0(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MathNet.Numerics.LinearAlgebra.Double.DenseVector get_H_t_c() {
            // Temporary owning wrapper around the native result, disposed once its seven fields
            // are copied out.
            SerializedDisplacement ret = new SerializedDisplacement(xgl_csharpPINVOKE.TriMeshRef_get_H_t_c(swigCPtr), true);
            if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
            // Indices 0–3 hold rx, ry, rz, rw and 4–6 hold x, y, z, the same layout set_H_t_c
            // reads, so a get/set round trip keeps the order.
            MathNet.Numerics.LinearAlgebra.Double.DenseVector dret = 
                new MathNet.Numerics.LinearAlgebra.Double.DenseVector(new double[] 
                                { ret.rx, ret.ry, ret.rz, ret.rw, ret.x, ret.y, ret.z });
            ret.Dispose();
            return dret;
  }

  public void set_H_t_c(MathNet.Numerics.LinearAlgebra.Double.DenseVector H_t_c) {
            // Only indices 0–6 are read; elements past index 6 are ignored, and a shorter vector
            // fails on indexing before any native call.
            SerializedDisplacement ret = new SerializedDisplacement();
            ret.rx = H_t_c[0];
            ret.ry = H_t_c[1];
            ret.rz = H_t_c[2];
            ret.rw = H_t_c[3];
            ret.x =  H_t_c[4];
            ret.y =  H_t_c[5];
            ret.z =  H_t_c[6];

            xgl_csharpPINVOKE.TriMeshRef_set_H_t_c(swigCPtr, SerializedDisplacement.getCPtr(ret));
            if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();

  }

  public double getDilation() {
    double ret = xgl_csharpPINVOKE.TriMeshRef_getDilation(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDilation(double dilation) {
    xgl_csharpPINVOKE.TriMeshRef_setDilation(swigCPtr, dilation);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The source is passed by handle; a null mesh is sent as a zero pointer.
  /// </summary>
  public void copy(TriMeshRef mesh) {
    xgl_csharpPINVOKE.TriMeshRef_copy(swigCPtr, TriMeshRef.getCPtr(mesh));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getSurfaceArea() {
    double ret = xgl_csharpPINVOKE.TriMeshRef_getSurfaceArea(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double getVolume() {
    double ret = xgl_csharpPINVOKE.TriMeshRef_getVolume(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
