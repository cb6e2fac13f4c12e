/*
 * Wraps a native UTF-16 string. The string constructor creates a native string from a managed one
 * and owns it, and ToString reads its text back through a native call each time. Instances built
 * from an existing pointer may wrap it without owning it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A native UTF-16 string, as names and file names are passed to the kernel.
/// </summary>
public class Base_UTF16String : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper never deletes the native string, so whoever owns it must
  /// keep it alive while the wrapper is used.
  /// </summary>
  public Base_UTF16String(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_UTF16String obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_UTF16String() {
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
          EvdaRexCorePINVOKE.delete_evdarex_Base_UTF16String(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Base_UTF16String(string theString) : this(EvdaRexCorePINVOKE.new_evdarex_Base_UTF16String(theString), true) {
  }

  public override string ToString() {
    string ret = EvdaRexCorePINVOKE.evdarex_Base_UTF16String_ToString(swigCPtr);
    return ret;
  }
}

}
