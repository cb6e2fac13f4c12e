/*
 * Non-owning carrier for a native address with no Dispose or finalizer, so the object must be
 * released by native code. getCPtr returns a zero handle for null.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class SWIGTYPE_p_cysario__xgl__AabbWeakConstRef {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cysario__xgl__AabbWeakConstRef(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cysario__xgl__AabbWeakConstRef() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cysario__xgl__AabbWeakConstRef obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
