/*
 * Passes a native address between interop calls without owning it. The default constructor and
 * getCPtr on null both give IntPtr.Zero, and the futureUse argument is ignored.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class SWIGTYPE_p_std__vectorT_cysario__xgl__TriMeshRef_t {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_std__vectorT_cysario__xgl__TriMeshRef_t(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_std__vectorT_cysario__xgl__TriMeshRef_t() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_cysario__xgl__TriMeshRef_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
