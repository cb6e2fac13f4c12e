/*
 * Wraps a native pointer in an opaque handle with no members of its own, so the pointer can be
 * handed on as a HandleRef.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_ModelData_DrawingArrowType {
  private HandleRef swigCPtr;

  /// <summary>
  /// Binds the pointer to this wrapper, which keeps the wrapper reachable during platform calls
  /// that take the handle.
  /// </summary>
  public SWIGTYPE_p_ModelData_DrawingArrowType(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_ModelData_DrawingArrowType() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_ModelData_DrawingArrowType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the same handle as getCPtr; nothing is freed or cleared.
  /// </summary>
  public static HandleRef swigRelease(SWIGTYPE_p_ModelData_DrawingArrowType obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
