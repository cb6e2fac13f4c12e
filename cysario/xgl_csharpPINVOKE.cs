/*
 * Binds managed code to the native xgl_csharp library. Each extern declares one exported symbol by
 * EntryPoint, and the entries are grouped by name prefix into families for types such as
 * BinVoxelizeRef, CompositeRef, TriMeshRef and VoxVolumeRef. Native objects go in as HandleRef and
 * come back as bare IntPtr values, so whichever wrapper receives a pointer settles who owns what
 * comes back. Overloads become separately named entries with numeric suffixes. A nested class
 * keeps one pending exception per thread plus a shared count, so a caller can test Pending right
 * after a native call and throw what Retrieve hands back.
 */
namespace cysario {

/// <summary>
/// With no access modifier the class is internal, so these entries can be called only from inside
/// this assembly; the class holds no instance fields.
/// </summary>
class xgl_csharpPINVOKE {

  /// <summary>
  /// Carries an exception from the native side of a call back to the managed caller: Set stores it,
  /// Pending tests for it and Retrieve hands it over once. Its static state belongs to this class
  /// alone and is not shared with rtt_interfacePINVOKE's pending-exception class.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an exception stored on one thread is seen
    /// and retrieved only on that thread; every thread's slot starts as null.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads, this counts exceptions that have been set but not yet retrieved;
    /// Pending uses it as a quick test before reading the thread's own slot.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter updates; the per-thread slot needs no lock because no other thread
    /// reads it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    public static bool Pending {
      get {
        bool pending = false;
        // Both tests are needed: after thread A calls Set the count is 1, yet Pending on thread B
        // finds its own slot null and returns false, so B never throws A's exception.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      // A second Set on the same thread before Retrieve throws ApplicationException, with the
      // older exception's text in the message and the new one as InnerException; the slot and the
      // count keep the older one.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written first and the count second; only the count change is locked, since the
      // slot belongs to this thread.
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // With nothing pending on this thread the result is null, so callers throw only after
      // Pending returns true; throwing null would raise NullReferenceException instead.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot makes each exception retrievable once and lets the next Set on this
          // thread proceed without the fatal error.
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// The runtime finds the library by the name xgl_csharp, adding the platform's prefix and
  /// extension, and loads it on the first call to any entry here. A missing library raises
  /// DllNotFoundException and a missing symbol raises EntryPointNotFoundException at that call, not
  /// at startup. An owning wrapper must reach a delete entry at most once per pointer; the
  /// container Dispose methods ensure this for their own delete entries by clearing the ownership
  /// flag and zeroing the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_BinVoxelizeRef")]
  public static extern void delete_BinVoxelizeRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructor entries return a bare IntPtr that nothing on the managed side owns until a wrapper
  /// takes it. The suffixes here are 0, 1 and 3: suffix 1 takes no argument, while 0 and 3 each
  /// take one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_BinVoxelizeRef__SWIG_0")]
  public static extern global::System.IntPtr new_BinVoxelizeRef__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_BinVoxelizeRef__SWIG_1")]
  public static extern global::System.IntPtr new_BinVoxelizeRef__SWIG_1();

  /// <summary>
  /// Suffix 3 has the same managed signature as suffix 0, and HandleRef carries no type, so passing
  /// a handle from the wrong kind of wrapper compiles and the mismatch only shows inside native
  /// code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_BinVoxelizeRef__SWIG_3")]
  public static extern global::System.IntPtr new_BinVoxelizeRef__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// reset takes only the handle and returns nothing, so any effect lies entirely in the native
  /// object it points to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_reset")]
  public static extern void BinVoxelizeRef_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The string crosses as a null-terminated narrow-character copy under the default CharSet.Ansi
  /// and is valid only for the call. Neither createObject form takes an object handle, so both work
  /// without an existing instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_createObject__SWIG_0")]
  public static extern global::System.IntPtr BinVoxelizeRef_createObject__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_createObject__SWIG_1")]
  public static extern global::System.IntPtr BinVoxelizeRef_createObject__SWIG_1();

  /// <summary>
  /// The two run entries share one managed signature of two handles and a double, so only the
  /// native type behind the second handle tells them apart, and the compiler cannot catch a swap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_run__SWIG_0")]
  public static extern void BinVoxelizeRef_run__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_run__SWIG_1")]
  public static extern void BinVoxelizeRef_run__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// getVoxelSize takes a double and returns a double by value, so no cleanup follows the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getVoxelSize")]
  public static extern double BinVoxelizeRef_getVoxelSize(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// The declaration gives the returned addresses no ownership; whether a delete runs for them
  /// depends on the flag the receiving wrapper is built with, as vector_argdesc shows by passing
  /// false for an element it does not own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getAabb")]
  public static extern global::System.IntPtr BinVoxelizeRef_getAabb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getSize")]
  public static extern global::System.IntPtr BinVoxelizeRef_getSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Under the default CharSet.Ansi the char result is marshaled as a single byte widened to a
  /// managed char; the three ints are passed by value in the order declared.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getValue__SWIG_0")]
  public static extern char BinVoxelizeRef_getValue__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Same result type as the three-int form, but the three ints are replaced by a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getValue__SWIG_1")]
  public static extern char BinVoxelizeRef_getValue__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getValueKeys")]
  public static extern global::System.IntPtr BinVoxelizeRef_getValueKeys(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The index is unsigned, so a C# int must be cast; an unchecked cast of -1 arrives as 4294967295
  /// rather than failing on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getPos")]
  public static extern global::System.IntPtr BinVoxelizeRef_getPos(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// getValueKeys, getPos and getMesh return bare pointers that may be IntPtr.Zero. A wrapper built
  /// on the container pattern around a zero pointer skips its delete call in Dispose, because its
  /// handle is zero.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="BinVoxelizeRef_getMesh")]
  public static extern global::System.IntPtr BinVoxelizeRef_getMesh(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// CompositeRef has only two constructor entries, suffix 0 with no arguments and suffix 1 with
  /// one handle; its delete entry follows the same once-per-owned-pointer rule.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_CompositeRef")]
  public static extern void delete_CompositeRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_CompositeRef__SWIG_0")]
  public static extern global::System.IntPtr new_CompositeRef__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_CompositeRef__SWIG_1")]
  public static extern global::System.IntPtr new_CompositeRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_reset")]
  public static extern void CompositeRef_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The same pair of createObject shapes as BinVoxelizeRef: one takes a string and one takes
  /// nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_createObject__SWIG_0")]
  public static extern global::System.IntPtr CompositeRef_createObject__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_createObject__SWIG_1")]
  public static extern global::System.IntPtr CompositeRef_createObject__SWIG_1();

  /// <summary>
  /// Adding and removing take the composite handle first and the mesh handle second; each HandleRef
  /// keeps its wrapper reachable only until the call returns, so it says nothing about who owns the
  /// mesh afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_addTriMesh")]
  public static extern void CompositeRef_addTriMesh(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_removeTriMesh")]
  public static extern void CompositeRef_removeTriMesh(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_removeAllTriMeshes")]
  public static extern void CompositeRef_removeAllTriMeshes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The lookup string is a temporary marshaled copy that is freed after the call, so anything
  /// native code keeps from it must be its own copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getTriMesh")]
  public static extern global::System.IntPtr CompositeRef_getTriMesh(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Returns nothing and has no out parameters, so any result can travel only through the native
  /// objects behind the two handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getTriMeshes")]
  public static extern void CompositeRef_getTriMeshes(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getNumberOfTriMeshes")]
  public static extern int CompositeRef_getNumberOfTriMeshes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getTriMeshNames")]
  public static extern global::System.IntPtr CompositeRef_getTriMeshNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// createTriMesh takes the composite handle and a string and returns a bare pointer whose
  /// ownership, as with the constructors, is left to whoever wraps it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_createTriMesh")]
  public static extern global::System.IntPtr CompositeRef_createTriMesh(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// setPosition takes its value as a handle while getPosition returns a bare pointer, so reading a
  /// position back and passing it on means wrapping the IntPtr in a HandleRef first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_setPosition")]
  public static extern void CompositeRef_setPosition(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getPosition")]
  public static extern global::System.IntPtr CompositeRef_getPosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getAabb")]
  public static extern global::System.IntPtr CompositeRef_getAabb(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getAabb and getObb return pointers, while getSurfaceArea and getVolume return doubles by value
  /// and need no cleanup.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getObb")]
  public static extern global::System.IntPtr CompositeRef_getObb(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getSurfaceArea")]
  public static extern double CompositeRef_getSurfaceArea(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_getVolume")]
  public static extern double CompositeRef_getVolume(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Six entries, suffixes 0 to 5, take five, four, three, two, one and no bools after the handle.
  /// Each bool crosses with the default marshaling as a 4-byte integer, 1 for true and 0 for false,
  /// so the native parameters must match that width.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_cleanMeshes__SWIG_0")]
  public static extern void CompositeRef_cleanMeshes__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4, bool jarg5, bool jarg6);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_cleanMeshes__SWIG_1")]
  public static extern void CompositeRef_cleanMeshes__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_cleanMeshes__SWIG_2")]
  public static extern void CompositeRef_cleanMeshes__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_cleanMeshes__SWIG_3")]
  public static extern void CompositeRef_cleanMeshes__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_cleanMeshes__SWIG_4")]
  public static extern void CompositeRef_cleanMeshes__SWIG_4(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="CompositeRef_cleanMeshes__SWIG_5")]
  public static extern void CompositeRef_cleanMeshes__SWIG_5(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ConnectedComponentsRef repeats the 0, 1, 3 constructor layout of BinVoxelizeRef, including
  /// suffixes 0 and 3 sharing the one-handle managed signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_ConnectedComponentsRef")]
  public static extern void delete_ConnectedComponentsRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_ConnectedComponentsRef__SWIG_0")]
  public static extern global::System.IntPtr new_ConnectedComponentsRef__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_ConnectedComponentsRef__SWIG_1")]
  public static extern global::System.IntPtr new_ConnectedComponentsRef__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_ConnectedComponentsRef__SWIG_3")]
  public static extern global::System.IntPtr new_ConnectedComponentsRef__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_reset")]
  public static extern void ConnectedComponentsRef_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_createObject__SWIG_0")]
  public static extern global::System.IntPtr ConnectedComponentsRef_createObject__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_createObject__SWIG_1")]
  public static extern global::System.IntPtr ConnectedComponentsRef_createObject__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_clear")]
  public static extern void ConnectedComponentsRef_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two add entries have identical managed signatures; only the native type of the second
  /// handle decides which one applies.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_add__SWIG_0")]
  public static extern void ConnectedComponentsRef_add__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_add__SWIG_1")]
  public static extern void ConnectedComponentsRef_add__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// split, mergeIntersections, mergeTopologicalInclusions and the handle-only merge take just the
  /// handle and return nothing, so their effect is read back through later calls on the same
  /// object, such as createComposite, which returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_split")]
  public static extern void ConnectedComponentsRef_split(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_merge__SWIG_0")]
  public static extern void ConnectedComponentsRef_merge__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Suffix 1 adds two bools to the handle-only suffix 0, each marshaled as a 4-byte integer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_merge__SWIG_1")]
  public static extern void ConnectedComponentsRef_merge__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_mergeIntersections")]
  public static extern void ConnectedComponentsRef_mergeIntersections(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_mergeTopologicalInclusions")]
  public static extern void ConnectedComponentsRef_mergeTopologicalInclusions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="ConnectedComponentsRef_createComposite")]
  public static extern global::System.IntPtr ConnectedComponentsRef_createComposite(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// MagicCutCloseRef follows the same constructor, delete, reset and createObject layout as
  /// BinVoxelizeRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_MagicCutCloseRef")]
  public static extern void delete_MagicCutCloseRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_MagicCutCloseRef__SWIG_0")]
  public static extern global::System.IntPtr new_MagicCutCloseRef__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_MagicCutCloseRef__SWIG_1")]
  public static extern global::System.IntPtr new_MagicCutCloseRef__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_MagicCutCloseRef__SWIG_3")]
  public static extern global::System.IntPtr new_MagicCutCloseRef__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="MagicCutCloseRef_reset")]
  public static extern void MagicCutCloseRef_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="MagicCutCloseRef_createObject__SWIG_0")]
  public static extern global::System.IntPtr MagicCutCloseRef_createObject__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="MagicCutCloseRef_createObject__SWIG_1")]
  public static extern global::System.IntPtr MagicCutCloseRef_createObject__SWIG_1();

  /// <summary>
  /// cut and cutClose share one managed signature of four handles and a bool, and both return a
  /// bare pointer; the handles are untyped, so only their order ties each one to its native
  /// parameter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="MagicCutCloseRef_cut")]
  public static extern global::System.IntPtr MagicCutCloseRef_cut(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="MagicCutCloseRef_cutClose")]
  public static extern global::System.IntPtr MagicCutCloseRef_cutClose(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, bool jarg5);

  /// <summary>
  /// The representation type comes back as a plain int; no managed enum is applied here, so any
  /// mapping of its values is up to the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="MagicCutCloseRef_getRepresentationType")]
  public static extern int MagicCutCloseRef_getRepresentationType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="MagicCutCloseRef_getBoxMesh")]
  public static extern global::System.IntPtr MagicCutCloseRef_getBoxMesh(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// The reader and the writer each have one constructor without arguments and a delete entry.
  /// readFromOBJ passes a string, a double and a bool, and writeToOBJ passes only a string; both
  /// return void, so no status arrives as a return value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_OBJReaderApi")]
  public static extern void delete_OBJReaderApi(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="OBJReaderApi_readFromOBJ")]
  public static extern void OBJReaderApi_readFromOBJ(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, double jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_OBJReaderApi")]
  public static extern global::System.IntPtr new_OBJReaderApi();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_OBJWriterApi")]
  public static extern void delete_OBJWriterApi(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="OBJWriterApi_writeToOBJ")]
  public static extern void OBJWriterApi_writeToOBJ(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_OBJWriterApi")]
  public static extern global::System.IntPtr new_OBJWriterApi();

  /// <summary>
  /// SimplicialComplexRef has two constructors: suffix 0 with no arguments and suffix 1 with one
  /// handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_SimplicialComplexRef")]
  public static extern void delete_SimplicialComplexRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_SimplicialComplexRef__SWIG_0")]
  public static extern global::System.IntPtr new_SimplicialComplexRef__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_SimplicialComplexRef__SWIG_1")]
  public static extern global::System.IntPtr new_SimplicialComplexRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_reset")]
  public static extern void SimplicialComplexRef_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The same string-or-nothing createObject pair as the other families; the string copy lasts only
  /// for the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_createObject__SWIG_0")]
  public static extern global::System.IntPtr SimplicialComplexRef_createObject__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_createObject__SWIG_1")]
  public static extern global::System.IntPtr SimplicialComplexRef_createObject__SWIG_1();

  /// <summary>
  /// Vertices, triangles and edges each have an int count getter and setter; the counts are signed
  /// 32-bit, so managed code can pass a negative value without any check here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_getNumberOfVertices")]
  public static extern int SimplicialComplexRef_getNumberOfVertices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setNumberOfVertices")]
  public static extern void SimplicialComplexRef_setNumberOfVertices(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Each setter pair, for vertices, triangles and edges, has two entries with the same managed
  /// signature; which one is right depends only on the native type behind the second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setVertices__SWIG_0")]
  public static extern void SimplicialComplexRef_setVertices__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setVertices__SWIG_1")]
  public static extern void SimplicialComplexRef_setVertices__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_getNumberOfTriangles")]
  public static extern int SimplicialComplexRef_getNumberOfTriangles(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setNumberOfTriangles")]
  public static extern void SimplicialComplexRef_setNumberOfTriangles(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setTriangles__SWIG_0")]
  public static extern void SimplicialComplexRef_setTriangles__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setTriangles__SWIG_1")]
  public static extern void SimplicialComplexRef_setTriangles__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_getNumberOfEdges")]
  public static extern int SimplicialComplexRef_getNumberOfEdges(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setNumberOfEdges")]
  public static extern void SimplicialComplexRef_setNumberOfEdges(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setEdges__SWIG_0")]
  public static extern void SimplicialComplexRef_setEdges__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_setEdges__SWIG_1")]
  public static extern void SimplicialComplexRef_setEdges__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Each dataArray entry returns a bare address with no length attached, so any managed read
  /// through it needs the element count and layout from elsewhere.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_getVertices_dataArray__SWIG_0")]
  public static extern global::System.IntPtr SimplicialComplexRef_getVertices_dataArray__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_getTriangles_dataArray__SWIG_0")]
  public static extern global::System.IntPtr SimplicialComplexRef_getTriangles_dataArray__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_getEdges_dataArray__SWIG_0")]
  public static extern global::System.IntPtr SimplicialComplexRef_getEdges_dataArray__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_scale")]
  public static extern void SimplicialComplexRef_scale(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_invertOrientation")]
  public static extern void SimplicialComplexRef_invertOrientation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both arguments are untyped handles, so only their order fixes which object plays which role,
  /// and swapping them still compiles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="SimplicialComplexRef_copy")]
  public static extern void SimplicialComplexRef_copy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Unlike the Ref families, builder entries start with a string rather than an object handle, and
  /// each returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_TriMeshBuilder")]
  public static extern void delete_TriMeshBuilder(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// For createCapsule, and likewise for most builder families below, suffix 0 takes one more
  /// trailing handle than suffix 1; since handles are untyped, the extra argument is recognized by
  /// position only.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createCapsule__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createCapsule__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createCapsule__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createCapsule__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createAutoCapsule__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createAutoCapsule__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createAutoCapsule__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createAutoCapsule__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createAutoCapsuleFromTriMesh__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createAutoCapsuleFromTriMesh__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createAutoCapsuleFromTriMesh__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createAutoCapsuleFromTriMesh__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The surface forms add an int after the double; in both, the string and the first handle come
  /// first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceCapsule__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceCapsule__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, int jarg5, global::System.Runtime.InteropServices.HandleRef jarg6);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceCapsule__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceCapsule__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, double jarg4, int jarg5);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceAutoCapsule__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceAutoCapsule__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceAutoCapsule__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceAutoCapsule__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// createSsv takes a single handle before its double, where createCapsule takes two.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSsv__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createSsv__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSsv__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createSsv__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createAutoSsv__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createAutoSsv__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createAutoSsv__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createAutoSsv__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// createAutoSsv has three forms: suffix 0 with an int and a trailing handle, suffix 1 with only
  /// the int, and suffix 2 with neither.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createAutoSsv__SWIG_2")]
  public static extern global::System.IntPtr TriMeshBuilder_createAutoSsv__SWIG_2(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceSsv__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceSsv__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceSsv__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceSsv__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3, int jarg4);

  /// <summary>
  /// Breaking the pattern of the other families, these two forms differ by the third argument's
  /// type rather than by a trailing handle: int for suffix 0 and double for suffix 1. Because the
  /// names differ, the caller picks the entry explicitly and no implicit conversion chooses between
  /// them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceSsvFromTriMesh__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceSsvFromTriMesh__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceSsvFromTriMesh__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceSsvFromTriMesh__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  /// <summary>
  /// Three forms again: two ints and a trailing handle, then two ints, then one int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceAutoSsv__SWIG_0")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceAutoSsv__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4, global::System.Runtime.InteropServices.HandleRef jarg5);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceAutoSsv__SWIG_1")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceAutoSsv__SWIG_1(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSurfaceAutoSsv__SWIG_2")]
  public static extern global::System.IntPtr TriMeshBuilder_createSurfaceAutoSsv__SWIG_2(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshBuilder_createSkin")]
  public static extern global::System.IntPtr TriMeshBuilder_createSkin(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_TriMeshBuilder")]
  public static extern global::System.IntPtr new_TriMeshBuilder();

  /// <summary>
  /// TriMeshRef has only the no-argument and one-handle constructors, like CompositeRef.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_TriMeshRef")]
  public static extern void delete_TriMeshRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_TriMeshRef__SWIG_0")]
  public static extern global::System.IntPtr new_TriMeshRef__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_TriMeshRef__SWIG_1")]
  public static extern global::System.IntPtr new_TriMeshRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_reset")]
  public static extern void TriMeshRef_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_createObject__SWIG_0")]
  public static extern global::System.IntPtr TriMeshRef_createObject__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_createObject__SWIG_1")]
  public static extern global::System.IntPtr TriMeshRef_createObject__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_getSimplicialComplex__SWIG_0")]
  public static extern global::System.IntPtr TriMeshRef_getSimplicialComplex__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The getter returns a bare IntPtr and the setter takes a HandleRef, so a value that is read
  /// must be wrapped in a HandleRef before it can be passed back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_get_H_t_c")]
  public static extern global::System.IntPtr TriMeshRef_get_H_t_c(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_set_H_t_c")]
  public static extern void TriMeshRef_set_H_t_c(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_getDilation")]
  public static extern double TriMeshRef_getDilation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_setDilation")]
  public static extern void TriMeshRef_setDilation(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// Like SimplicialComplexRef_copy, this takes two untyped handles whose order alone sets each
  /// one's role; getSurfaceArea and getVolume below return doubles by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_copy")]
  public static extern void TriMeshRef_copy(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_getSurfaceArea")]
  public static extern double TriMeshRef_getSurfaceArea(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="TriMeshRef_getVolume")]
  public static extern double TriMeshRef_getVolume(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// VoxVolumeRef repeats the 0, 1, 3 constructor layout, with suffixes 0 and 3 sharing one managed
  /// signature.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="delete_VoxVolumeRef")]
  public static extern void delete_VoxVolumeRef(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_VoxVolumeRef__SWIG_0")]
  public static extern global::System.IntPtr new_VoxVolumeRef__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_VoxVolumeRef__SWIG_1")]
  public static extern global::System.IntPtr new_VoxVolumeRef__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="new_VoxVolumeRef__SWIG_3")]
  public static extern global::System.IntPtr new_VoxVolumeRef__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_reset")]
  public static extern void VoxVolumeRef_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_createObject__SWIG_0")]
  public static extern global::System.IntPtr VoxVolumeRef_createObject__SWIG_0(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_createObject__SWIG_1")]
  public static extern global::System.IntPtr VoxVolumeRef_createObject__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_clear")]
  public static extern void VoxVolumeRef_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// As in ConnectedComponentsRef, the two add entries cannot be told apart at compile time.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_add__SWIG_0")]
  public static extern void VoxVolumeRef_add__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_add__SWIG_1")]
  public static extern void VoxVolumeRef_add__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// computeVolume takes a double and returns nothing; getVolumeMin and getVolumeMax take only the
  /// handle, so the values they report come from state held in the native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_computeVolume")]
  public static extern void VoxVolumeRef_computeVolume(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_getVolumeMin")]
  public static extern double VoxVolumeRef_getVolumeMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_getVolumeMax")]
  public static extern double VoxVolumeRef_getVolumeMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer whose ownership, as with every pointer result here, is settled by the
  /// wrapper that receives it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="VoxVolumeRef_getVolumeBoundaryMeshes")]
  public static extern global::System.IntPtr VoxVolumeRef_getVolumeBoundaryMeshes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and needs no object handle, so it can be called before any wrapper exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("xgl_csharp", EntryPoint="initSimpleLogger")]
  public static extern void initSimpleLogger();

}

}
