/*
 * Wraps a native composite object behind a handle and forwards calls to xgl_csharpPINVOKE,
 * rethrowing any exception left in SWIGPendingException right after each call. Triangle meshes are
 * added, removed, looked up or created by name through the native object, and any mesh it returns
 * comes back as an owning TriMeshRef. Position crosses the boundary as a seven-element MathNet
 * DenseVector, copied field by field into or out of a SerializedDisplacement. Bounding boxes,
 * surface area, volume and mesh cleaning all come from native calls. The cleanMeshes overloads
 * differ only in how many flags they pass.
 */
namespace cysario
{
using MathNet.Numerics.LinearAlgebra.Double;

public class CompositeRef : System.IDisposable {
  /// <summary>
  /// Native pointer for this composite; HandleRef keeps the wrapper alive for the duration of each
  /// native call, and the handle is zeroed on Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native composite or only forgets the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public CompositeRef(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// null yields a zero handle, which lets methods such as ConnectedComponentsRef.add pass a
  /// missing composite as a null pointer.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(CompositeRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ensures an owned native composite is deleted even when Dispose is never called explicitly.
  /// </summary>
  ~CompositeRef() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes concurrent Dispose calls safe from a double delete.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deleting and the handle zeroed afterwards, so repeated
          // Dispose calls are harmless no-ops.
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_CompositeRef(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Suppressing finalization here means an explicitly disposed object never runs Dispose again
      // from the finalizer.
      System.GC.SuppressFinalize(this);
    }
  }

