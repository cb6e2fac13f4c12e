/*
 * Opaque handle holder accepted by one MagicCutCloseRef constructor. It never frees its address,
 * and getCPtr turns a null wrapper into a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class SWIGTYPE_p_cysario__xgl__MagicCutClose {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cysario__xgl__MagicCutClose(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cysario__xgl__MagicCutClose() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cysario__xgl__MagicCutClose obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
