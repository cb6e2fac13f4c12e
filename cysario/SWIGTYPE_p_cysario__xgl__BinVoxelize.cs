/*
 * Passes a native address through interop without owning it. The default constructor yields a zero
 * handle, and the second constructor argument is never read.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class SWIGTYPE_p_cysario__xgl__BinVoxelize {
  private HandleRef swigCPtr;

  public SWIGTYPE_p_cysario__xgl__BinVoxelize(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public SWIGTYPE_p_cysario__xgl__BinVoxelize() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  public static HandleRef getCPtr(SWIGTYPE_p_cysario__xgl__BinVoxelize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

}

}