  public CompositeRef() : this(xgl_csharpPINVOKE.new_CompositeRef__SWIG_0(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copies through the native side from arg0's handle; the new wrapper owns the result, and a null
  /// arg0 arrives as a null pointer.
  /// </summary>
  public CompositeRef(CompositeRef arg0) : this(xgl_csharpPINVOKE.new_CompositeRef__SWIG_1(CompositeRef.getCPtr(arg0)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    xgl_csharpPINVOKE.CompositeRef_reset(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both factories return wrappers that own their native composite and must be disposed by the
  /// caller.
  /// </summary>
  public static CompositeRef createObject(string name) {
    CompositeRef ret = new CompositeRef(xgl_csharpPINVOKE.CompositeRef_createObject__SWIG_0(name), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static CompositeRef createObject() {
    CompositeRef ret = new CompositeRef(xgl_csharpPINVOKE.CompositeRef_createObject__SWIG_1(), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only the mesh's handle is passed; the TriMeshRef's own ownership flag is not changed here.
  /// </summary>
  public void addTriMesh(TriMeshRef mesh) {
    xgl_csharpPINVOKE.CompositeRef_addTriMesh(swigCPtr, TriMeshRef.getCPtr(mesh));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeTriMesh(TriMeshRef mesh) {
    xgl_csharpPINVOKE.CompositeRef_removeTriMesh(swigCPtr, TriMeshRef.getCPtr(mesh));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void removeAllTriMeshes() {
    xgl_csharpPINVOKE.CompositeRef_removeAllTriMeshes(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns an owning TriMeshRef for whatever pointer the native lookup gives back; the C# side
  /// does not check for an unknown name.
  /// </summary>
  public TriMeshRef getTriMesh(string meshName) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.CompositeRef_getTriMesh(swigCPtr, meshName), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns nothing: the native call writes its results into the caller-supplied native vector, so
  /// triMeshes must already be a live vector.
  /// </summary>
  public void getTriMeshes(SWIGTYPE_p_std__vectorT_cysario__xgl__TriMeshRef_t triMeshes) {
    xgl_csharpPINVOKE.CompositeRef_getTriMeshes(swigCPtr, SWIGTYPE_p_std__vectorT_cysario__xgl__TriMeshRef_t.getCPtr(triMeshes));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Comes back as a C# int straight from the native call.
  /// </summary>
  public int getNumberOfTriMeshes() {
    int ret = xgl_csharpPINVOKE.CompositeRef_getNumberOfTriMeshes(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The names arrive as a new owning vector_s wrapper that the caller must dispose.
  /// </summary>
  public vector_s getTriMeshNames() {
    vector_s ret = new vector_s(xgl_csharpPINVOKE.CompositeRef_getTriMeshNames(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new mesh comes back as a wrapper that owns its pointer.
  /// </summary>
  public TriMeshRef createTriMesh(string meshName) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.CompositeRef_createTriMesh(swigCPtr, meshName), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// H_c_0 must have at least seven elements: indices 0 to 3 fill rx, ry, rz, rw and 4 to 6 fill x,
  /// y, z, while anything past index 6 is ignored. For example [0, 0, 0, 1, 2, 3, 4] gives rx=0,
  /// ry=0, rz=0, rw=1, x=2, y=3, z=4.
  /// </summary>
  public void setPosition(DenseVector H_c_0) {
    SerializedDisplacement arg0 = new SerializedDisplacement();
    arg0.rx = H_c_0[0];
    arg0.ry = H_c_0[1];
    arg0.rz = H_c_0[2];
    arg0.rw = H_c_0[3];
    arg0.x = H_c_0[4];
    arg0.y = H_c_0[5];
    arg0.z = H_c_0[6];
    // Only the displacement's pointer reaches the native side; the DenseVector itself never
    // crosses the boundary.
    xgl_csharpPINVOKE.CompositeRef_setPosition(swigCPtr, SerializedDisplacement.getCPtr(arg0));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public DenseVector getPosition() {
    // The pending-exception check comes before any field is read, so a failed native call throws
    // before ret is used.
    SerializedDisplacement ret = new SerializedDisplacement(xgl_csharpPINVOKE.CompositeRef_getPosition(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    // Uses the same element order as setPosition, so getPosition after setPosition(v) lays the
    // fields out as they were written.
    DenseVector w = new DenseVector(new double[]{ret.rx, ret.ry, ret.rz, ret.rw, ret.x, ret.y, ret.z});
    // ret is disposed as soon as its seven fields are copied into the managed array; the returned
    // vector depends on nothing native.
    ret.Dispose();
    return w;
  }

  /// <summary>
  /// Returns an owning wrapper over the native axis-aligned box reference.
  /// </summary>
  public SWIGTYPE_p_cysario__xgl__AabbWeakConstRef getAabb() {
    SWIGTYPE_p_cysario__xgl__AabbWeakConstRef ret = new SWIGTYPE_p_cysario__xgl__AabbWeakConstRef(xgl_csharpPINVOKE.CompositeRef_getAabb(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper over the native oriented box reference, in the same way as getAabb.
  /// </summary>
  public SWIGTYPE_p_cysario__xgl__ObbWeakConstRef getObb() {
    SWIGTYPE_p_cysario__xgl__ObbWeakConstRef ret = new SWIGTYPE_p_cysario__xgl__ObbWeakConstRef(xgl_csharpPINVOKE.CompositeRef_getObb(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the area as computed by the native side; nothing is cached here.
  /// </summary>
  public double getSurfaceArea() {
    double ret = xgl_csharpPINVOKE.CompositeRef_getSurfaceArea(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the volume as computed by the native side; nothing is cached here.
  /// </summary>
  public double getVolume() {
    double ret = xgl_csharpPINVOKE.CompositeRef_getVolume(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes all five flags explicitly to the five-flag native entry point.
  /// </summary>
  public void cleanMeshes(bool removeDuplicatedVertex, bool removeDuplicatedTriangles, bool removeFlatTriangles, bool removeZeroLengthEdges, bool removeIsolatedVertex) {
    xgl_csharpPINVOKE.CompositeRef_cleanMeshes__SWIG_0(swigCPtr, removeDuplicatedVertex, removeDuplicatedTriangles, removeFlatTriangles, removeZeroLengthEdges, removeIsolatedVertex);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each shorter overload calls its own native entry point; flags it leaves out are whatever that
  /// native overload applies.
  /// </summary>
  public void cleanMeshes(bool removeDuplicatedVertex, bool removeDuplicatedTriangles, bool removeFlatTriangles, bool removeZeroLengthEdges) {
    xgl_csharpPINVOKE.CompositeRef_cleanMeshes__SWIG_1(swigCPtr, removeDuplicatedVertex, removeDuplicatedTriangles, removeFlatTriangles, removeZeroLengthEdges);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern with three flags, leaving the last two to the native overload.
  /// </summary>
  public void cleanMeshes(bool removeDuplicatedVertex, bool removeDuplicatedTriangles, bool removeFlatTriangles) {
    xgl_csharpPINVOKE.CompositeRef_cleanMeshes__SWIG_2(swigCPtr, removeDuplicatedVertex, removeDuplicatedTriangles, removeFlatTriangles);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern with two flags.
  /// </summary>
  public void cleanMeshes(bool removeDuplicatedVertex, bool removeDuplicatedTriangles) {
    xgl_csharpPINVOKE.CompositeRef_cleanMeshes__SWIG_3(swigCPtr, removeDuplicatedVertex, removeDuplicatedTriangles);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Same pattern with only the first flag.
  /// </summary>
  public void cleanMeshes(bool removeDuplicatedVertex) {
    xgl_csharpPINVOKE.CompositeRef_cleanMeshes__SWIG_4(swigCPtr, removeDuplicatedVertex);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes no flags at all, so every option is left to the native side.
  /// </summary>
  public void cleanMeshes() {
    xgl_csharpPINVOKE.CompositeRef_cleanMeshes__SWIG_5(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
