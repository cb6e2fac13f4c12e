/*
 * Wraps a native connection-policy object with static factories, constructors and read-write
 * fields, all forwarded through rtt_interfacePINVOKE. The static factories and public constructors
 * wrap the new native object with ownership, so disposing the result deletes it. Each property
 * getter and setter is a separate native call followed by a pending-exception check, so values are
 * never cached here. The integer constants at the end are fetched from the native library when the
 * type is first initialized, so code comparing policy fields should use them rather than literal
 * numbers.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class ConnPolicy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Use cMemoryOwn false for a pointer whose native object is owned elsewhere, so disposal leaves
  /// it alone.
  /// </summary>
  public ConnPolicy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ConnPolicy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ConnPolicy() {
    Dispose();
  }

  /// <summary>
  /// Locked so that an explicit Dispose racing the finalizer deletes the native object only once.
  /// The flag is cleared before the delete call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_ConnPolicy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each buffer overload reaches a distinct native entry point. The native side chooses values for
  /// omitted arguments, and nothing on this side fills them in.
  /// </summary>
  public static ConnPolicy buffer(int size, int lock_policy, bool init_connection, bool pull) {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_buffer__SWIG_0(size, lock_policy, init_connection, pull), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Three-argument form; pull is left to the native entry point.
  /// </summary>
  public static ConnPolicy buffer(int size, int lock_policy, bool init_connection) {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_buffer__SWIG_1(size, lock_policy, init_connection), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form; init_connection and pull are decided natively.
  /// </summary>
  public static ConnPolicy buffer(int size, int lock_policy) {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_buffer__SWIG_2(size, lock_policy), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// For example, buffer(20) calls ConnPolicy_buffer__SWIG_3(20) and wraps the returned pointer as
  /// an owned ConnPolicy.
  /// </summary>
  public static ConnPolicy buffer(int size) {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_buffer__SWIG_3(size), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The data factories mirror buffer but take no size argument, again one native entry point per
  /// overload.
  /// </summary>
  public static ConnPolicy data(int lock_policy, bool init_connection, bool pull) {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_data__SWIG_0(lock_policy, init_connection, pull), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Two-argument form; pull is chosen natively.
  /// </summary>
  public static ConnPolicy data(int lock_policy, bool init_connection) {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_data__SWIG_1(lock_policy, init_connection), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only lock_policy is passed; the other settings come from the native entry point.
  /// </summary>
  public static ConnPolicy data(int lock_policy) {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_data__SWIG_2(lock_policy), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// With no arguments, every setting comes from the native entry point.
  /// </summary>
  public static ConnPolicy data() {
    ConnPolicy ret = new ConnPolicy(rtt_interfacePINVOKE.ConnPolicy_data__SWIG_3(), true);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The constructors create the native object first and check for a pending exception only after
  /// the wrapper is built.
  /// </summary>
  public ConnPolicy(int type, int lock_policy) : this(rtt_interfacePINVOKE.new_ConnPolicy__SWIG_0(type, lock_policy), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only type is passed here; lock_policy is left to the native constructor.
  /// </summary>
  public ConnPolicy(int type) : this(rtt_interfacePINVOKE.new_ConnPolicy__SWIG_1(type), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form takes all settings from the native default constructor.
  /// </summary>
  public ConnPolicy() : this(rtt_interfacePINVOKE.new_ConnPolicy__SWIG_2(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A plain int field on the native object; the setter does not validate it against DATA or
  /// BUFFER.
  /// </summary>
  public int type {
    set {
      rtt_interfacePINVOKE.ConnPolicy_type_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = rtt_interfacePINVOKE.ConnPolicy_type_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes the native init field directly; each get is a new native call.
  /// </summary>
  public bool init {
    set {
      rtt_interfacePINVOKE.ConnPolicy_init_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = rtt_interfacePINVOKE.ConnPolicy_init_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored as an int, so any value can be written. Checking it against UNSYNC, LOCKED or LOCK_FREE
  /// is up to the caller.
  /// </summary>
  public int lock_policy {
    set {
      rtt_interfacePINVOKE.ConnPolicy_lock_policy_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = rtt_interfacePINVOKE.ConnPolicy_lock_policy_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Written straight to the native pull field, with no coupling to other fields on this side.
  /// </summary>
  public bool pull {
    set {
      rtt_interfacePINVOKE.ConnPolicy_pull_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      bool ret = rtt_interfacePINVOKE.ConnPolicy_pull_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Each get returns the current native value, so a change made through another wrapper of the
  /// same native object shows up here.
  /// </summary>
  public int size {
    set {
      rtt_interfacePINVOKE.ConnPolicy_size_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = rtt_interfacePINVOKE.ConnPolicy_size_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// An int field with no constants defined in this class; its meaning is not interpreted here.
  /// </summary>
  public int transport {
    set {
      rtt_interfacePINVOKE.ConnPolicy_transport_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = rtt_interfacePINVOKE.ConnPolicy_transport_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Forwarded like size, with no relation between the two enforced on the managed side.
  /// </summary>
  public int data_size {
    set {
      rtt_interfacePINVOKE.ConnPolicy_data_size_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = rtt_interfacePINVOKE.ConnPolicy_data_size_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Setting marshals the managed string into the native field; getting marshals a new string back.
  /// </summary>
  public string name_id {
    set {
      rtt_interfacePINVOKE.ConnPolicy_name_id_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rtt_interfacePINVOKE.ConnPolicy_name_id_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Static readonly, so each constant is read once per type initialization and never changes
  /// afterward.
  /// </summary>
  public readonly static int DATA = rtt_interfacePINVOKE.ConnPolicy_DATA_get();
  public readonly static int BUFFER = rtt_interfacePINVOKE.ConnPolicy_BUFFER_get();
  public readonly static int UNSYNC = rtt_interfacePINVOKE.ConnPolicy_UNSYNC_get();
  public readonly static int LOCKED = rtt_interfacePINVOKE.ConnPolicy_LOCKED_get();
  public readonly static int LOCK_FREE = rtt_interfacePINVOKE.ConnPolicy_LOCK_FREE_get();
}

}
