/*
 * Declares the managed entry points into the native library rtt_interface_cysario_container_type,
 * plus a per-thread slot for exceptions raised across the native boundary. Wrapper classes such as
 * vector_displacement_string pass their HandleRef into these externs and wrap the IntPtr results
 * themselves. After each call they check SWIGPendingException.Pending and throw whatever Retrieve
 * returns. Set and Retrieve must alternate on one thread, because a second Set before a Retrieve
 * raises an ApplicationException instead of storing the new exception.
 */
namespace cysario.cysario_container_type {

/// <summary>
/// Has no access modifier, so it is internal and only code in this assembly can reach these
/// externs.
/// </summary>
class rtt_interface_cysario_container_typePINVOKE {

  /// <summary>
  /// Holds at most one pending exception per thread in pendingException, while numExceptionsPending
  /// is a single counter shared by all threads. Pending and Retrieve require both a positive count
  /// and a non-null slot on the calling thread.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the increments and decrements of the shared counter. The thread-static slot
    /// needs no lock because each thread reads and writes its own copy.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Example: after Set(e) on thread A the counter is 1, so Pending is true on A but false on
    /// thread B, whose own slot is still null.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Refuses to overwrite. If this thread already holds an exception, the new one is not stored
    /// and the counter is not raised. Instead an ApplicationException is thrown, carrying the old
    /// exception in its message and the new one as InnerException.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending on this thread. Otherwise it hands back the stored
    /// exception, clears the slot and lowers the shared counter, so a second call right after
    /// returns null. Callers test Pending first, so they never throw a null result.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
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
  /// Each entry point below binds by its explicit EntryPoint name in
  /// rtt_interface_cysario_container_type, so renaming the managed method does not change which
  /// symbol is loaded. Types_build takes a 64-bit long and returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_build")]
  public static extern global::System.IntPtr Types_build(long jarg1);

  /// <summary>
  /// The data_ and value_ entries take the native object through a HandleRef, which keeps the
  /// managed wrapper reachable until the call returns. Each gives back an IntPtr that carries no
  /// ownership information of its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_data_vector_pair_Displacementd_string")]
  public static extern global::System.IntPtr Types_data_vector_pair_Displacementd_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_value_vector_pair_Displacementd_string")]
  public static extern global::System.IntPtr Types_value_vector_pair_Displacementd_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The bool result uses default marshaling as a 4-byte value: native 0 becomes false, and 1 or
  /// any other non-zero value becomes true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_set_vector_pair_Displacementd_string")]
  public static extern bool Types_set_vector_pair_Displacementd_string(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 entries are separate native symbols for a long and a short form. The
  /// long iport form adds a HandleRef second argument, and the long oport form adds a bool. The
  /// short forms pass only the string, marshaled with the default character set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_iport_vector_pair_Displacementd_string__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_pair_Displacementd_string__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_iport_vector_pair_Displacementd_string__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_pair_Displacementd_string__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_oport_vector_pair_Displacementd_string__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_pair_Displacementd_string__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="Types_oport_vector_pair_Displacementd_string__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_pair_Displacementd_string__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="delete_displacement_string")]
  public static extern void delete_displacement_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Three constructors: one with no arguments, one taking a HandleRef plus a string, and one
  /// taking a single HandleRef. Each returns a bare pointer, so the wrapper that receives it
  /// decides whether it owns it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="new_displacement_string__SWIG_0")]
  public static extern global::System.IntPtr new_displacement_string__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="new_displacement_string__SWIG_1")]
  public static extern global::System.IntPtr new_displacement_string__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="new_displacement_string__SWIG_2")]
  public static extern global::System.IntPtr new_displacement_string__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// first is passed in as a HandleRef and read back as an IntPtr, while second crosses as a
  /// marshaled string in both directions.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="displacement_string_first_set")]
  public static extern void displacement_string_first_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="displacement_string_first_get")]
  public static extern global::System.IntPtr displacement_string_first_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="displacement_string_second_set")]
  public static extern void displacement_string_second_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="displacement_string_second_get")]
  public static extern string displacement_string_second_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// vector_displacement_string uses these entries: new_ and delete_ for its own lifetime, and Add,
  /// size and getitem for its elements.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="delete_vector_displacement_string")]
  public static extern void delete_vector_displacement_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="new_vector_displacement_string")]
  public static extern global::System.IntPtr new_vector_displacement_string();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="vector_displacement_string_Add")]
  public static extern void vector_displacement_string_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="vector_displacement_string_size")]
  public static extern int vector_displacement_string_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getitem returns a pointer for the element at the given int index, and the wrapper built around
  /// it is created without ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_container_type", EntryPoint="vector_displacement_string_getitem")]
  public static extern global::System.IntPtr vector_displacement_string_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);
}

}
