/*
 * Disposable wrapper around a native Base_NoAssignment object that can be created empty and
 * deleted only through the owning wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_NoAssignment : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_NoAssignment(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_NoAssignment obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when ownership is not held, and otherwise hands the handle over and zeroes this
  /// wrapper.
  /// </summary>
  public static HandleRef swigRelease(Base_NoAssignment obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) {
				throw new ApplicationException("Cannot release ownership as memory is not owned");
			}
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Base_NoAssignment() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The native delete happens only when owned; the handle is zeroed in either case, so repeated
  /// calls are no-ops.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_Base_NoAssignment(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native object.
  /// </summary>
  public Base_NoAssignment() : this(EvdaRexCorePINVOKE.new_evdarex_internal_Base_NoAssignment(), true) {
  }
}
}
