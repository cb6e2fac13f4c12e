/*
 * Wraps a native 16-byte identifier built from a managed byte array. IsNull and Value query the
 * native object on every call, so no state is cached on the managed side.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A 16-byte identifier in the native byte order (the first three fields big-endian).
/// </summary>
public class Base_Uuid : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_Uuid(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_Uuid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_Uuid() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_Base_Uuid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The array goes straight to the native constructor, and the new wrapper owns the result.
  /// </summary>
  public Base_Uuid(byte[] theData) : this(EvdaRexCorePINVOKE.new_evdarex_Base_Uuid(theData), true) {
  }

  public bool IsNull() {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_Uuid_IsNull(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the byte at theIndex as the native object reports it; nothing on the managed side
  /// checks the index.
  /// </summary>
  public byte Value(uint theIndex) {
    byte ret = EvdaRexCorePINVOKE.evdarex_Base_Uuid_Value(swigCPtr, theIndex);
    return ret;
  }
}

}
