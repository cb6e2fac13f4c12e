/*
 * Binds managed code to entry points of the native library rtt_interface_base_type and carries
 * exceptions recorded during native calls back to managed code. For each value kind there is a
 * data_ entry that returns a native pointer, a value_ entry that reads through a handle, and a
 * set_ entry that writes through a handle and returns a bool. Pairs of iport and oport entries
 * take a name, and delete_ entries take a handle and return nothing. SWIGPendingException keeps
 * one exception per thread plus a shared count, and a caller must Retrieve after every Set before
 * the next Set on that thread. No call here wraps a returned IntPtr or tracks who releases it, so
 * that rests with the callers.
 */
namespace cysario.base_type {

/// <summary>
/// Has no access modifier, so the class is internal and its externs can only be reached from inside
/// this assembly.
/// </summary>
class rtt_interface_base_typePINVOKE {

  /// <summary>
  /// Holds an exception from the moment Set records it until Retrieve hands it out on the same
  /// thread. The thread-local slot holds the exception itself, and the shared counter lets Pending
  /// and Retrieve skip the slot when no thread has anything stored.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives every thread its own slot. The initializer runs only once, but null is
    /// also the default value, so every thread starts empty.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// One count for the whole process. It rises on every Set and falls on every Retrieve that
    /// finds something, so its value is the number of threads currently holding an exception.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Guards only the counter updates; the thread-local slot needs no lock because no other thread
    /// can reach it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    public static bool Pending {
      get {
        // Pending is true only when the shared count is above zero and this thread's slot is
        // filled. An exception stored on another thread raises the count but still gives false
        // here.
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      // A second Set on a thread that already holds an exception throws ApplicationException. The
      // new exception becomes its inner exception and the earlier one is quoted in the message.
      // The earlier one stays stored and the count is left unchanged.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is filled before the count rises, so a Pending check on this thread after Set
      // returns sees both.
      pendingException = e;
      lock(exceptionsLock) {
        // ++ on a static field is a read, an add and a write; the lock keeps concurrent Sets on
        // different threads from losing an increment.
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // Returns null when the count is zero or this thread's slot is empty, so callers can call it
      // unconditionally and test the result.
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot before the count falls lets the next Set on this thread succeed
          // instead of throwing.
          pendingException = null;
          lock(exceptionsLock) {
            // Decremented under the same lock as Set, so the count stays equal to the number of
            // filled slots across all threads.
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// DllImport loads the named library on the first call to any of these methods and lets the
  /// runtime add the platform's prefix or extension. A missing library throws DllNotFoundException,
  /// and a missing export throws EntryPointNotFoundException at that first call. Here the long is
  /// passed as a 64-bit signed integer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_build")]
  public static extern global::System.IntPtr Types_build(long jarg1);

  /// <summary>
  /// data_ entries for scalars take the value by value and return a raw native pointer. Nothing
  /// here records who owns that memory or how it is released.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_int")]
  public static extern global::System.IntPtr Types_data_int(int jarg1);

  /// <summary>
  /// HandleRef pairs a native pointer with the managed object that owns it and keeps that object
  /// reachable until the call returns, so a finalizer cannot free the native memory in the middle
  /// of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_int")]
  public static extern int Types_value_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// set_ entries take the new value first and the target handle second. The bool result uses the
  /// default four-byte Boolean marshalling, where any non-zero native value becomes true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_int")]
  public static extern bool Types_set_int(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// float crosses as a four-byte single-precision value, so data_float and set_float never widen
  /// it to double.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_float")]
  public static extern global::System.IntPtr Types_data_float(float jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_float")]
  public static extern float Types_value_float(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_float")]
  public static extern bool Types_set_float(float jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// double crosses as an eight-byte value in both directions, so no precision is lost at the
  /// boundary.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_double")]
  public static extern global::System.IntPtr Types_data_double(double jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_double")]
  public static extern double Types_value_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_double")]
  public static extern bool Types_set_double(double jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A bool argument is also marshalled as a four-byte integer by default: true becomes 1 and false
  /// becomes 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_bool")]
  public static extern global::System.IntPtr Types_data_bool(bool jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_bool")]
  public static extern bool Types_value_bool(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_bool")]
  public static extern bool Types_set_bool(bool jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// A string argument is copied into a null-terminated buffer, ANSI by default since no CharSet is
  /// given, for the length of the call. Characters the ANSI code page cannot represent are replaced
  /// during conversion, and the native side must not keep the pointer after it returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_string")]
  public static extern global::System.IntPtr Types_data_string(string jarg1);

  /// <summary>
  /// A string return is copied into a new managed string, and the marshaler then frees the native
  /// buffer with CoTaskMemFree. The native side must allocate that buffer in a compatible way.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_string")]
  public static extern string Types_value_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_string")]
  public static extern bool Types_set_string(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// uint crosses as an unsigned 32-bit value, so values above int.MaxValue, such as 3000000000,
  /// arrive unchanged rather than negative.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_uint")]
  public static extern global::System.IntPtr Types_data_uint(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_uint")]
  public static extern uint Types_value_uint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_uint")]
  public static extern bool Types_set_uint(uint jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// For containers the data_ entry takes a handle to an existing native container rather than a
  /// managed value, and still returns a raw pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_bool")]
  public static extern global::System.IntPtr Types_data_vector_bool(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// value_ entries for containers return an IntPtr rather than managed data, so a caller has to
  /// wrap the pointer before reading the elements.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_bool")]
  public static extern global::System.IntPtr Types_value_vector_bool(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Container setters take two handles, the source first and the target second; both owners stay
  /// reachable for the whole call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_bool")]
  public static extern bool Types_set_vector_bool(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_int")]
  public static extern global::System.IntPtr Types_data_vector_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The native int vector is handed back as a pointer; no element count crosses here, so the
  /// wrapping type is where the size is read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_int")]
  public static extern global::System.IntPtr Types_value_vector_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_int")]
  public static extern bool Types_set_vector_int(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_uint")]
  public static extern global::System.IntPtr Types_data_vector_uint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_uint")]
  public static extern global::System.IntPtr Types_value_vector_uint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_uint")]
  public static extern bool Types_set_vector_uint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_float")]
  public static extern global::System.IntPtr Types_data_vector_float(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_float")]
  public static extern global::System.IntPtr Types_value_vector_float(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_float")]
  public static extern bool Types_set_vector_float(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The array kind follows the container pattern: it takes a handle in, returns a pointer out, and
  /// its setter takes a source and a target handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_array")]
  public static extern global::System.IntPtr Types_data_array(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_array")]
  public static extern global::System.IntPtr Types_value_array(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_array")]
  public static extern bool Types_set_array(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_string")]
  public static extern global::System.IntPtr Types_data_vector_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_string")]
  public static extern global::System.IntPtr Types_value_vector_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_string")]
  public static extern bool Types_set_vector_string(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Map kinds follow the same container pattern, with no managed dictionary involved at this
  /// boundary.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_map_string_string")]
  public static extern global::System.IntPtr Types_data_map_string_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_map_string_string")]
  public static extern global::System.IntPtr Types_value_map_string_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_map_string_string")]
  public static extern bool Types_set_map_string_string(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_map_string_double")]
  public static extern global::System.IntPtr Types_data_map_string_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_map_string_double")]
  public static extern global::System.IntPtr Types_value_map_string_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_map_string_double")]
  public static extern bool Types_set_map_string_double(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Even a pair of ints is passed as a native object through a handle rather than as two int
  /// arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_pair_int_int")]
  public static extern global::System.IntPtr Types_data_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_pair_int_int")]
  public static extern global::System.IntPtr Types_value_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_pair_int_int")]
  public static extern bool Types_set_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_pair_double_double")]
  public static extern global::System.IntPtr Types_data_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_pair_double_double")]
  public static extern global::System.IntPtr Types_value_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_pair_double_double")]
  public static extern bool Types_set_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Vectors of pairs are still a single native object each, passed as one handle and returned as
  /// one pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_pair_int_int")]
  public static extern global::System.IntPtr Types_data_vector_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_pair_int_int")]
  public static extern global::System.IntPtr Types_value_vector_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_pair_int_int")]
  public static extern bool Types_set_vector_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_pair_double_double")]
  public static extern global::System.IntPtr Types_data_vector_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_pair_double_double")]
  public static extern global::System.IntPtr Types_value_vector_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_pair_double_double")]
  public static extern bool Types_set_vector_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Mixed pairs of string and int follow the same pointer and handle signatures.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_pair_string_int")]
  public static extern global::System.IntPtr Types_data_vector_pair_string_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_pair_string_int")]
  public static extern global::System.IntPtr Types_value_vector_pair_string_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_pair_string_int")]
  public static extern bool Types_set_vector_pair_string_int(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Pairs of two strings follow the same pointer and handle signatures.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_vector_pair_string_string")]
  public static extern global::System.IntPtr Types_data_vector_pair_string_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_vector_pair_string_string")]
  public static extern global::System.IntPtr Types_value_vector_pair_string_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_vector_pair_string_string")]
  public static extern bool Types_set_vector_pair_string_string(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The nested pair of a float vector and a uint vector is also one native object behind a single
  /// handle or pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_data_pair_vector_float_vector_uint")]
  public static extern global::System.IntPtr Types_data_pair_vector_float_vector_uint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_value_pair_vector_float_vector_uint")]
  public static extern global::System.IntPtr Types_value_pair_vector_float_vector_uint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_set_pair_vector_float_vector_uint")]
  public static extern bool Types_set_pair_vector_float_vector_uint(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Native exports cannot share a name, so the two iport forms are told apart by the __SWIG_0 and
  /// __SWIG_1 suffixes. _0 takes a name and a handle, _1 only the name, and both return a raw
  /// pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_int__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_int__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_int__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_int__SWIG_1(string jarg1);

  /// <summary>
  /// The oport forms likewise come in two variants: _0 takes a name and a bool, marshalled as four
  /// bytes, and _1 takes only the name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_int__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_int__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_int__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_float__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_float__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_float__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_float__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_float__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_float__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_float__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_float__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_double__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_double__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_double__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_double__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_double__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_double__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_double__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_double__SWIG_1(string jarg1);

  /// <summary>
  /// iport pair for bool, with the same two signatures.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_bool__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_bool__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_bool__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_bool__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_bool__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_bool__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_bool__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_bool__SWIG_1(string jarg1);

  /// <summary>
  /// iport pair for uint, with the same two signatures.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_uint__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_uint__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_uint__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_uint__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_uint__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_uint__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_uint__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_uint__SWIG_1(string jarg1);

  /// <summary>
  /// For the string kind the name is still the only string argument; the port's value kind appears
  /// only in the entry point name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_string__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_string__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_string__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_string__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_string__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_string__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_string__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_string__SWIG_1(string jarg1);

  /// <summary>
  /// From here on the iport and oport pairs repeat for the container kinds, with the same
  /// signatures as the scalar ones.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_bool__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_bool__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_bool__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_bool__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_bool__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_bool__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_bool__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_bool__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_int__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_int__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_int__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_int__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_int__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_int__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_int__SWIG_1(string jarg1);

  /// <summary>
  /// iport and oport pairs for the uint vector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_uint__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_uint__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_uint__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_uint__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_uint__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_uint__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_uint__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_uint__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_float__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_float__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_float__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_float__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_float__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_float__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_float__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_float__SWIG_1(string jarg1);

  /// <summary>
  /// iport and oport pairs for the array kind.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_array__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_array__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_array__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_array__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_array__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_array__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_array__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_array__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_string__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_string__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_string__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_string__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_string__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_string__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_string__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_string__SWIG_1(string jarg1);

  /// <summary>
  /// iport and oport pairs for the string-to-string map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_map_string_string__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_map_string_string__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_map_string_string__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_map_string_string__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_map_string_string__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_map_string_string__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_map_string_string__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_map_string_string__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_map_string_double__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_map_string_double__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_map_string_double__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_map_string_double__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_map_string_double__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_map_string_double__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_map_string_double__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_map_string_double__SWIG_1(string jarg1);

  /// <summary>
  /// iport and oport pairs for the int pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_pair_int_int__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_pair_int_int__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_pair_int_int__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_pair_int_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_pair_int_int__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_pair_int_int__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_pair_int_int__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_pair_int_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_pair_double_double__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_pair_double_double__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_pair_double_double__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_pair_double_double__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_pair_double_double__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_pair_double_double__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_pair_double_double__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_pair_double_double__SWIG_1(string jarg1);

  /// <summary>
  /// iport and oport pairs for the vector of int pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_int_int__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_pair_int_int__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_int_int__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_pair_int_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_int_int__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_pair_int_int__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_int_int__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_pair_int_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_double_double__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_pair_double_double__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_double_double__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_pair_double_double__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_double_double__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_pair_double_double__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_double_double__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_pair_double_double__SWIG_1(string jarg1);

  /// <summary>
  /// iport and oport pairs for the vector of string and int pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_string_int__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_pair_string_int__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_string_int__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_pair_string_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_string_int__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_pair_string_int__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_string_int__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_pair_string_int__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_string_string__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_vector_pair_string_string__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_vector_pair_string_string__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_vector_pair_string_string__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_string_string__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_vector_pair_string_string__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_vector_pair_string_string__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_vector_pair_string_string__SWIG_1(string jarg1);

  /// <summary>
  /// iport and oport pairs for the nested pair of float and uint vectors.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_pair_vector_float_vector_uint__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_pair_vector_float_vector_uint__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_iport_pair_vector_float_vector_uint__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_pair_vector_float_vector_uint__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_pair_vector_float_vector_uint__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_pair_vector_float_vector_uint__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="Types_oport_pair_vector_float_vector_uint__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_pair_vector_float_vector_uint__SWIG_1(string jarg1);

  /// <summary>
  /// delete_ entries take the handle of an existing native object and return nothing, so no status
  /// comes back. The HandleRef keeps the owner alive until the call ends, and the handle should not
  /// be passed again afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_b")]
  public static extern void delete_vector_b(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_ui")]
  public static extern void delete_vector_ui(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_f")]
  public static extern void delete_vector_f(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_d")]
  public static extern void delete_vector_d(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same void, handle-only signature for the string-to-string map.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_map_string_string")]
  public static extern void delete_map_string_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_map_string_double")]
  public static extern void delete_map_string_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same signature for the int pair.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_pair_int_int")]
  public static extern void delete_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_pair_double_double")]
  public static extern void delete_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_pair_int_int")]
  public static extern void delete_vector_pair_int_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same signature for the vector of double pairs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_pair_double_double")]
  public static extern void delete_vector_pair_double_double(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_pair_string_int")]
  public static extern void delete_vector_pair_string_int(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_vector_pair_string_string")]
  public static extern void delete_vector_pair_string_string(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Same signature for the nested pair of float and uint vectors.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_base_type", EntryPoint="delete_pair_vector_float_vector_uint")]
  public static extern void delete_pair_vector_float_vector_uint(global::System.Runtime.InteropServices.HandleRef jarg1);

}

}
