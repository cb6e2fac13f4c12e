/*
 * Holds a native address for interop calls without owning it: nothing is freed, futureUse is
 * ignored, and getCPtr maps null to a zero handle.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class SWIGTYPE_p_Eigen__Vector3i {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_Eigen__Vector3i(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_Eigen__Vector3i() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_Eigen__Vector3i obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
