/*
 * Wraps a native pointer in an opaque handle with no members of its own, so the pointer can be
 * handed on as a HandleRef to code that takes it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// Binds the pointer to this wrapper, which keeps the wrapper reachable during platform calls
  /// that take the handle.
  /// </summary>
  public SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Creates a wrapper whose handle is zero and tied to no object.
  /// </summary>
  public SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  /// <summary>
  /// A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns the same handle as getCPtr; nothing is freed or cleared.
  /// </summary>
  public static HandleRef swigRelease(SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
