/*
 * Wraps an IntPtr in a HandleRef for native calls. No deletion happens here, and getCPtr
 * substitutes a zero handle when given null.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class SWIGTYPE_p_cysario__xgl__ConnectedComponents {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cysario__xgl__ConnectedComponents(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cysario__xgl__ConnectedComponents() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cysario__xgl__ConnectedComponents obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
