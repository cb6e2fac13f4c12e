/*
 * Wraps native vectors of strings, integers and argument descriptions in managed objects that each
 * hold a raw pointer and a flag saying whether the wrapper owns it. Reads go through
 * rtt_interfacePINVOKE calls, and after each call the wrapper checks that class's
 * pending-exception slot and rethrows whatever native code left there. Disposal, explicit or from
 * the finalizer, deletes the native vector only when the wrapper owns it, then clears the pointer
 * so later disposal does nothing. Two enums report port-read and asynchronous-call status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace cysario {

public class vector_s : IDisposable, IEnumerable<string> {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until each native call returns, so the finalizer cannot
  /// delete the vector in the middle of a call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_s(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_s obj) {
    // A null wrapper maps to a zero pointer, so native code receives a null argument instead of
    // this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_s() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, so a repeated or re-entrant Dispose cannot
          // free the vector twice.
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_vector_s(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int Count {
    get {
      int ret = rtt_interfacePINVOKE.vector_s_size(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public string this[int index] {
    get {
      string ret = rtt_interfacePINVOKE.vector_s_getitem(swigCPtr, index);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public IEnumerator<string> GetEnumerator() {
    // Count is re-read on every step, so a vector of 3 strings costs 4 size calls (i = 0 to 3)
    // plus 3 item calls, each followed by a pending-exception check.
    for (int i = 0; i < Count; i++) yield return this[i];
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return GetEnumerator();
  }
}

public class vector_i : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_i(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_i() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_vector_i(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
}

public class vector_argdesc : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public vector_argdesc(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_argdesc obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_argdesc() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_vector_argdesc(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The description stays owned by the list: the wrapper is a view and is valid while the list is.
  /// </summary>
  public ArgumentDescription this[int index] {
    get {
      // The wrapper is built before the pending-exception check; if an exception is thrown it is
      // dropped, and because its flag is false its finalizer frees nothing.
      ArgumentDescription ret = new ArgumentDescription(rtt_interfacePINVOKE.vector_argdesc_getitem(swigCPtr, index), false);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

/// <summary>
/// Result of reading an input port.
/// </summary>
public enum FlowStatus {
  NoData,
  OldData,
  NewData
}

/// <summary>
/// State of an asynchronous operation call (SendHandleC.collect).
/// </summary>
public enum SendStatus {
  /// <summary>
  /// The explicit values fix the integer behind each member: failure is negative, not-ready is zero
  /// and success is positive, so a raw int converts with a plain cast.
  /// </summary>
  SendFailure = -1,
  SendNotReady = 0,
  SendSuccess = 1
}

}
