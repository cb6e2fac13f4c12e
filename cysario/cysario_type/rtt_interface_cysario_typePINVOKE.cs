/*
 * Declares the managed entry points into the native library rtt_interface_cysario_type, with its
 * own per-thread pending-exception slot that is separate from the container library's. Field
 * getters and setters cover SerializedDisplacement, SerializedMatrix and serializedMessage
 * objects, and one group of entries handles a native double array. A family of Types_ calls is
 * then repeated per value kind. Native objects cross as HandleRef going in and bare IntPtr coming
 * out, so wrapper classes carry ownership and lifetime.
 */
namespace cysario.cysario_type {

/// <summary>
/// Internal, so only this assembly can call into rtt_interface_cysario_type through it.
/// </summary>
class rtt_interface_cysario_typePINVOKE {

  /// <summary>
  /// These statics belong to this class alone. An exception stored here is visible only through
  /// this class's Pending and Retrieve, never through the container library's class of the same
  /// name.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic applies only to pendingException. Its initializer runs just for the first
    /// thread, but every other thread starts at null anyway, so every slot is empty until Set runs
    /// on that thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads, so it can be positive while the current
    /// thread's own slot is empty.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = new global::System.Object();

    /// <summary>
    /// Reads the counter without taking exceptionsLock, then checks the calling thread's slot. It
    /// returns true only when both show something pending.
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
    /// Example: Set(e1) followed by Set(e2) on one thread, with no Retrieve between them, throws an
    /// ApplicationException whose message includes e1 and whose InnerException is e2. e1 stays
    /// pending and the counter stays at 1.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written outside the lock, because only the shared counter needs synchronizing.
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Lowers the counter only when it actually hands back an exception, so a call with nothing
    /// pending returns null and leaves the count unchanged.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          // Clearing the slot lets the next Set on this thread store its exception instead of
          // raising the fatal ApplicationException.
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
  /// SerializedDisplacement has a native constructor and destructor plus a getter and setter for
  /// each of seven double fields: rx, ry, rz, rw, x, y and z. The doubles cross by value, so no
  /// managed memory is referenced after a call returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="delete_SerializedDisplacement")]
  public static extern void delete_SerializedDisplacement(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare pointer. Whichever wrapper takes it decides ownership, and
  /// delete_SerializedDisplacement is the matching release.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="new_SerializedDisplacement")]
  public static extern global::System.IntPtr new_SerializedDisplacement();

  /// <summary>
  /// Each _set writes one double into the object behind the HandleRef, and the matching _get reads
  /// it back. The managed side applies no range check, so NaN or infinity pass through unchanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_rx_set")]
  public static extern void SerializedDisplacement_rx_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_rx_get")]
  public static extern double SerializedDisplacement_rx_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_ry_set")]
  public static extern void SerializedDisplacement_ry_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_ry_get")]
  public static extern double SerializedDisplacement_ry_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_rz_set")]
  public static extern void SerializedDisplacement_rz_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_rz_get")]
  public static extern double SerializedDisplacement_rz_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// rw has its own get and set entry like rx, ry and rz, so changing all four takes four separate
  /// native calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_rw_set")]
  public static extern void SerializedDisplacement_rw_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_rw_get")]
  public static extern double SerializedDisplacement_rw_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// x, y and z are stored apart from the r fields. A full update of the object therefore takes
  /// seven set calls, one per field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_x_set")]
  public static extern void SerializedDisplacement_x_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_x_get")]
  public static extern double SerializedDisplacement_x_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_y_set")]
  public static extern void SerializedDisplacement_y_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_y_get")]
  public static extern double SerializedDisplacement_y_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_z_set")]
  public static extern void SerializedDisplacement_z_set(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedDisplacement_z_get")]
  public static extern double SerializedDisplacement_z_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// SerializedMatrix has a native constructor and destructor, rows and cols as ints, and a data
  /// member passed by pointer rather than by value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="delete_SerializedMatrix")]
  public static extern void delete_SerializedMatrix(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="new_SerializedMatrix")]
  public static extern global::System.IntPtr new_SerializedMatrix();

  /// <summary>
  /// rows and cols are plain int arguments, and nothing in these declarations ties them to the size
  /// of the memory behind data.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedMatrix_rows_set")]
  public static extern void SerializedMatrix_rows_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedMatrix_rows_get")]
  public static extern int SerializedMatrix_rows_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedMatrix_cols_set")]
  public static extern void SerializedMatrix_cols_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedMatrix_cols_get")]
  public static extern int SerializedMatrix_cols_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// data_set takes a HandleRef, so the native side receives the address held by another wrapper
  /// rather than a copy made by the marshaler. data_get returns an address as an IntPtr, which a
  /// managed wrapper must manage on its own.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedMatrix_data_set")]
  public static extern void SerializedMatrix_data_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="SerializedMatrix_data_get")]
  public static extern global::System.IntPtr SerializedMatrix_data_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// serializedMessage has a native constructor and destructor plus size, name and data members.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="delete_serializedMessage")]
  public static extern void delete_serializedMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="new_serializedMessage")]
  public static extern global::System.IntPtr new_serializedMessage();

  /// <summary>
  /// size crosses as a 32-bit int in both directions, so values above int.MaxValue cannot be
  /// represented on the managed side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="serializedMessage_size_set")]
  public static extern void serializedMessage_size_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="serializedMessage_size_get")]
  public static extern int serializedMessage_size_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// name_set marshals a managed string with the default character set, and a null string goes
  /// across as a null pointer. name_get returns a new managed string built by the marshaler from
  /// the native result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="serializedMessage_name_set")]
  public static extern void serializedMessage_name_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="serializedMessage_name_get")]
  public static extern string serializedMessage_name_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The byte[] is passed as a pointer to its first element, and the marshaler attaches no length,
  /// so the separate int is the only size value that travels with it. Example: a 16-byte array and
  /// 16 cross as one pointer and the number 16.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="serializedMessage_data_set")]
  public static extern void serializedMessage_data_set(global::System.Runtime.InteropServices.HandleRef jarg1, byte[] jarg2, int jarg3);

  /// <summary>
  /// Returns a bare address, not a managed array. Copying bytes out with Marshal.Copy needs a count
  /// obtained separately.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="serializedMessage_data_get")]
  public static extern global::System.IntPtr serializedMessage_data_get(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// new_doubleArray takes an int and returns a bare pointer. doubleArray_getitem and
  /// doubleArray_setitem then address elements by int index, moving one double per call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="new_doubleArray")]
  public static extern global::System.IntPtr new_doubleArray(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="doubleArray_getitem")]
  public static extern double doubleArray_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Writing n values through setitem costs n separate native calls, since the whole array has no
  /// bulk transfer entry.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="doubleArray_setitem")]
  public static extern void doubleArray_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, double jarg3);

  /// <summary>
  /// Has the same EntryPoint name as in the container library's class but is bound in
  /// rtt_interface_cysario_type, so the two calls resolve to symbols in different native libraries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_build")]
  public static extern global::System.IntPtr Types_build(long jarg1);

  /// <summary>
  /// Each value kind gets three entries. data_ and value_ take the object's HandleRef and return an
  /// IntPtr, and set_ takes two HandleRefs and returns bool. The matrix kinds come first: MatrixXd,
  /// Matrix6d, Matrix4d and Matrix3d.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_MatrixXd")]
  public static extern global::System.IntPtr Types_data_MatrixXd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_MatrixXd")]
  public static extern global::System.IntPtr Types_value_MatrixXd(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// set_ returns a 4-byte native value under default marshaling: 0 becomes false, and 1 or any
  /// other non-zero value becomes true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_MatrixXd")]
  public static extern bool Types_set_MatrixXd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Matrix6d has the same signatures as MatrixXd under its own entry names. Because every handle
  /// is an untyped HandleRef, the compiler cannot check that a handle matches the kind named in the
  /// entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Matrix6d")]
  public static extern global::System.IntPtr Types_data_Matrix6d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Matrix6d")]
  public static extern global::System.IntPtr Types_value_Matrix6d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Matrix6d")]
  public static extern bool Types_set_Matrix6d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Matrix4d")]
  public static extern global::System.IntPtr Types_data_Matrix4d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Matrix4d")]
  public static extern global::System.IntPtr Types_value_Matrix4d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Matrix4d")]
  public static extern bool Types_set_Matrix4d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Matrix3d")]
  public static extern global::System.IntPtr Types_data_Matrix3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Matrix3d")]
  public static extern global::System.IntPtr Types_value_Matrix3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Matrix3d")]
  public static extern bool Types_set_Matrix3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// VectorXd, Vector3d and Vector4d use the same three-entry pattern as the matrices.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_VectorXd")]
  public static extern global::System.IntPtr Types_data_VectorXd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_VectorXd")]
  public static extern global::System.IntPtr Types_value_VectorXd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_VectorXd")]
  public static extern bool Types_set_VectorXd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Vector3d")]
  public static extern global::System.IntPtr Types_data_Vector3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Vector3d")]
  public static extern global::System.IntPtr Types_value_Vector3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Vector3d")]
  public static extern bool Types_set_Vector3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Vector4d")]
  public static extern global::System.IntPtr Types_data_Vector4d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Vector4d")]
  public static extern global::System.IntPtr Types_value_Vector4d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Vector4d")]
  public static extern bool Types_set_Vector4d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Port creation for Vector3d. iport __SWIG_0 takes the port name and a HandleRef, while __SWIG_1
  /// takes only the name. oport __SWIG_0 takes the name and a bool, while __SWIG_1 takes only the
  /// name. Each returns a bare pointer, and a null name is marshaled as a null pointer.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Vector3d__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Vector3d__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Vector3d__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Vector3d__SWIG_1(string jarg1);

  /// <summary>
  /// The bool passed to oport is marshaled as a 4-byte value, with true as 1 and false as 0.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Vector3d__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Vector3d__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Vector3d__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Vector3d__SWIG_1(string jarg1);

  /// <summary>
  /// Vector4d ports use the same four signatures as the Vector3d ones under their own entry names.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Vector4d__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Vector4d__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Vector4d__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Vector4d__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Vector4d__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Vector4d__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Vector4d__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Vector4d__SWIG_1(string jarg1);

  /// <summary>
  /// Rotation3d, Displacementd, AngularVelocityd, Torqued, Twistd and Wrenchd each get the data_,
  /// value_ and set_ entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Rotation3d")]
  public static extern global::System.IntPtr Types_data_Rotation3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Rotation3d")]
  public static extern global::System.IntPtr Types_value_Rotation3d(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Rotation3d")]
  public static extern bool Types_set_Rotation3d(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Displacementd")]
  public static extern global::System.IntPtr Types_data_Displacementd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Displacementd")]
  public static extern global::System.IntPtr Types_value_Displacementd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Displacementd")]
  public static extern bool Types_set_Displacementd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// AngularVelocityd has its data_, value_ and set_ entries here but no iport or oport entries in
  /// this class, unlike the other five kinds in this group.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_AngularVelocityd")]
  public static extern global::System.IntPtr Types_data_AngularVelocityd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_AngularVelocityd")]
  public static extern global::System.IntPtr Types_value_AngularVelocityd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_AngularVelocityd")]
  public static extern bool Types_set_AngularVelocityd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Torqued")]
  public static extern global::System.IntPtr Types_data_Torqued(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Torqued")]
  public static extern global::System.IntPtr Types_value_Torqued(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Torqued")]
  public static extern bool Types_set_Torqued(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Twistd")]
  public static extern global::System.IntPtr Types_data_Twistd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Twistd")]
  public static extern global::System.IntPtr Types_value_Twistd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Twistd")]
  public static extern bool Types_set_Twistd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Wrenchd")]
  public static extern global::System.IntPtr Types_data_Wrenchd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Wrenchd")]
  public static extern global::System.IntPtr Types_value_Wrenchd(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Wrenchd")]
  public static extern bool Types_set_Wrenchd(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Ports for Rotation3d, Displacementd, Torqued, Twistd and Wrenchd follow, four entries per kind
  /// in this order: long iport, short iport, long oport, short oport.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Rotation3d__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Rotation3d__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Rotation3d__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Rotation3d__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Rotation3d__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Rotation3d__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Rotation3d__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Rotation3d__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Displacementd__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Displacementd__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Displacementd__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Displacementd__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Displacementd__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Displacementd__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Displacementd__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Displacementd__SWIG_1(string jarg1);

  /// <summary>
  /// Torqued ports repeat the four signatures used for Rotation3d and Displacementd.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Torqued__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Torqued__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Torqued__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Torqued__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Torqued__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Torqued__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Torqued__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Torqued__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Twistd__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Twistd__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Twistd__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Twistd__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Twistd__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Twistd__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Twistd__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Twistd__SWIG_1(string jarg1);

  /// <summary>
  /// Wrenchd ports close this group. As with the others, a HandleRef passed to the long iport form
  /// keeps its wrapper reachable only for the duration of that call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Wrenchd__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Wrenchd__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Wrenchd__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Wrenchd__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Wrenchd__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Wrenchd__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Wrenchd__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Wrenchd__SWIG_1(string jarg1);

  /// <summary>
  /// ptree has the data_, value_ and set_ entries, followed directly by its four port entries.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_ptree")]
  public static extern global::System.IntPtr Types_data_ptree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_ptree")]
  public static extern global::System.IntPtr Types_value_ptree(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_ptree")]
  public static extern bool Types_set_ptree(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_ptree__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_ptree__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_ptree__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_ptree__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_ptree__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_ptree__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_ptree__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_ptree__SWIG_1(string jarg1);

  /// <summary>
  /// Msg and SMsg each get the data_, value_ and set_ entries first, and then their port entries
  /// follow in Msg, SMsg order.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_Msg")]
  public static extern global::System.IntPtr Types_data_Msg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_Msg")]
  public static extern global::System.IntPtr Types_value_Msg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_Msg")]
  public static extern bool Types_set_Msg(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_data_SMsg")]
  public static extern global::System.IntPtr Types_data_SMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_value_SMsg")]
  public static extern global::System.IntPtr Types_value_SMsg(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_set_SMsg")]
  public static extern bool Types_set_SMsg(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Msg ports use the same long and short forms as every other port kind in this class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Msg__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_Msg__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_Msg__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_Msg__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Msg__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_Msg__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_Msg__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_Msg__SWIG_1(string jarg1);

  /// <summary>
  /// SMsg ports end the class. Like every port entry here, each returns a bare IntPtr, and the
  /// wrapper that receives it decides ownership.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_SMsg__SWIG_0")]
  public static extern global::System.IntPtr Types_iport_SMsg__SWIG_0(string jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_iport_SMsg__SWIG_1")]
  public static extern global::System.IntPtr Types_iport_SMsg__SWIG_1(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_SMsg__SWIG_0")]
  public static extern global::System.IntPtr Types_oport_SMsg__SWIG_0(string jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("rtt_interface_cysario_type", EntryPoint="Types_oport_SMsg__SWIG_1")]
  public static extern global::System.IntPtr Types_oport_SMsg__SWIG_1(string jarg1);

}

}
