/*
 * Wraps a native vector of displacement_string elements behind a HandleRef and frees it on Dispose
 * or finalization when this wrapper owns it. Each member forwards to
 * rtt_interface_cysario_container_typePINVOKE and then rethrows any exception left pending on the
 * calling thread.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario.cysario_container_type {

public class vector_displacement_string : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose calls delete_vector_displacement_string. The parameterless
  /// constructor passes true.
  /// </summary>
  public vector_displacement_string(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(vector_displacement_string obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~vector_displacement_string() {
    Dispose();
  }

  /// <summary>
  /// Example: an owned wrapper's first Dispose clears the ownership flag, frees the native vector
  /// and zeroes the handle. A second Dispose finds a zero handle and does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interface_cysario_container_typePINVOKE.delete_vector_displacement_string(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public vector_displacement_string() : this(rtt_interface_cysario_container_typePINVOKE.new_vector_displacement_string(), true) {
  }

  public void Add(displacement_string x) {
    rtt_interface_cysario_container_typePINVOKE.vector_displacement_string_Add(swigCPtr, displacement_string.getCPtr(x));
    if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
  }

  public int Count {
    get {
      int ret = rtt_interface_cysario_container_typePINVOKE.vector_displacement_string_size(swigCPtr);
      if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public displacement_string this[int index] {
    get {
      // The element wrapper is made with ownership false, so disposing it clears its handle but
      // never deletes the element.
      displacement_string ret = new displacement_string(rtt_interface_cysario_container_typePINVOKE.vector_displacement_string_getitem(swigCPtr, index), false);
      if (rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Pending) throw rtt_interface_cysario_container_typePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }
}

}
