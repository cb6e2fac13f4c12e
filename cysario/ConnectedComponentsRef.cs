/*
 * Wraps a native connected-components object behind a handle, forwarding each call to
 * xgl_csharpPINVOKE and rethrowing any exception the native side recorded in SWIGPendingException.
 * Inputs go in through the add overloads, as single meshes or whole composites. clear, split and
 * the merge variants take only the handle and return nothing, so any effect they have stays inside
 * the native object. createComposite returns the result as a new owning CompositeRef. The C# class
 * holds no state beyond the handle and its ownership flag.
 */
namespace cysario
{
public class ConnectedComponentsRef : System.IDisposable {
  /// <summary>
  /// Native pointer used by every forwarded call; it is reset to a zero handle after Dispose.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Controls whether Dispose deletes the native object or only releases the handle.
  /// </summary>
  protected bool swigCMemOwn;

  public ConnectedComponentsRef(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Maps null to a zero handle so a missing wrapper is passed as a null pointer instead of failing
  /// here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ConnectedComponentsRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes an owned native object if Dispose was never called.
  /// </summary>
  ~ConnectedComponentsRef() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialises Dispose so the native delete happens at most once.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first and zeroing the handle afterwards makes any later Dispose skip
          // the delete.
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_ConnectedComponentsRef(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Once disposed explicitly, the finalizer is cancelled.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Wraps a new native object built from an existing native pointer; this wrapper owns it even if
  /// the body then throws a pending exception.
  /// </summary>
  public ConnectedComponentsRef(SWIGTYPE_p_cysario__xgl__ConnectedComponents object_ptr) : this(xgl_csharpPINVOKE.new_ConnectedComponentsRef__SWIG_0(SWIGTYPE_p_cysario__xgl__ConnectedComponents.getCPtr(object_ptr)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public ConnectedComponentsRef() : this(xgl_csharpPINVOKE.new_ConnectedComponentsRef__SWIG_1(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; a null arg0 is sent as a null pointer, and the returned copy is owned by the
  /// new wrapper.
  /// </summary>
  public ConnectedComponentsRef(ConnectedComponentsRef arg0) : this(xgl_csharpPINVOKE.new_ConnectedComponentsRef__SWIG_3(ConnectedComponentsRef.getCPtr(arg0)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    xgl_csharpPINVOKE.ConnectedComponentsRef_reset(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Factories hand back owning wrappers, so callers must dispose them.
  /// </summary>
  public static ConnectedComponentsRef createObject(string name) {
    ConnectedComponentsRef ret = new ConnectedComponentsRef(xgl_csharpPINVOKE.ConnectedComponentsRef_createObject__SWIG_0(name), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ConnectedComponentsRef createObject() {
    ConnectedComponentsRef ret = new ConnectedComponentsRef(xgl_csharpPINVOKE.ConnectedComponentsRef_createObject__SWIG_1(), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void clear() {
    xgl_csharpPINVOKE.ConnectedComponentsRef_clear(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null triMesh is sent as a null pointer; the mesh wrapper's ownership is not changed here.
  /// </summary>
  public void add(TriMeshRef triMesh) {
    xgl_csharpPINVOKE.ConnectedComponentsRef_add__SWIG_0(swigCPtr, TriMeshRef.getCPtr(triMesh));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A whole composite is passed by handle; the composite wrapper's ownership is not changed here.
  /// </summary>
  public void add(CompositeRef composite) {
    xgl_csharpPINVOKE.ConnectedComponentsRef_add__SWIG_1(swigCPtr, CompositeRef.getCPtr(composite));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void split() {
    xgl_csharpPINVOKE.ConnectedComponentsRef_split(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void merge() {
    xgl_csharpPINVOKE.ConnectedComponentsRef_merge__SWIG_0(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both flags go straight to a separate native entry point from the parameterless merge.
  /// </summary>
  public void merge(bool intersectedComponents, bool topologicalInclusions) {
    xgl_csharpPINVOKE.ConnectedComponentsRef_merge__SWIG_1(swigCPtr, intersectedComponents, topologicalInclusions);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void mergeIntersections() {
    xgl_csharpPINVOKE.ConnectedComponentsRef_mergeIntersections(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void mergeTopologicalInclusions() {
    xgl_csharpPINVOKE.ConnectedComponentsRef_mergeTopologicalInclusions(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned CompositeRef owns its native composite and is independent of this wrapper's
  /// lifetime on the C# side.
  /// </summary>
  public CompositeRef createComposite() {
    CompositeRef ret = new CompositeRef(xgl_csharpPINVOKE.ConnectedComponentsRef_createComposite(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
