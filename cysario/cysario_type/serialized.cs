/*
 * Wraps native structs for exchange with native code: each wrapper holds a handle to one native
 * object and sends every field read and write through a platform-invoke entry point instead of
 * keeping managed copies. After each native call it checks for an exception left pending by the
 * native side and rethrows it in managed code. An ownership flag set at construction decides
 * whether Dispose or the finalizer deletes the native object. Matrix values sit in a raw native
 * double buffer that is created and filled through serializedMatrix_csharp and then assigned to
 * SerializedMatrix.data. Message bytes are copied in and out as managed arrays.
 */
using System;
using System.Runtime.InteropServices;
using cysario.cysario_type;

namespace cysario {

/// <summary>
/// A displacement as it crosses to native code: rotation quaternion (rx, ry, rz, rw) then translation (x, y, z).
/// </summary>
public class SerializedDisplacement : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of each native call, so the finalizer
  /// cannot delete the struct while a call is still using it. It is reset to a zero handle once the
  /// object is disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Dispose clears it before deleting,
  /// so the native delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass false for cMemoryOwn when some other owner frees the
  /// struct, so that disposing this wrapper leaves the struct alone.
  /// </summary>
  public SerializedDisplacement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer and no
  /// NullReferenceException is thrown here.
  /// </summary>
  public static HandleRef getCPtr(SerializedDisplacement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer is a fallback for wrappers that nobody disposed. It takes the same path as an
  /// explicit Dispose.
  /// </summary>
  ~SerializedDisplacement() {
    Dispose();
  }

  /// <summary>
  /// Dispose can safely run more than once: after the first call the handle is zero and the body
  /// does nothing. A wrapper that does not own the struct only drops its pointer.
  /// </summary>
  public virtual void Dispose() {
    // The lock keeps the check and reset of the handle together, so an explicit Dispose and the
    // finalizer, or two threads, cannot both delete the struct.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_cysario_typePINVOKE.delete_SerializedDisplacement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The native object is released or was never owned at this point, so the finalizer has
      // nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates a new native struct and takes ownership of it, so disposing this wrapper frees it.
  /// </summary>
  public SerializedDisplacement() : this(rtt_interface_cysario_typePINVOKE.new_SerializedDisplacement(), true) {
    // A failure during native construction is recorded on the native side, not thrown across the
    // boundary. It is rethrown here, before the caller gets a half-built object.
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The value is read from and written to the native struct on every access. Nothing is cached, so
  /// other native code that changes the struct is seen at once.
  /// </summary>
  public double rx {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedDisplacement_rx_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = rtt_interface_cysario_typePINVOKE.SerializedDisplacement_rx_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double ry {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedDisplacement_ry_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = rtt_interface_cysario_typePINVOKE.SerializedDisplacement_ry_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double rz {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedDisplacement_rz_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = rtt_interface_cysario_typePINVOKE.SerializedDisplacement_rz_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double rw {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedDisplacement_rw_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = rtt_interface_cysario_typePINVOKE.SerializedDisplacement_rw_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Translation components follow the four rotation components in the native layout.
  /// </summary>
  public double x {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedDisplacement_x_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = rtt_interface_cysario_typePINVOKE.SerializedDisplacement_x_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double y {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedDisplacement_y_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = rtt_interface_cysario_typePINVOKE.SerializedDisplacement_y_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public double z {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedDisplacement_z_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      double ret = rtt_interface_cysario_typePINVOKE.SerializedDisplacement_z_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

/// <summary>
/// A matrix as it crosses to native code: rows, cols and a native double buffer in column-major order.
/// </summary>
public class SerializedMatrix : IDisposable {
  /// <summary>
  /// Same handle and ownership rules as SerializedDisplacement.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SerializedMatrix(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SerializedMatrix obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SerializedMatrix() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_cysario_typePINVOKE.delete_SerializedMatrix(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Allocates and owns a new native matrix. Its data pointer still has to be given a buffer
  /// through the data setter.
  /// </summary>
  public SerializedMatrix() : this(rtt_interface_cysario_typePINVOKE.new_SerializedMatrix(), true) {
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// With column-major storage, element (r, c) sits at index c*rows + r. For rows=2 and cols=3,
  /// element (1, 2) is at 2*2+1 = 5, and the buffer needs 2*3 = 6 doubles.
  /// </summary>
  public int rows {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedMatrix_rows_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      int ret = rtt_interface_cysario_typePINVOKE.SerializedMatrix_rows_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public int cols {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedMatrix_cols_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      int ret = rtt_interface_cysario_typePINVOKE.SerializedMatrix_cols_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Only a pointer crosses the boundary in either direction. The matrix holds no element values of
  /// its own, and rows and cols are not checked against the buffer size here.
  /// </summary>
  public SWIGTYPE_p_double data {
    set {
      rtt_interface_cysario_typePINVOKE.SerializedMatrix_data_set(swigCPtr, SWIGTYPE_p_double.getCPtr(value));
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      IntPtr cPtr = rtt_interface_cysario_typePINVOKE.SerializedMatrix_data_get(swigCPtr);
      // The returned wrapper is created without ownership, so disposing it never frees the buffer.
      // A zero native pointer comes back as null.
      SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

/// <summary>
/// A named byte message as it crosses to native code.
/// </summary>
public class serializedMessage : IDisposable {
  /// <summary>
  /// Same handle and ownership rules as SerializedDisplacement.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public serializedMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(serializedMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~serializedMessage() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_cysario_typePINVOKE.delete_serializedMessage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public serializedMessage() : this(rtt_interface_cysario_typePINVOKE.new_serializedMessage(), true) {
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The data getter uses this as the number of bytes to copy out, so it must match the length of
  /// the native buffer.
  /// </summary>
  public int size {
    set {
      rtt_interface_cysario_typePINVOKE.serializedMessage_size_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      int ret = rtt_interface_cysario_typePINVOKE.serializedMessage_size_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Crosses as a marshalled string on each access. A read returns a new managed string.
  /// </summary>
  public string name {
    set {
      rtt_interface_cysario_typePINVOKE.serializedMessage_name_set(swigCPtr, value);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = rtt_interface_cysario_typePINVOKE.serializedMessage_name_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  /// <summary>
  /// Setting copies the bytes into the message; reading copies size bytes out of it.
  /// </summary>
  public byte[] data {
    set {
      // A null array throws NullReferenceException here, before any native call. The length is
      // passed with the array so the native side knows how many bytes to take.
      int length = value.Length;
      rtt_interface_cysario_typePINVOKE.serializedMessage_data_set(swigCPtr, value, length);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      // The pointer is fetched first. Reading size below is a separate native call, so size and
      // buffer are read at different moments.
      IntPtr cPtr = rtt_interface_cysario_typePINVOKE.serializedMessage_data_get(swigCPtr);
      if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
      // A negative size makes this allocation throw OverflowException. A size of 0 gives an empty
      // array and copies nothing.
      byte[] ret = new byte[size];
      // If the native pointer is zero, the caller still gets an array of size zero bytes. For
      // example, a size of 4 with no buffer returns {0, 0, 0, 0}.
      if (cPtr != IntPtr.Zero) Marshal.Copy(cPtr, ret, 0, ret.Length);
      return ret;
    }
  }
}

/// <summary>
/// Native double buffers for SerializedMatrix.data.
/// </summary>
public class serializedMatrix_csharp {
  /// <summary>
  /// The buffer should hold rows*cols elements for the matrix it is meant for. The wrapper does not
  /// own the buffer, so disposing it or letting it be collected never frees the allocation. A zero
  /// pointer from the allocator comes back as null.
  /// </summary>
  public static SWIGTYPE_p_double new_doubleArray(int nelements) {
    IntPtr cPtr = rtt_interface_cysario_typePINVOKE.new_doubleArray(nelements);
    SWIGTYPE_p_double ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_double(cPtr, false);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The index goes to native code unchanged. Valid indices run from 0 to nelements-1 of the
  /// allocation that ary came from.
  /// </summary>
  public static double doubleArray_getitem(SWIGTYPE_p_double ary, int index) {
    double ret = rtt_interface_cysario_typePINVOKE.doubleArray_getitem(SWIGTYPE_p_double.getCPtr(ary), index);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes one element in place. With column-major storage, set element (r, c) at index c*rows +
  /// r.
  /// </summary>
  public static void doubleArray_setitem(SWIGTYPE_p_double ary, int index, double value) {
    rtt_interface_cysario_typePINVOKE.doubleArray_setitem(SWIGTYPE_p_double.getCPtr(ary), index, value);
    if (rtt_interface_cysario_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_typePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
