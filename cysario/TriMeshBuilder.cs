/*
 * Exposes a native triangle-mesh builder to C# as static factory methods that turn points,
 * composites or existing meshes into capsule, surface, skin and other named meshes. Each factory
 * copies its MathNet vectors into native-side structures: points become one-column
 * SerializedMatrix buffers, and the seven-entry H_t_c vector becomes a SerializedDisplacement. It
 * then calls the matching entry point in xgl_csharpPINVOKE and wraps the returned pointer in a
 * TriMeshRef that owns the native mesh. After every native call it checks the pending-exception
 * slot, so native errors come back as C# exceptions. A builder instance holds only a handle to its
 * native object, which Dispose or the finalizer releases.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

/// <summary>
/// Every factory is static, so callers need no instance. An instance only carries the native handle
/// and the flag saying whether this wrapper must delete it.
/// </summary>
public class TriMeshBuilder : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. Dispose sets it back to IntPtr.Zero, and that zero
  /// value is what marks the wrapper as released.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper is responsible for deleting the native object. Dispose clears it
  /// before deleting, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without copying it. With cMemoryOwn false, the native object
  /// survives Dispose and must be freed by whoever owns it.
  /// </summary>
  public TriMeshBuilder(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a null wrapper into a zero handle rather than throwing, so a null argument reaches
  /// native code as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(TriMeshBuilder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ensures a wrapper that was never disposed still releases its native object when collected.
  /// Dispose suppresses this finalizer afterwards.
  /// </summary>
  ~TriMeshBuilder() {
    Dispose();
  }

  /// <summary>
  /// Taking the lock on the instance keeps a finalizer run and an explicit call from both deleting
  /// the same native object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed or never held an object, so a second
      // call does nothing but suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so a repeated Dispose cannot reach the
          // delete again.
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_TriMeshBuilder(swigCPtr);
        }
        // The handle is reset even when the object was not owned, so later calls treat this
        // wrapper as empty.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every Dispose, including repeated ones, so the finalizer does not run after an
      // explicit release.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Builds a capsule mesh from endpoints p and q, a radius, and the displacement H_t_c. The p, q
  /// and displacement values are marshalled by copying, and the returned TriMeshRef owns the new
  /// native mesh.
  /// </summary>
  public static TriMeshRef createCapsule(string meshName, DenseVector p, DenseVector q, double radius, DenseVector H_t_c) {
    SerializedMatrix temp_p = new SerializedMatrix(); 
    // The point becomes a column matrix, one row per entry. For a three-entry p: rows = 3, cols =
    // 1, and temp_size_p = 3.
    temp_p.cols = 1; temp_p.rows = p.Count;
    int temp_size_p = temp_p.cols * temp_p.rows;
    // Allocates a native double buffer of the computed size and fills it one element at a time
    // from the vector's storage. For three entries that is setitem at indices 0, 1 and 2.
    temp_p.data = serializedMatrix_csharp.new_doubleArray(temp_size_p);
    for (int i = 0; i < temp_size_p; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_p.data, i, p.Values[i]);
    }
    SerializedMatrix temp_q = new SerializedMatrix(); 
    temp_q.cols = 1; temp_q.rows = q.Count;
    int temp_size_q = temp_q.cols * temp_q.rows;
    temp_q.data = serializedMatrix_csharp.new_doubleArray(temp_size_q);
    for (int i = 0; i < temp_size_q; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_q.data, i, q.Values[i]);
    }
    // The displacement is read by position, so H_t_c needs at least seven entries or the indexer
    // throws before any native call.
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    // Entries 0 to 3 fill rx, ry, rz and rw, and entries 4 to 6 fill x, y and z. For [0, 0, 0, 1,
    // 2, 3, 4]: rw = 1, x = 2, y = 3, z = 4, and the rest are 0.
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    // The second constructor argument, true, gives the TriMeshRef ownership of the mesh the native
    // call returned.
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createCapsule__SWIG_0(meshName, SerializedMatrix.getCPtr(temp_p), SerializedMatrix.getCPtr(temp_q), radius, SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    // Native errors are stored as pending rather than thrown across the boundary. This check
    // rethrows them here, before the wrapper reaches the caller.
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the five-argument createCapsule, but it calls the native overload that takes no
  /// displacement. No H_t_c is read, so no seven-entry vector is needed.
  /// </summary>
  public static TriMeshRef createCapsule(string meshName, DenseVector p, DenseVector q, double radius) {
    SerializedMatrix temp_p = new SerializedMatrix(); 
    temp_p.cols = 1; temp_p.rows = p.Count;
    int temp_size_p = temp_p.cols * temp_p.rows;
    temp_p.data = serializedMatrix_csharp.new_doubleArray(temp_size_p);
    for (int i = 0; i < temp_size_p; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_p.data, i, p.Values[i]);
    }
    SerializedMatrix temp_q = new SerializedMatrix(); 
    temp_q.cols = 1; temp_q.rows = q.Count;
    int temp_size_q = temp_q.cols * temp_q.rows;
    temp_q.data = serializedMatrix_csharp.new_doubleArray(temp_size_q);
    for (int i = 0; i < temp_size_q; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_q.data, i, q.Values[i]);
    }
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createCapsule__SWIG_1(meshName, SerializedMatrix.getCPtr(temp_p), SerializedMatrix.getCPtr(temp_q), radius), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a capsule from a CompositeRef rather than explicit endpoints, with H_t_c marshalled
  /// into the same seven fields. A null comp is passed to native code as a zero pointer.
  /// </summary>
  public static TriMeshRef createAutoCapsule(string meshName, CompositeRef comp, DenseVector H_t_c) {
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createAutoCapsule__SWIG_0(meshName, CompositeRef.getCPtr(comp), SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TriMeshRef createAutoCapsule(string meshName, CompositeRef comp) {
    // Overload without a displacement; only the name and the composite handle cross to native
    // code.
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createAutoCapsule__SWIG_1(meshName, CompositeRef.getCPtr(comp)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds an automatically fitted capsule from an existing mesh, passed by handle. The source
  /// TriMeshRef keeps its own ownership, and the result is a separately owned mesh.
  /// </summary>
  public static TriMeshRef createAutoCapsuleFromTriMesh(string meshName, TriMeshRef mesh, DenseVector H_t_c) {
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createAutoCapsuleFromTriMesh__SWIG_0(meshName, TriMeshRef.getCPtr(mesh), SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Mesh-based variant that calls the native overload taking no displacement.
  /// </summary>
  public static TriMeshRef createAutoCapsuleFromTriMesh(string meshName, TriMeshRef mesh) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createAutoCapsuleFromTriMesh__SWIG_1(meshName, TriMeshRef.getCPtr(mesh)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface variant of createCapsule with an added principalAxisSubDivision count, which is passed
  /// unchanged. Point and displacement marshalling follow the same rules as createCapsule.
  /// </summary>
  public static TriMeshRef createSurfaceCapsule(string meshName, DenseVector p, DenseVector q, double radius, int principalAxisSubDivision, DenseVector H_t_c) {
    SerializedMatrix temp_p = new SerializedMatrix(); 
    temp_p.cols = 1; temp_p.rows = p.Count;
    int temp_size_p = temp_p.cols * temp_p.rows;
    temp_p.data = serializedMatrix_csharp.new_doubleArray(temp_size_p);
    for (int i = 0; i < temp_size_p; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_p.data, i, p.Values[i]);
    }
    SerializedMatrix temp_q = new SerializedMatrix(); 
    temp_q.cols = 1; temp_q.rows = q.Count;
    int temp_size_q = temp_q.cols * temp_q.rows;
    temp_q.data = serializedMatrix_csharp.new_doubleArray(temp_size_q);
    for (int i = 0; i < temp_size_q; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_q.data, i, q.Values[i]);
    }
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceCapsule__SWIG_0(meshName, SerializedMatrix.getCPtr(temp_p), SerializedMatrix.getCPtr(temp_q), radius, principalAxisSubDivision, SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface capsule without a displacement; p and q are still copied into one-column native
  /// buffers.
  /// </summary>
  public static TriMeshRef createSurfaceCapsule(string meshName, DenseVector p, DenseVector q, double radius, int principalAxisSubDivision) {
    SerializedMatrix temp_p = new SerializedMatrix(); 
    temp_p.cols = 1; temp_p.rows = p.Count;
    int temp_size_p = temp_p.cols * temp_p.rows;
    temp_p.data = serializedMatrix_csharp.new_doubleArray(temp_size_p);
    for (int i = 0; i < temp_size_p; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_p.data, i, p.Values[i]);
    }
    SerializedMatrix temp_q = new SerializedMatrix(); 
    temp_q.cols = 1; temp_q.rows = q.Count;
    int temp_size_q = temp_q.cols * temp_q.rows;
    temp_q.data = serializedMatrix_csharp.new_doubleArray(temp_size_q);
    for (int i = 0; i < temp_size_q; i++) {
      serializedMatrix_csharp.doubleArray_setitem(temp_q.data, i, q.Values[i]);
    }
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceCapsule__SWIG_1(meshName, SerializedMatrix.getCPtr(temp_p), SerializedMatrix.getCPtr(temp_q), radius, principalAxisSubDivision), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Composite-based surface capsule. principalAxisSubDivision is forwarded as is, and H_t_c must
  /// again have seven entries.
  /// </summary>
  public static TriMeshRef createSurfaceAutoCapsule(string meshName, CompositeRef comp, int principalAxisSubDivision, DenseVector H_t_c) {
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceAutoCapsule__SWIG_0(meshName, CompositeRef.getCPtr(comp), principalAxisSubDivision, SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Composite-based surface capsule using the native overload that takes no displacement.
  /// </summary>
  public static TriMeshRef createSurfaceAutoCapsule(string meshName, CompositeRef comp, int principalAxisSubDivision) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceAutoCapsule__SWIG_1(meshName, CompositeRef.getCPtr(comp), principalAxisSubDivision), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds the composite-based mesh with an explicit radius and displacement; radius is forwarded
  /// as given.
  /// </summary>
  public static TriMeshRef createSsv(string meshName, CompositeRef comp, double radius, DenseVector H_t_c) {
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSsv__SWIG_0(meshName, CompositeRef.getCPtr(comp), radius, SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as createSsv with a displacement, except that no displacement crosses to native code.
  /// </summary>
  public static TriMeshRef createSsv(string meshName, CompositeRef comp, double radius) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSsv__SWIG_1(meshName, CompositeRef.getCPtr(comp), radius), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Automatic variant taking an integer constructionType, passed unchanged, and a seven-entry
  /// displacement.
  /// </summary>
  public static TriMeshRef createAutoSsv(string meshName, CompositeRef comp, int constructionType, DenseVector H_t_c) {
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createAutoSsv__SWIG_0(meshName, CompositeRef.getCPtr(comp), constructionType, SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops the displacement and keeps constructionType.
  /// </summary>
  public static TriMeshRef createAutoSsv(string meshName, CompositeRef comp, int constructionType) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createAutoSsv__SWIG_1(meshName, CompositeRef.getCPtr(comp), constructionType), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Drops both constructionType and the displacement, so only the name and composite reach native
  /// code.
  /// </summary>
  public static TriMeshRef createAutoSsv(string meshName, CompositeRef comp) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createAutoSsv__SWIG_2(meshName, CompositeRef.getCPtr(comp)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface variant with a radius, a subdivision count and a displacement, all forwarded after the
  /// displacement is marshalled.
  /// </summary>
  public static TriMeshRef createSurfaceSsv(string meshName, CompositeRef comp, double radius, int principalAxisSubDivision, DenseVector H_t_c) {
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceSsv__SWIG_0(meshName, CompositeRef.getCPtr(comp), radius, principalAxisSubDivision, SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Surface variant without a displacement.
  /// </summary>
  public static TriMeshRef createSurfaceSsv(string meshName, CompositeRef comp, double radius, int principalAxisSubDivision) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceSsv__SWIG_1(meshName, CompositeRef.getCPtr(comp), radius, principalAxisSubDivision), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The int and double overloads are picked by argument type. createSurfaceSsvFromTriMesh(name,
  /// mesh, 8) calls this one, while passing 8.0 calls the surfaceResolution overload.
  /// </summary>
  public static TriMeshRef createSurfaceSsvFromTriMesh(string meshName, TriMeshRef mesh, int principalAxisSubDivision) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceSsvFromTriMesh__SWIG_0(meshName, TriMeshRef.getCPtr(mesh), principalAxisSubDivision), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Selected when the third argument is a double. It forwards surfaceResolution instead of a
  /// subdivision count.
  /// </summary>
  public static TriMeshRef createSurfaceSsvFromTriMesh(string meshName, TriMeshRef mesh, double surfaceResolution) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceSsvFromTriMesh__SWIG_1(meshName, TriMeshRef.getCPtr(mesh), surfaceResolution), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The most complete surface-auto form: subdivision count, constructionType and a seven-entry
  /// displacement.
  /// </summary>
  public static TriMeshRef createSurfaceAutoSsv(string meshName, CompositeRef comp, int principalAxisSubDivision, int constructionType, DenseVector H_t_c) {
    SerializedDisplacement temp_H_t_c = new SerializedDisplacement(); 
    temp_H_t_c.rx = H_t_c[0]; temp_H_t_c.ry = H_t_c[1]; temp_H_t_c.rz = H_t_c[2]; temp_H_t_c.rw = H_t_c[3];
    temp_H_t_c.x = H_t_c[4]; temp_H_t_c.y = H_t_c[5]; temp_H_t_c.z = H_t_c[6];
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceAutoSsv__SWIG_0(meshName, CompositeRef.getCPtr(comp), principalAxisSubDivision, constructionType, SerializedDisplacement.getCPtr(temp_H_t_c)), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the five-argument form but with no displacement, so H_t_c is not read.
  /// </summary>
  public static TriMeshRef createSurfaceAutoSsv(string meshName, CompositeRef comp, int principalAxisSubDivision, int constructionType) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceAutoSsv__SWIG_1(meshName, CompositeRef.getCPtr(comp), principalAxisSubDivision, constructionType), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Shortest surface-auto form: only the subdivision count is given, and constructionType and the
  /// displacement are left to the native overload.
  /// </summary>
  public static TriMeshRef createSurfaceAutoSsv(string meshName, CompositeRef comp, int principalAxisSubDivision) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSurfaceAutoSsv__SWIG_2(meshName, CompositeRef.getCPtr(comp), principalAxisSubDivision), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Builds a skin mesh from a composite at the given resolution. It has only one native entry
  /// point, so there are no overloads.
  /// </summary>
  public static TriMeshRef createSkin(string meshName, CompositeRef comp, double resolution) {
    TriMeshRef ret = new TriMeshRef(xgl_csharpPINVOKE.TriMeshBuilder_createSkin(meshName, CompositeRef.getCPtr(comp), resolution), true);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a new native builder and takes ownership of it, so Dispose or the finalizer will
  /// delete it.
  /// </summary>
  public TriMeshBuilder() : this(xgl_csharpPINVOKE.new_TriMeshBuilder(), true) {
    // The check runs after the chained constructor has stored the pointer, so a native failure
    // during creation still surfaces as an exception from new.
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
