/*
 * Wrapper for a native Base_NoCopy object that derives from Base_NoAssignment, keeping its own
 * pointer next to the upcast one held by the base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_NoCopy : Base_NoAssignment {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this class stores the original derived pointer.
  /// </summary>
  public Base_NoCopy(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_internal_Base_NoCopy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_NoCopy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Base_NoCopy obj) {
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

  /// <summary>
  /// Deletes through the derived pointer and clears the shared ownership flag, so base.Dispose only
  /// zeroes its handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_Base_NoCopy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Base_NoCopy() : this(EvdaRexCorePINVOKE.new_evdarex_internal_Base_NoCopy(), true) {
  }
}
}
