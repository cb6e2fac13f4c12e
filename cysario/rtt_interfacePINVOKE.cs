/*
 * Native entry points of the rtt_interface library are declared here as flat static externs,
 * together with a per-thread slot for exceptions. Each native member appears as a function named
 * Type_member, and numbered __SWIG_n suffixes tell overloads apart. Most externs take their object
 * as a HandleRef, and new native objects come back as bare IntPtr values that no managed object
 * owns yet. SWIGPendingException stores at most one exception per thread with Set and hands it
 * back with Retrieve; a second Set on the same thread before Retrieve throws.
 */
namespace cysario {

/// <summary>
/// The class has no access modifier, so it is internal to this assembly. All of its members are
/// static: extern entries resolved in the native library, plus the static state of the nested
/// class.
/// </summary>
class rtt_interfacePINVOKE {

  /// <summary>
  /// The class carries one exception per thread. Set stores it, Pending asks whether the calling
  /// thread holds one, and Retrieve returns it and clears it. On a given thread, calls must
  /// alternate Set then Retrieve, because a second Set while the first exception is still held
  /// throws instead of replacing it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread has its own copy of this field. The null initializer runs only for the first
    /// thread that touches the class; every other thread starts at the type's default value, which
    /// is also null, so the two agree.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// This count is shared by all threads and totals the exceptions held by every thread. With
    /// threads A and B each holding one, it is 2; after A retrieves, it is 1. It only serves as a
    /// quick check before the thread-local slot is read.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// This object guards only the increments and decrements of numExceptionsPending. The
    /// thread-local slot needs no lock because no other thread can see it.
    /// </summary>
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// This is true only when some thread holds an exception and the calling thread is one of them.
    /// If thread A has called Set and thread B asks, the count is 1 but B's slot is null, so B gets
    /// false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        // The shared count is tested first, and when it is zero the thread-local slot is not read
        // at all.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// This stores e for the calling thread and raises the shared count. If the thread already
    /// holds an exception, nothing is stored and the count stays as it was. The thrown exception
    /// carries the earlier exception's text in its message and e as its inner exception, so neither
    /// is lost.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The increment happens under the lock because several threads may call Set at once, and ++
      // on a shared static int is not atomic.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// This returns the calling thread's exception and clears its slot, so the next Set on this
    /// thread is accepted. It returns null when this thread holds none, even if other threads do.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot here is what lets a later Set on this thread go ahead without the
          // FATAL exception.
          pendingException = null;
          // The decrement mirrors the locked increment in Set. It runs only when an exception was
          // actually taken, so each decrement matches an earlier increment.
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }
  }

  /// <summary>
  /// Every entry names the same native library. The runtime loads it on the first call to any of
  /// them, trying the platform's usual file prefix and suffix around rtt_interface. EntryPoint
  /// fixes the exported symbol, so the C# method name could change while the string must keep
  /// matching the export. delete_ entries take only the handle and return nothing; after one runs
  /// for an object, that handle should be kept out of every other call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_ActionInterface")]
  public static extern void delete_ActionInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Instance methods become flat functions whose first argument is the object. HandleRef pairs the
  /// native pointer with its managed wrapper object and keeps that wrapper reachable until the call
  /// returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActionInterface_execute")]
  public static extern bool ActionInterface_execute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActionInterface_reset")]
  public static extern void ActionInterface_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// No MarshalAs is given, so the bool result uses the default four-byte native boolean, in which
  /// any nonzero value reads as true. The same holds for every bool result and argument in this
  /// class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActionInterface_valid")]
  public static extern bool ActionInterface_valid(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This call takes only the action's handle and returns nothing, so any outcome stays on the
  /// native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActionInterface_readArguments")]
  public static extern void ActionInterface_readArguments(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The result comes back as a bare IntPtr. No managed object owns it yet and nothing in this
  /// declaration frees it, so whoever receives it must wrap it or pass it to a delete_ entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActionInterface_clone")]
  public static extern global::System.IntPtr ActionInterface_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The ActivityInterface group runs through to trigger, and every call in it takes the activity's
  /// handle as its first argument.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_ActivityInterface")]
  public static extern void delete_ActivityInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// start and stop each return a bool rather than void, so the native side can report whether the
  /// change happened.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_start")]
  public static extern bool ActivityInterface_start(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_stop")]
  public static extern bool ActivityInterface_stop(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_isRunning")]
  public static extern bool ActivityInterface_isRunning(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_isActive")]
  public static extern bool ActivityInterface_isActive(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The period crosses as a native double by value, and this declaration fixes no unit for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_getPeriod")]
  public static extern double ActivityInterface_getPeriod(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_isPeriodic")]
  public static extern bool ActivityInterface_isPeriodic(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// setPeriod takes the new double after the handle and returns a bool, so a request the native
  /// side rejects is reported rather than silent.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_setPeriod")]
  public static extern bool ActivityInterface_setPeriod(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  /// <summary>
  /// uint maps to a 32-bit unsigned native value. For example, 0x80000000 comes back as 2147483648
  /// rather than as a negative number, as it would through int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_getCpuAffinity")]
  public static extern uint ActivityInterface_getCpuAffinity(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The affinity goes in as the same 32-bit unsigned value that getCpuAffinity returns, and a bool
  /// comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_setCpuAffinity")]
  public static extern bool ActivityInterface_setCpuAffinity(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// execute and trigger each take only the handle and return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_execute")]
  public static extern bool ActivityInterface_execute(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ActivityInterface_trigger")]
  public static extern bool ActivityInterface_trigger(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_ArgumentDescription")]
  public static extern void delete_ArgumentDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These four constructors drop one trailing string at a time, from three strings in _0 down to
  /// none in _3. The suffix, not the argument count, selects the native function.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ArgumentDescription__SWIG_0")]
  public static extern global::System.IntPtr new_ArgumentDescription__SWIG_0(string jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ArgumentDescription__SWIG_1")]
  public static extern global::System.IntPtr new_ArgumentDescription__SWIG_1(string jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ArgumentDescription__SWIG_2")]
  public static extern global::System.IntPtr new_ArgumentDescription__SWIG_2(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ArgumentDescription__SWIG_3")]
  public static extern global::System.IntPtr new_ArgumentDescription__SWIG_3();

  /// <summary>
  /// Strings go out with default DllImport marshalling as null-terminated narrow text, because no
  /// CharSet is given. A managed null string becomes a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ArgumentDescription_name_set")]
  public static extern void ArgumentDescription_name_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// A returned string is copied into a new managed string, so later changes to the native field do
  /// not show up in it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ArgumentDescription_name_get")]
  public static extern string ArgumentDescription_name_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// description and type below follow the same _set/_get pattern as name: the handle plus a string
  /// in, or the handle in and a string out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ArgumentDescription_description_set")]
  public static extern void ArgumentDescription_description_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ArgumentDescription_description_get")]
  public static extern string ArgumentDescription_description_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ArgumentDescription_type_set")]
  public static extern void ArgumentDescription_type_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ArgumentDescription_type_get")]
  public static extern string ArgumentDescription_type_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_ConnPolicy")]
  public static extern void delete_ConnPolicy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These four overloads drop trailing arguments one at a time: (int, int, bool, bool), then (int,
  /// int, bool), then (int, int), then (int). For example, ConnPolicy_buffer__SWIG_3(10) passes
  /// only the first int. Argument positions are fixed, so they must not be reordered.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_buffer__SWIG_0")]
  public static extern global::System.IntPtr ConnPolicy_buffer__SWIG_0(int jarg1, int jarg2, bool jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_buffer__SWIG_1")]
  public static extern global::System.IntPtr ConnPolicy_buffer__SWIG_1(int jarg1, int jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_buffer__SWIG_2")]
  public static extern global::System.IntPtr ConnPolicy_buffer__SWIG_2(int jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_buffer__SWIG_3")]
  public static extern global::System.IntPtr ConnPolicy_buffer__SWIG_3(int jarg1);

  /// <summary>
  /// The data overloads run from (int, bool, bool) down to no arguments at all in _3. Like buffer,
  /// they take no existing policy handle and return a fresh pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_data__SWIG_0")]
  public static extern global::System.IntPtr ConnPolicy_data__SWIG_0(int jarg1, bool jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_data__SWIG_1")]
  public static extern global::System.IntPtr ConnPolicy_data__SWIG_1(int jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_data__SWIG_2")]
  public static extern global::System.IntPtr ConnPolicy_data__SWIG_2(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_data__SWIG_3")]
  public static extern global::System.IntPtr ConnPolicy_data__SWIG_3();

  /// <summary>
  /// These are the plain constructors: (int, int), (int) and (). buffer and data above also return
  /// IntPtr, but they are free functions rather than methods on an existing policy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ConnPolicy__SWIG_0")]
  public static extern global::System.IntPtr new_ConnPolicy__SWIG_0(int jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ConnPolicy__SWIG_1")]
  public static extern global::System.IntPtr new_ConnPolicy__SWIG_1(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ConnPolicy__SWIG_2")]
  public static extern global::System.IntPtr new_ConnPolicy__SWIG_2();

  /// <summary>
  /// Each field of the native policy has a _set that takes the handle and the new value and a _get
  /// that returns the value. Here type travels as a plain int, so this side accepts any int without
  /// checking it against a named value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_type_set")]
  public static extern void ConnPolicy_type_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_type_get")]
  public static extern int ConnPolicy_type_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// init is a bool field read and written through the default four-byte boolean.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_init_set")]
  public static extern void ConnPolicy_init_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_init_get")]
  public static extern bool ConnPolicy_init_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// lock_policy also crosses as a plain int, so whether a value is valid is decided only on the
  /// native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_lock_policy_set")]
  public static extern void ConnPolicy_lock_policy_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_lock_policy_get")]
  public static extern int ConnPolicy_lock_policy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_pull_set")]
  public static extern void ConnPolicy_pull_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_pull_get")]
  public static extern bool ConnPolicy_pull_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// size and data_size are signed ints, so a negative value reaches the native side unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_size_set")]
  public static extern void ConnPolicy_size_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_size_get")]
  public static extern int ConnPolicy_size_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// transport is another int field with the same _set/_get pair as the others.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_transport_set")]
  public static extern void ConnPolicy_transport_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_transport_get")]
  public static extern int ConnPolicy_transport_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_data_size_set")]
  public static extern void ConnPolicy_data_size_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_data_size_get")]
  public static extern int ConnPolicy_data_size_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// name_id is the only string field of the policy. It is set from and read into managed strings
  /// with the default narrow marshalling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_name_id_set")]
  public static extern void ConnPolicy_name_id_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_name_id_get")]
  public static extern string ConnPolicy_name_id_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These no-argument entries read named values from the library at call time instead of fixing
  /// numbers here, so managed code holds no copy of its own. Each call crosses into native code, so
  /// a caller may read a value once and keep it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_DATA_get")]
  public static extern int ConnPolicy_DATA_get();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_BUFFER_get")]
  public static extern int ConnPolicy_BUFFER_get();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_UNSYNC_get")]
  public static extern int ConnPolicy_UNSYNC_get();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_LOCKED_get")]
  public static extern int ConnPolicy_LOCKED_get();

  /// <summary>
  /// LOCK_FREE_get, like the four entries above it, takes no handle and returns an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ConnPolicy_LOCK_FREE_get")]
  public static extern int ConnPolicy_LOCK_FREE_get();

  /// <summary>
  /// This takes only the object and returns a pointer. DataSourceBasePtr_stack_shared_ptr below
  /// takes a second handle as well.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_stack_shared_ptr")]
  public static extern global::System.IntPtr DataSourceBase_stack_shared_ptr(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _ref and deref each take only the object and return nothing. Their names mark them as a pair
  /// meant to be balanced on the same handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase__ref")]
  public static extern void DataSourceBase__ref(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_deref")]
  public static extern void DataSourceBase_deref(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// reset exists in this single form for the plain object, whereas the pointer type below has two
  /// reset overloads.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_reset")]
  public static extern void DataSourceBase_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// evaluate and isAssignable take only the handle and return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_evaluate")]
  public static extern bool DataSourceBase_evaluate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_isAssignable")]
  public static extern bool DataSourceBase_isAssignable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_updated")]
  public static extern void DataSourceBase_updated(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// update takes two handles, the object and another data source, and both wrappers stay reachable
  /// for the length of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_update")]
  public static extern bool DataSourceBase_update(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// updateAction takes the same pair of handles as update but returns a pointer instead of a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_updateAction")]
  public static extern global::System.IntPtr DataSourceBase_updateAction(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two lookups share the name getMember. _0 finds a member by string, and _1 takes two more
  /// handles instead of a string; the suffix decides which native function runs.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_getMember__SWIG_0")]
  public static extern global::System.IntPtr DataSourceBase_getMember__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_getMember__SWIG_1")]
  public static extern global::System.IntPtr DataSourceBase_getMember__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// getMemberNames hands back a pointer rather than managed strings, so reading the names takes
  /// further native calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_getMemberNames")]
  public static extern global::System.IntPtr DataSourceBase_getMemberNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_getParent")]
  public static extern global::System.IntPtr DataSourceBase_getParent(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The clone result is another bare IntPtr that no managed object owns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_clone")]
  public static extern global::System.IntPtr DataSourceBase_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getType, getTypeName and toString each return a fresh managed string copied from native text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_getType")]
  public static extern string DataSourceBase_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getTypeInfo returns a pointer to a separate native object, not text.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_getTypeInfo")]
  public static extern global::System.IntPtr DataSourceBase_getTypeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_getTypeName")]
  public static extern string DataSourceBase_getTypeName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBase_toString")]
  public static extern string DataSourceBase_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// DataSourceBasePtr has its own delete_ entry, separate from the object it refers to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_DataSourceBasePtr")]
  public static extern void delete_DataSourceBasePtr(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes nothing, _1 takes a handle and a bool, and _2 and _3 each take one handle. _2 and _3
  /// have the same managed signature, so only the entry point tells them apart, and swapping them
  /// would compile without any error.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_DataSourceBasePtr__SWIG_0")]
  public static extern global::System.IntPtr new_DataSourceBasePtr__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_DataSourceBasePtr__SWIG_1")]
  public static extern global::System.IntPtr new_DataSourceBasePtr__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_DataSourceBasePtr__SWIG_2")]
  public static extern global::System.IntPtr new_DataSourceBasePtr__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_DataSourceBasePtr__SWIG_3")]
  public static extern global::System.IntPtr new_DataSourceBasePtr__SWIG_3(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// reset comes in two forms: _0 takes only the pointer, and _1 also takes a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_reset__SWIG_0")]
  public static extern void DataSourceBasePtr_reset__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_reset__SWIG_1")]
  public static extern void DataSourceBasePtr_reset__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// get, __ref__ and __deref__ each take the pointer and return a bare IntPtr with no managed
  /// owner.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_get")]
  public static extern global::System.IntPtr DataSourceBasePtr_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr___ref__")]
  public static extern global::System.IntPtr DataSourceBasePtr___ref__(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr___deref__")]
  public static extern global::System.IntPtr DataSourceBasePtr___deref__(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// swap takes two pointer handles and returns nothing, so both wrappers stay reachable until it
  /// finishes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_swap")]
  public static extern void DataSourceBasePtr_swap(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Unlike DataSourceBase_stack_shared_ptr, this version takes a second handle after the pointer
  /// itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_stack_shared_ptr")]
  public static extern global::System.IntPtr DataSourceBasePtr_stack_shared_ptr(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// From _ref down to toString, these names repeat the DataSourceBase entries above under the Ptr
  /// prefix, with the same argument shapes, but they take the pointer's handle rather than the
  /// object's.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr__ref")]
  public static extern void DataSourceBasePtr__ref(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_deref")]
  public static extern void DataSourceBasePtr_deref(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_evaluate")]
  public static extern bool DataSourceBasePtr_evaluate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_isAssignable")]
  public static extern bool DataSourceBasePtr_isAssignable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_updated")]
  public static extern void DataSourceBasePtr_updated(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// update and updateAction take the pointer plus a second handle, the same shape as their
  /// DataSourceBase counterparts.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_update")]
  public static extern bool DataSourceBasePtr_update(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_updateAction")]
  public static extern global::System.IntPtr DataSourceBasePtr_updateAction(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The two getMember overloads mirror the base ones: _0 takes a string name, and _1 takes two
  /// extra handles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_getMember__SWIG_0")]
  public static extern global::System.IntPtr DataSourceBasePtr_getMember__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_getMember__SWIG_1")]
  public static extern global::System.IntPtr DataSourceBasePtr_getMember__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_getMemberNames")]
  public static extern global::System.IntPtr DataSourceBasePtr_getMemberNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_getParent")]
  public static extern global::System.IntPtr DataSourceBasePtr_getParent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_clone")]
  public static extern global::System.IntPtr DataSourceBasePtr_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getType, getTypeName and toString return copied managed strings, as on the base type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_getType")]
  public static extern string DataSourceBasePtr_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_getTypeInfo")]
  public static extern global::System.IntPtr DataSourceBasePtr_getTypeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_getTypeName")]
  public static extern string DataSourceBasePtr_getTypeName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="DataSourceBasePtr_toString")]
  public static extern string DataSourceBasePtr_toString(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The ExecutionEngine group has a destructor, a constructor that takes no arguments, and a
  /// single method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_ExecutionEngine")]
  public static extern void delete_ExecutionEngine(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_ExecutionEngine")]
  public static extern global::System.IntPtr new_ExecutionEngine();

  /// <summary>
  /// setExceptionTask takes only the engine's handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="ExecutionEngine_setExceptionTask")]
  public static extern void ExecutionEngine_setExceptionTask(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This takes and returns a bare IntPtr rather than a HandleRef, so no wrapper object is kept
  /// alive during the call. The input must be a live native pointer of the input-port type, and the
  /// result is a pointer for use where the base type is expected.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_SWIGUpcast")]
  public static extern global::System.IntPtr InputPortInterface_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_InputPortInterface")]
  public static extern void delete_InputPortInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_clear")]
  public static extern void InputPortInterface_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getDefaultPolicy returns a pointer to a native policy object rather than a copy in managed
  /// memory.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_getDefaultPolicy")]
  public static extern global::System.IntPtr InputPortInterface_getDefaultPolicy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getDataSource returns a bare pointer that no managed object owns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_getDataSource")]
  public static extern global::System.IntPtr InputPortInterface_getDataSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 adds a trailing bool after the target handle, and _1 leaves it out. Both return an int, so
  /// the result is an integer code rather than a marshalled boolean, and callers compare it with
  /// the values the native side defines.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_read__SWIG_0")]
  public static extern int InputPortInterface_read__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_read__SWIG_1")]
  public static extern int InputPortInterface_read__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// _0 takes only the port and reports nothing. _1 adds another handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_disconnect__SWIG_0")]
  public static extern void InputPortInterface_disconnect__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_disconnect__SWIG_1")]
  public static extern bool InputPortInterface_disconnect__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// connected takes only the port's handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_connected")]
  public static extern bool InputPortInterface_connected(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// signalInterface takes a single bool after the handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_signalInterface")]
  public static extern void InputPortInterface_signalInterface(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// _0 takes the port, another port and a third handle, and _1 leaves out the third. Both return a
  /// bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_connectTo__SWIG_0")]
  public static extern bool InputPortInterface_connectTo__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_connectTo__SWIG_1")]
  public static extern bool InputPortInterface_connectTo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// dynamic_cast takes a handle and returns a bare IntPtr. A caller must handle whatever pointer
  /// comes back before wrapping it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="InputPortInterface_dynamic_cast")]
  public static extern global::System.IntPtr InputPortInterface_dynamic_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Most Logger entries take the logger's handle first. Instance__SWIG_1, Release and both log
  /// overloads take none.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_getReferenceTime")]
  public static extern global::System.IntPtr Logger_getReferenceTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_allowRealTime")]
  public static extern void Logger_allowRealTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_disallowRealTime")]
  public static extern void Logger_disallowRealTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// mayLogStdOut and mayLogFile each take one bool after the handle and return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_mayLogStdOut")]
  public static extern void Logger_mayLogStdOut(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_mayLogFile")]
  public static extern void Logger_mayLogFile(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The names follow the Type_member pattern with member names _in and _out. Each takes a string
  /// and returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger__in")]
  public static extern global::System.IntPtr Logger__in(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger__out")]
  public static extern global::System.IntPtr Logger__out(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getLogModule returns a copied managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_getLogModule")]
  public static extern string Logger_getLogModule(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes a handle and _1 takes nothing, and both return a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_Instance__SWIG_0")]
  public static extern global::System.IntPtr Logger_Instance__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_Instance__SWIG_1")]
  public static extern global::System.IntPtr Logger_Instance__SWIG_1();

  /// <summary>
  /// Release takes no handle, so it acts through the library alone, not through any wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_Release")]
  public static extern void Logger_Release();

  /// <summary>
  /// _0 takes nothing and _1 takes an int. Both return a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_log__SWIG_0")]
  public static extern global::System.IntPtr Logger_log__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_log__SWIG_1")]
  public static extern global::System.IntPtr Logger_log__SWIG_1(int jarg1);

  /// <summary>
  /// startup and shutdown take only the logger's handle and return nothing, so neither reports
  /// success.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_startup")]
  public static extern void Logger_startup(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_shutdown")]
  public static extern void Logger_shutdown(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getLogLine returns a copied managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_getLogLine")]
  public static extern string Logger_getLogLine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The level passes as a plain int that any value fits, so the native side alone decides which
  /// values are valid.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_setLogLevel")]
  public static extern void Logger_setLogLevel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_getLogLevel")]
  public static extern int Logger_getLogLevel(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// logflush, logendl and lognl each take only the handle and return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_logflush")]
  public static extern void Logger_logflush(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_logendl")]
  public static extern void Logger_logendl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_lognl")]
  public static extern void Logger_lognl(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_Logger_In")]
  public static extern void delete_Logger_In(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The Logger_In constructor takes a single string, and its only field accessor pair handles
  /// oldmod as a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_Logger_In")]
  public static extern global::System.IntPtr new_Logger_In(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_In_oldmod_set")]
  public static extern void Logger_In_oldmod_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Logger_In_oldmod_get")]
  public static extern string Logger_In_oldmod_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// OperationCallerC has its own destructor entry. The three constructors below return pointers
  /// that no managed object owns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_OperationCallerC")]
  public static extern void delete_OperationCallerC(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes nothing, _1 takes a handle, a string and another handle, and _2 takes one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_OperationCallerC__SWIG_0")]
  public static extern global::System.IntPtr new_OperationCallerC__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_OperationCallerC__SWIG_1")]
  public static extern global::System.IntPtr new_OperationCallerC__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_OperationCallerC__SWIG_2")]
  public static extern global::System.IntPtr new_OperationCallerC__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// arg takes the caller and one more handle and returns a bare pointer rather than void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_arg")]
  public static extern global::System.IntPtr OperationCallerC_arg(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// call returns a bool, while send returns a pointer. The two hand back results in different
  /// forms.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_call")]
  public static extern bool OperationCallerC_call(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_send")]
  public static extern global::System.IntPtr OperationCallerC_send(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// check returns nothing and ready returns a bool, and both take only the caller's handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_check")]
  public static extern void OperationCallerC_check(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_ready")]
  public static extern bool OperationCallerC_ready(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_getOrp")]
  public static extern global::System.IntPtr OperationCallerC_getOrp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getName returns a copied managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_getName")]
  public static extern string OperationCallerC_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getCallDataSource and getSendDataSource each return a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_getCallDataSource")]
  public static extern global::System.IntPtr OperationCallerC_getCallDataSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationCallerC_getSendDataSource")]
  public static extern global::System.IntPtr OperationCallerC_getSendDataSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Most OperationInterface entries after the destructor take the interface's handle followed by
  /// an operation name as a string key.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_OperationInterface")]
  public static extern void delete_OperationInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_clear")]
  public static extern void OperationInterface_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getNames returns a pointer rather than managed strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_getNames")]
  public static extern global::System.IntPtr OperationInterface_getNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// hasMember reports the lookup as a bool through the default four-byte marshalling.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_hasMember")]
  public static extern bool OperationInterface_hasMember(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getArity and getCollectArity return signed ints, while OperationInterfacePart_arity and
  /// collectArity below return uint. A negative value from these two would be read differently if
  /// it were mixed with the unsigned ones.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_getArity")]
  public static extern int OperationInterface_getArity(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_getCollectArity")]
  public static extern int OperationInterface_getCollectArity(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// isSynchronous takes the same string key and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_isSynchronous")]
  public static extern bool OperationInterface_isSynchronous(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// produceHandle and getArgumentList return bare pointers for the named operation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_produceHandle")]
  public static extern global::System.IntPtr OperationInterface_produceHandle(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_getArgumentList")]
  public static extern global::System.IntPtr OperationInterface_getArgumentList(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getResultType and getDescription return copied managed strings for the named operation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_getResultType")]
  public static extern string OperationInterface_getResultType(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_getDescription")]
  public static extern string OperationInterface_getDescription(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// add takes the interface, a name and another handle, and returns nothing, so the call reports
  /// no outcome.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_add")]
  public static extern void OperationInterface_add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// remove takes only a name and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_remove")]
  public static extern void OperationInterface_remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getPart returns a bare pointer for the named operation.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterface_getPart")]
  public static extern global::System.IntPtr OperationInterface_getPart(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// new_OperationInterface takes no arguments.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_OperationInterface")]
  public static extern global::System.IntPtr new_OperationInterface();

  /// <summary>
  /// OperationInterfacePart entries take only the part's handle, apart from the two indexed
  /// lookups.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_OperationInterfacePart")]
  public static extern void delete_OperationInterfacePart(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_getName")]
  public static extern string OperationInterfacePart_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_description")]
  public static extern string OperationInterfacePart_description(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_getArgumentList")]
  public static extern global::System.IntPtr OperationInterfacePart_getArgumentList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_resultType")]
  public static extern string OperationInterfacePart_resultType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// arity and collectArity come back as unsigned 32-bit values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_arity")]
  public static extern uint OperationInterfacePart_arity(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The index crosses as uint. An int of -1 cast to it arrives as 4294967295.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_getArgumentType")]
  public static extern global::System.IntPtr OperationInterfacePart_getArgumentType(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_collectArity")]
  public static extern uint OperationInterfacePart_collectArity(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getCollectType takes the same kind of uint index as getArgumentType and returns a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_getCollectType")]
  public static extern global::System.IntPtr OperationInterfacePart_getCollectType(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// produceHandle takes only the part, unlike OperationInterface_produceHandle, which also takes a
  /// name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OperationInterfacePart_produceHandle")]
  public static extern global::System.IntPtr OperationInterfacePart_produceHandle(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// PortInterface entries take the port's handle first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_PortInterface")]
  public static extern void delete_PortInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_getName")]
  public static extern string PortInterface_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// setName returns a bool rather than void, so the native side can reject a name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_setName")]
  public static extern bool PortInterface_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_getDescription")]
  public static extern string PortInterface_getDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// doc takes a string and returns a pointer, not void.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_doc")]
  public static extern global::System.IntPtr PortInterface_doc(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_connected")]
  public static extern bool PortInterface_connected(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getTypeInfo returns a bare pointer to a native type object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_getTypeInfo")]
  public static extern global::System.IntPtr PortInterface_getTypeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes only the port and returns nothing, and _1 takes another handle and returns a bool.
  /// This is the same split as on InputPortInterface.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_disconnect__SWIG_0")]
  public static extern void PortInterface_disconnect__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_disconnect__SWIG_1")]
  public static extern bool PortInterface_disconnect__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// isLocal returns a bool, while serverProtocol returns a plain int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_isLocal")]
  public static extern bool PortInterface_isLocal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_serverProtocol")]
  public static extern int PortInterface_serverProtocol(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// clone, antiClone and createPortObject each take one port and return a new bare IntPtr that no
  /// managed object owns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_clone")]
  public static extern global::System.IntPtr PortInterface_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_antiClone")]
  public static extern global::System.IntPtr PortInterface_antiClone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_createPortObject")]
  public static extern global::System.IntPtr PortInterface_createPortObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes three handles and _1 takes two, and both return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_connectTo__SWIG_0")]
  public static extern bool PortInterface_connectTo__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_connectTo__SWIG_1")]
  public static extern bool PortInterface_connectTo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// createStream takes the port and one more handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_createStream")]
  public static extern bool PortInterface_createStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// getType returns a plain int, not a string, unlike the getType entries on the data sources.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PortInterface_getType")]
  public static extern int PortInterface_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// TaskContext entries take the task's handle first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_TaskContext")]
  public static extern void delete_TaskContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// setActivity and getActivity pass the activity as a handle in one direction and as a bare
  /// pointer in the other.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_setActivity")]
  public static extern void TaskContext_setActivity(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getActivity")]
  public static extern global::System.IntPtr TaskContext_getActivity(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The wait policy is a plain int, so this side accepts any value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_setWaitPolicy")]
  public static extern void TaskContext_setWaitPolicy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The thread id comes back as an unsigned 32-bit value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getThreadId")]
  public static extern uint TaskContext_getThreadId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getName")]
  public static extern string TaskContext_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getService and getPort return bare pointers. getPort looks the port up by a string name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getService")]
  public static extern global::System.IntPtr TaskContext_getService(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getPort")]
  public static extern global::System.IntPtr TaskContext_getPort(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// addPort and addEventPort have the same signature, the task plus a port handle, so only the
  /// entry point separates them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_addPort")]
  public static extern void TaskContext_addPort(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_addEventPort")]
  public static extern void TaskContext_addEventPort(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// removePort takes a name rather than a port handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_removePort")]
  public static extern void TaskContext_removePort(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getPortNames returns a pointer rather than managed strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getPortNames")]
  public static extern global::System.IntPtr TaskContext_getPortNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes a peer handle and a string, and _1 takes only the peer handle. Both return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_addPeer__SWIG_0")]
  public static extern bool TaskContext_addPeer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_addPeer__SWIG_1")]
  public static extern bool TaskContext_addPeer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// removePeer and disconnectPeers take a name and return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_removePeer")]
  public static extern void TaskContext_removePeer(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// connectPeers takes another task's handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_connectPeers")]
  public static extern bool TaskContext_connectPeers(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_disconnect")]
  public static extern void TaskContext_disconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_disconnectPeers")]
  public static extern void TaskContext_disconnectPeers(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getPeerList returns a pointer. hasPeer and getPeer look a peer up by string name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getPeerList")]
  public static extern global::System.IntPtr TaskContext_getPeerList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_hasPeer")]
  public static extern bool TaskContext_hasPeer(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TaskContext_getPeer")]
  public static extern global::System.IntPtr TaskContext_getPeer(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// TypeInfo entries take the type object's handle first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_TypeInfo")]
  public static extern void delete_TypeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_getTypeName")]
  public static extern string TypeInfo_getTypeName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// installTypeInfoObject takes only the type's handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_installTypeInfoObject")]
  public static extern bool TypeInfo_installTypeInfoObject(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// resize takes the type, a second handle and a signed int, so a negative size reaches the native
  /// side unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_resize")]
  public static extern bool TypeInfo_resize(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// convert and buildValue return bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_convert")]
  public static extern global::System.IntPtr TypeInfo_convert(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_buildValue")]
  public static extern global::System.IntPtr TypeInfo_buildValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// buildActionAlias takes three handles and returns a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_buildActionAlias")]
  public static extern global::System.IntPtr TypeInfo_buildActionAlias(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// toString takes two handles and returns a copied string. fromString takes text between two
  /// handles and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_toString")]
  public static extern string TypeInfo_toString(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_fromString")]
  public static extern bool TypeInfo_fromString(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// isStreamable returns a bool and getMemberNames returns a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_isStreamable")]
  public static extern bool TypeInfo_isStreamable(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_getMemberNames")]
  public static extern global::System.IntPtr TypeInfo_getMemberNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Both getMember overloads take the type and a second handle. _0 then takes a string and _1 a
  /// third handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_getMember__SWIG_0")]
  public static extern global::System.IntPtr TypeInfo_getMember__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_getMember__SWIG_1")]
  public static extern global::System.IntPtr TypeInfo_getMember__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// composeType takes three handles and returns a bool. decomposeType and convertType take two
  /// handles and return pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_composeType")]
  public static extern bool TypeInfo_composeType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_decomposeType")]
  public static extern global::System.IntPtr TypeInfo_decomposeType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_convertType")]
  public static extern global::System.IntPtr TypeInfo_convertType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The protocol passes as a plain int, and the result is a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_hasProtocol")]
  public static extern bool TypeInfo_hasProtocol(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// getTransportNames returns a pointer, and getTypeIdName returns a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_getTransportNames")]
  public static extern global::System.IntPtr TypeInfo_getTransportNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_getTypeIdName")]
  public static extern string TypeInfo_getTypeIdName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// inputPort and outputPort each take a name and return a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_inputPort")]
  public static extern global::System.IntPtr TypeInfo_inputPort(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfo_outputPort")]
  public static extern global::System.IntPtr TypeInfo_outputPort(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The repository has a destructor, and its other entries take the repository's handle first,
  /// apart from Instance.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_TypeInfoRepository")]
  public static extern void delete_TypeInfoRepository(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Instance takes no arguments and returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_Instance")]
  public static extern global::System.IntPtr TypeInfoRepository_Instance();

  /// <summary>
  /// type takes a name string and returns a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_type")]
  public static extern global::System.IntPtr TypeInfoRepository_type(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// addType takes a second handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_addType")]
  public static extern bool TypeInfoRepository_addType(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// _0 takes a name and a handle, _1 only a name, and both return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_aliasType__SWIG_0")]
  public static extern bool TypeInfoRepository_aliasType__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_aliasType__SWIG_1")]
  public static extern bool TypeInfoRepository_aliasType__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getTypes and getDottedTypes return pointers rather than managed strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_getTypes")]
  public static extern global::System.IntPtr TypeInfoRepository_getTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_getDottedTypes")]
  public static extern global::System.IntPtr TypeInfoRepository_getDottedTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_toDot")]
  public static extern string TypeInfoRepository_toDot(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// logTypeInfo takes only the repository's handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypeInfoRepository_logTypeInfo")]
  public static extern void TypeInfoRepository_logTypeInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// TypekitRepository has delete_ and new_ entries, but getTypekits, getTransports, hasTypekit,
  /// hasTransport and Release take no repository handle at all.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_TypekitRepository")]
  public static extern void delete_TypekitRepository(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypekitRepository_getTypekits")]
  public static extern global::System.IntPtr TypekitRepository_getTypekits();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypekitRepository_getTransports")]
  public static extern global::System.IntPtr TypekitRepository_getTransports();

  /// <summary>
  /// hasTypekit and hasTransport take only a name string and return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypekitRepository_hasTypekit")]
  public static extern bool TypekitRepository_hasTypekit(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypekitRepository_hasTransport")]
  public static extern bool TypekitRepository_hasTransport(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="TypekitRepository_Release")]
  public static extern void TypekitRepository_Release();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_TypekitRepository")]
  public static extern global::System.IntPtr new_TypekitRepository();

  /// <summary>
  /// C# long is 64 bits on every platform, so this entry always passes eight bytes, whatever the
  /// width of the platform's native long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Types_build")]
  public static extern global::System.IntPtr Types_build(long jarg1);

  /// <summary>
  /// data, value and set each take a handle. set takes a second one and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Types_data_TaskContext")]
  public static extern global::System.IntPtr Types_data_TaskContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Types_value_TaskContext")]
  public static extern global::System.IntPtr Types_value_TaskContext(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Types_set_TaskContext")]
  public static extern bool Types_set_TaskContext(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// add_ref and release each take one handle and return nothing. Their names mark them as a pair
  /// meant to be balanced on the same object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="intrusive_ptr_add_ref__SWIG_0")]
  public static extern void intrusive_ptr_add_ref__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="intrusive_ptr_release__SWIG_0")]
  public static extern void intrusive_ptr_release__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These free functions have the same shapes as Logger_log__SWIG_0 and _1, () and (int), but
  /// different entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="log__SWIG_0")]
  public static extern global::System.IntPtr log__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="log__SWIG_1")]
  public static extern global::System.IntPtr log__SWIG_1(int jarg1);

  /// <summary>
  /// NullEngine_get takes no arguments. It has only a read entry here, with no matching set.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="NullEngine_get")]
  public static extern global::System.IntPtr NullEngine_get();

  /// <summary>
  /// Like the input-port upcast, this takes and returns a bare IntPtr, so no wrapper is kept alive
  /// and the input must be a live native pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_SWIGUpcast")]
  public static extern global::System.IntPtr OutputPortInterface_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// OutputPortInterface entries take the port's handle first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_OutputPortInterface")]
  public static extern void delete_OutputPortInterface(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// keepsLastWrittenValue reads a bool, and keepLastWrittenValue below writes one. The names
  /// differ by one letter, but mixing them up would not compile because the signatures differ.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_keepsLastWrittenValue")]
  public static extern bool OutputPortInterface_keepsLastWrittenValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_keepLastWrittenValue")]
  public static extern void OutputPortInterface_keepLastWrittenValue(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// getDataSource returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_getDataSource")]
  public static extern global::System.IntPtr OutputPortInterface_getDataSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes only the port and returns nothing. _1 comes further down and takes a second handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_disconnect__SWIG_0")]
  public static extern void OutputPortInterface_disconnect__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_connected")]
  public static extern bool OutputPortInterface_connected(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// write takes the port and a second handle and returns nothing, so nothing here reports whether
  /// the write went through.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_write")]
  public static extern void OutputPortInterface_write(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// _0 takes (handle, handle, int) and _1 drops the int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_createDataConnection__SWIG_0")]
  public static extern bool OutputPortInterface_createDataConnection__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_createDataConnection__SWIG_1")]
  public static extern bool OutputPortInterface_createDataConnection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// _0 takes (handle, handle, int, int) and _1 drops the last int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_createBufferConnection__SWIG_0")]
  public static extern bool OutputPortInterface_createBufferConnection__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, int jarg4);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_createBufferConnection__SWIG_1")]
  public static extern bool OutputPortInterface_createBufferConnection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3);

  /// <summary>
  /// Here _0 is the shorter form, (handle, handle), and _1 adds a third handle. This is the reverse
  /// of createDataConnection, so the suffix order does not follow the argument count.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_createConnection__SWIG_0")]
  public static extern bool OutputPortInterface_createConnection__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_createConnection__SWIG_1")]
  public static extern bool OutputPortInterface_createConnection__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// disconnect _1 takes another handle and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_disconnect__SWIG_1")]
  public static extern bool OutputPortInterface_disconnect__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// _0 takes three handles and _1 takes two, and both return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_connectTo__SWIG_0")]
  public static extern bool OutputPortInterface_connectTo__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_connectTo__SWIG_1")]
  public static extern bool OutputPortInterface_connectTo__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// dynamic_cast takes a handle and returns a bare IntPtr, as on the input side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="OutputPortInterface_dynamic_cast")]
  public static extern global::System.IntPtr OutputPortInterface_dynamic_cast(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// PluginLoader has delete_, new_, Instance and Release entries. The load and list calls below
  /// take the loader's handle first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_PluginLoader")]
  public static extern void delete_PluginLoader(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_PluginLoader")]
  public static extern global::System.IntPtr new_PluginLoader();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_Instance")]
  public static extern global::System.IntPtr PluginLoader_Instance();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_Release")]
  public static extern void PluginLoader_Release();

  /// <summary>
  /// loadLibrary, loadTypekits, loadPlugins and isLoaded each take one string and return a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_loadLibrary")]
  public static extern bool PluginLoader_loadLibrary(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_loadTypekits")]
  public static extern bool PluginLoader_loadTypekits(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// loadTypekit and loadPlugin take two strings in a fixed order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_loadTypekit")]
  public static extern bool PluginLoader_loadTypekit(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_loadPlugins")]
  public static extern bool PluginLoader_loadPlugins(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_isLoaded")]
  public static extern bool PluginLoader_isLoaded(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_loadPlugin")]
  public static extern bool PluginLoader_loadPlugin(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// loadService takes a string and then a handle, and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_loadService")]
  public static extern bool PluginLoader_loadService(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// listServices, listPlugins and listTypekits return pointers rather than managed strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_listServices")]
  public static extern global::System.IntPtr PluginLoader_listServices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_listPlugins")]
  public static extern global::System.IntPtr PluginLoader_listPlugins(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_listTypekits")]
  public static extern global::System.IntPtr PluginLoader_listTypekits(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getPluginPath returns a copied string, and setPluginPath takes a string and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_getPluginPath")]
  public static extern string PluginLoader_getPluginPath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="PluginLoader_setPluginPath")]
  public static extern void PluginLoader_setPluginPath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// SendHandleC entries take the handle's own handle first, apart from the three constructors.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_SendHandleC")]
  public static extern void delete_SendHandleC(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 takes nothing, _1 takes three handles followed by a string, and _2 takes one handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_SendHandleC__SWIG_0")]
  public static extern global::System.IntPtr new_SendHandleC__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_SendHandleC__SWIG_1")]
  public static extern global::System.IntPtr new_SendHandleC__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_SendHandleC__SWIG_2")]
  public static extern global::System.IntPtr new_SendHandleC__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// arg takes a second handle and returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_arg")]
  public static extern global::System.IntPtr SendHandleC_arg(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// collect and collectIfDone both return an int rather than a bool, so callers get an integer
  /// code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_collect")]
  public static extern int SendHandleC_collect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_collectIfDone")]
  public static extern int SendHandleC_collectIfDone(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// check returns nothing and ready returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_check")]
  public static extern void SendHandleC_check(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_ready")]
  public static extern bool SendHandleC_ready(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// setAutoCollect takes one bool and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_setAutoCollect")]
  public static extern void SendHandleC_setAutoCollect(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  /// <summary>
  /// getSendHandleDataSource returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_getSendHandleDataSource")]
  public static extern global::System.IntPtr SendHandleC_getSendHandleDataSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="SendHandleC_getOrp")]
  public static extern global::System.IntPtr SendHandleC_getOrp(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// This upcast also passes bare IntPtr values both ways, so the input must be a live native
  /// pointer of the service type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_SWIGSmartPtrUpcast")]
  public static extern global::System.IntPtr Service_SWIGSmartPtrUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_Service")]
  public static extern void delete_Service(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Service_Create and new_Service come in the same two shapes, (string, handle) and (string),
  /// through different entry points, and both return a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_Create__SWIG_0")]
  public static extern global::System.IntPtr Service_Create__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_Create__SWIG_1")]
  public static extern global::System.IntPtr Service_Create__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_Service__SWIG_0")]
  public static extern global::System.IntPtr new_Service__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="new_Service__SWIG_1")]
  public static extern global::System.IntPtr new_Service__SWIG_1(string jarg1);

  /// <summary>
  /// getName returns a copied string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getName")]
  public static extern string Service_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// _0 reads the doc text and _1 writes it. Here the getter/setter split depends on the overload
  /// number, not on the _get/_set suffixes used for fields elsewhere.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_doc__SWIG_0")]
  public static extern string Service_doc__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_doc__SWIG_1")]
  public static extern void Service_doc__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// setName takes a string and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_setName")]
  public static extern void Service_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// setOwner and setParent each take a second handle and return nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_setOwner")]
  public static extern void Service_setOwner(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_setParent")]
  public static extern void Service_setParent(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// getParent, getOwner and getOwnerExecutionEngine return bare pointers.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getParent")]
  public static extern global::System.IntPtr Service_getParent(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getProviderNames returns a pointer rather than managed strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getProviderNames")]
  public static extern global::System.IntPtr Service_getProviderNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getOwner")]
  public static extern global::System.IntPtr Service_getOwner(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getOwnerExecutionEngine")]
  public static extern global::System.IntPtr Service_getOwnerExecutionEngine(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// addService takes another service's handle and returns a bool. removeService takes a name and
  /// returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_addService")]
  public static extern bool Service_addService(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_removeService")]
  public static extern void Service_removeService(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// _0 takes only the service and _1 adds a name string, and both return a pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_provides__SWIG_0")]
  public static extern global::System.IntPtr Service_provides__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_provides__SWIG_1")]
  public static extern global::System.IntPtr Service_provides__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// getService and hasService look a service up by a string name.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getService")]
  public static extern global::System.IntPtr Service_getService(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_hasService")]
  public static extern bool Service_hasService(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// clear takes only the handle and returns nothing.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_clear")]
  public static extern void Service_clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getOperationNames returns a pointer, and hasOperation, getOperation and removeOperation take a
  /// name string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getOperationNames")]
  public static extern global::System.IntPtr Service_getOperationNames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_hasOperation")]
  public static extern bool Service_hasOperation(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_getOperation")]
  public static extern global::System.IntPtr Service_getOperation(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_removeOperation")]
  public static extern void Service_removeOperation(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// create takes a handle, a string and another handle, and returns a bare pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="Service_create")]
  public static extern global::System.IntPtr Service_create(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// vector_s has a destructor, a size and an indexed string read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_vector_s")]
  public static extern void delete_vector_s(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The size comes back as a signed int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="vector_s_size")]
  public static extern int vector_s_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The int index passes straight through with no check on this side. With a size of 3, the
  /// in-range indices are 0, 1 and 2. The item comes back as a copied managed string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="vector_s_getitem")]
  public static extern string vector_s_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// vector_i and vector_argdesc each have their own delete_ entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_vector_i")]
  public static extern void delete_vector_i(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="delete_vector_argdesc")]
  public static extern void delete_vector_argdesc(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getitem takes a signed int index and returns a bare pointer, not a copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface", EntryPoint="vector_argdesc_getitem")]
  public static extern global::System.IntPtr vector_argdesc_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

}

}
