/*
 * Unowned native address in a HandleRef with no cleanup of its own. getCPtr substitutes a zero
 * handle for a null wrapper, and futureUse is unused.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class SWIGTYPE_p_std__vectorT_size_t_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__vectorT_size_t_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__vectorT_size_t_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_size_t_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
