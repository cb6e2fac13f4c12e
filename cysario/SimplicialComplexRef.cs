/*
 * Wraps a native simplicial complex object, with its vertex, edge and triangle counts and data
 * arrays, so that C# code can create, fill, query, scale, reorient and copy it. Every method
 * passes the held native handle to a matching entry point in xgl_csharpPINVOKE. It then checks
 * SWIGPendingException and rethrows any error the native side recorded during that call. An
 * ownership flag decides whether Dispose, or the finalizer, deletes the native object. Data arrays
 * returned from the getters are wrapped as non-owning views.
 */
namespace cysario {
using System;
using System.Runtime.InteropServices;

public class SimplicialComplexRef : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call returns; after Dispose it holds
  /// a zero pointer, so later calls pass a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; false for borrowed pointers such as
  /// those passed in with cMemoryOwn false.
  /// </summary>
  protected bool swigCMemOwn;

  public SimplicialComplexRef(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps a null wrapper to a zero handle, so native functions receive a null pointer instead of
  /// the call throwing NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(SimplicialComplexRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~SimplicialComplexRef() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit Dispose against any other Dispose on the same object; the zero
  /// check makes every call after the first a no-op apart from SuppressFinalize.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so no later Dispose on this wrapper can
          // delete the same native object again.
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_SimplicialComplexRef(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a new native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public SimplicialComplexRef() : this(xgl_csharpPINVOKE.new_SimplicialComplexRef__SWIG_0(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned native object from arg0; a null arg0 reaches the native side as a zero
  /// pointer through getCPtr.
  /// </summary>
  public SimplicialComplexRef(SimplicialComplexRef arg0) : this(xgl_csharpPINVOKE.new_SimplicialComplexRef__SWIG_1(SimplicialComplexRef.getCPtr(arg0)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    xgl_csharpPINVOKE.SimplicialComplexRef_reset(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owned wrapper around the native object created from the given name; a native error
  /// surfaces as an exception after the wrapper is built.
  /// </summary>
  public static SimplicialComplexRef createObject(string name) {
    SimplicialComplexRef ret = new SimplicialComplexRef(xgl_csharpPINVOKE.SimplicialComplexRef_createObject__SWIG_0(name), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static SimplicialComplexRef createObject() {
    SimplicialComplexRef ret = new SimplicialComplexRef(xgl_csharpPINVOKE.SimplicialComplexRef_createObject__SWIG_1(), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int getNumberOfVertices() {
    int ret = xgl_csharpPINVOKE.SimplicialComplexRef_getNumberOfVertices(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumberOfVertices(int numberOfVertices) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setNumberOfVertices(swigCPtr, numberOfVertices);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes a raw double pointer; the vector_d overload below passes a container handle instead,
  /// and each goes to its own native entry point.
  /// </summary>
  public void setVertices(SWIGTYPE_p_double vertices_dataArray) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setVertices__SWIG_0(swigCPtr, SWIGTYPE_p_double.getCPtr(vertices_dataArray));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setVertices(vector_d vertices_dataArray) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setVertices__SWIG_1(swigCPtr, vector_d.getCPtr(vertices_dataArray));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getNumberOfTriangles() {
    int ret = xgl_csharpPINVOKE.SimplicialComplexRef_getNumberOfTriangles(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumberOfTriangles(int numberOfTriangles) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setNumberOfTriangles(swigCPtr, numberOfTriangles);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Raw int pointer overload; the vector_i overload follows, and setEdges is split the same way.
  /// </summary>
  public void setTriangles(SWIGTYPE_p_int triangles_dataArray) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setTriangles__SWIG_0(swigCPtr, SWIGTYPE_p_int.getCPtr(triangles_dataArray));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setTriangles(vector_i triangles_dataArray) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setTriangles__SWIG_1(swigCPtr, vector_i.getCPtr(triangles_dataArray));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getNumberOfEdges() {
    int ret = xgl_csharpPINVOKE.SimplicialComplexRef_getNumberOfEdges(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNumberOfEdges(int numberOfEdges) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setNumberOfEdges(swigCPtr, numberOfEdges);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEdges(SWIGTYPE_p_int edges_dataArray) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setEdges__SWIG_0(swigCPtr, SWIGTYPE_p_int.getCPtr(edges_dataArray));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setEdges(vector_i edges_dataArray) {
    xgl_csharpPINVOKE.SimplicialComplexRef_setEdges__SWIG_1(swigCPtr, vector_i.getCPtr(edges_dataArray));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A zero native pointer becomes null; otherwise the result is wrapped with the ownership flag
  /// false, so the wrapper is not marked as owning the array.
  /// </summary>
  public SWIGTYPE_p_double getVertices_dataArray() {
    IntPtr cPtr = xgl_csharpPINVOKE.SimplicialComplexRef_getVertices_dataArray__SWIG_0(swigCPtr);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping as the vertex getter, for the triangle array.
  /// </summary>
  public SWIGTYPE_p_int getTriangles_dataArray() {
    IntPtr cPtr = xgl_csharpPINVOKE.SimplicialComplexRef_getTriangles_dataArray__SWIG_0(swigCPtr);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same non-owning wrapping, for the edge array.
  /// </summary>
  public SWIGTYPE_p_int getEdges_dataArray() {
    IntPtr cPtr = xgl_csharpPINVOKE.SimplicialComplexRef_getEdges_dataArray__SWIG_0(swigCPtr);
    SWIGTYPE_p_int ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_int(cPtr, false);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void scale(double scaleFactor) {
    xgl_csharpPINVOKE.SimplicialComplexRef_scale(swigCPtr, scaleFactor);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void invertOrientation() {
    xgl_csharpPINVOKE.SimplicialComplexRef_invertOrientation(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies from mesh into this object's native data; a null mesh is passed as a zero pointer.
  /// </summary>
  public void copy(SimplicialComplexRef mesh) {
    xgl_csharpPINVOKE.SimplicialComplexRef_copy(swigCPtr, SimplicialComplexRef.getCPtr(mesh));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
