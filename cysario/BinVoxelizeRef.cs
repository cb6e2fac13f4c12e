/*
 * Holds a handle to a native object and forwards every operation to xgl_csharpPINVOKE, passing
 * that handle first. After each native call it checks SWIGPendingException and rethrows whatever
 * the native side recorded, so native errors surface as managed exceptions at the call site. Input
 * geometry goes in through run, either a CompositeRef or a TriMeshRef plus a voxel size. The
 * getters then read from the same native object. Results that are native objects (sizes, boxes,
 * key vectors, composites) come back as new wrappers created with ownership set, so each one must
 * be disposed or left to its finalizer.
 */
namespace cysario
{
public class BinVoxelizeRef : System.IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper; HandleRef keeps the wrapper reachable until a native
  /// call using it returns. It becomes a zero handle once disposed.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; when false, Dispose only drops the handle and
  /// leaves the native object alive.
  /// </summary>
  protected bool swigCMemOwn;

  public BinVoxelizeRef(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to any method that uses getCPtr sends
  /// the native side a null pointer instead of throwing here.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(BinVoxelizeRef obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: an owned native object is still deleted if the caller never calls Dispose.
  /// </summary>
  ~BinVoxelizeRef() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops two concurrent Dispose calls from both reaching the delete.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle zeroed after it, so a second
          // Dispose finds a zero handle and does nothing.
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_BinVoxelizeRef(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the finalizer never fires after an explicit
      // Dispose.
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The chained this(...) runs first, so the wrapper already holds and owns the returned pointer
  /// when a pending exception is thrown from the body.
  /// </summary>
  public BinVoxelizeRef(SWIGTYPE_p_cysario__xgl__BinVoxelize object_ptr) : this(xgl_csharpPINVOKE.new_BinVoxelizeRef__SWIG_0(SWIGTYPE_p_cysario__xgl__BinVoxelize.getCPtr(object_ptr)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public BinVoxelizeRef() : this(xgl_csharpPINVOKE.new_BinVoxelizeRef__SWIG_1(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor: arg0's handle goes to the native side, a null arg0 arrives there as a null
  /// pointer, and the new wrapper owns the returned pointer.
  /// </summary>
  public BinVoxelizeRef(BinVoxelizeRef arg0) : this(xgl_csharpPINVOKE.new_BinVoxelizeRef__SWIG_3(BinVoxelizeRef.getCPtr(arg0)), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void reset() {
    xgl_csharpPINVOKE.BinVoxelizeRef_reset(swigCPtr);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static BinVoxelizeRef createObject(string name) {
    // Both factories wrap the returned pointer with ownership true, so the caller is responsible
    // for disposing the result.
    BinVoxelizeRef ret = new BinVoxelizeRef(xgl_csharpPINVOKE.BinVoxelizeRef_createObject__SWIG_0(name), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static BinVoxelizeRef createObject() {
    BinVoxelizeRef ret = new BinVoxelizeRef(xgl_csharpPINVOKE.BinVoxelizeRef_createObject__SWIG_1(), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// voxelSize is passed through unchanged with no range check here; a null composite or mesh
  /// becomes a null pointer via getCPtr.
  /// </summary>
  public void run(CompositeRef composite, double voxelSize) {
    xgl_csharpPINVOKE.BinVoxelizeRef_run__SWIG_0(swigCPtr, CompositeRef.getCPtr(composite), voxelSize);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void run(TriMeshRef triMesh, double voxelSize) {
    xgl_csharpPINVOKE.BinVoxelizeRef_run__SWIG_1(swigCPtr, TriMeshRef.getCPtr(triMesh), voxelSize);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns whatever double the native call computes from size, with no validation on this side.
  /// </summary>
  public double getVoxelSize(double size) {
    double ret = xgl_csharpPINVOKE.BinVoxelizeRef_getVoxelSize(swigCPtr, size);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The box wrapper owns its pointer; disposing it does not touch this object's handle.
  /// </summary>
  public SWIGTYPE_p_cysario__xgl__AabbWeakConstRef getAabb() {
    SWIGTYPE_p_cysario__xgl__AabbWeakConstRef ret = new SWIGTYPE_p_cysario__xgl__AabbWeakConstRef(xgl_csharpPINVOKE.BinVoxelizeRef_getAabb(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_Eigen__Vector3i getSize() {
    SWIGTYPE_p_Eigen__Vector3i ret = new SWIGTYPE_p_Eigen__Vector3i(xgl_csharpPINVOKE.BinVoxelizeRef_getSize(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native value arrives as a C# char, a 16-bit code unit, so callers comparing it against
  /// numbers should cast it, e.g. (int)getValue(x, y, z); any bounds handling for x, y, z happens
  /// natively.
  /// </summary>
  public char getValue(int x, int y, int z) {
    char ret = xgl_csharpPINVOKE.BinVoxelizeRef_getValue__SWIG_0(swigCPtr, x, y, z);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same lookup with the position given as a native vector handle; a null pos is sent as a null
  /// pointer.
  /// </summary>
  public char getValue(SWIGTYPE_p_Eigen__Vector3i pos) {
    char ret = xgl_csharpPINVOKE.BinVoxelizeRef_getValue__SWIG_1(swigCPtr, SWIGTYPE_p_Eigen__Vector3i.getCPtr(pos));
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns an owning wrapper over a native vector; its contents are reachable only through native
  /// calls.
  /// </summary>
  public SWIGTYPE_p_std__vectorT_size_t_t getValueKeys() {
    SWIGTYPE_p_std__vectorT_size_t_t ret = new SWIGTYPE_p_std__vectorT_size_t_t(xgl_csharpPINVOKE.BinVoxelizeRef_getValueKeys(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// key is passed as a 32-bit unsigned int.
  /// </summary>
  public SWIGTYPE_p_Eigen__Vector3i getPos(uint key) {
    SWIGTYPE_p_Eigen__Vector3i ret = new SWIGTYPE_p_Eigen__Vector3i(xgl_csharpPINVOKE.BinVoxelizeRef_getPos(swigCPtr, key), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning CompositeRef built from the pointer the native call returns.
  /// </summary>
  public CompositeRef getMesh() {
    CompositeRef ret = new CompositeRef(xgl_csharpPINVOKE.BinVoxelizeRef_getMesh(swigCPtr), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
