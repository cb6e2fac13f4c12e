/*
 * Declares the native entry points of the EvdaRexOBJ library for OBJ writer parameters: creation,
 * deletion, a raw-pointer upcast, and getters and setters for the options. Wrapper classes pass
 * their HandleRef, which keeps the wrapper reachable for the duration of the call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

class EvdaRexOBJPINVOKE {

  /// <summary>
  /// Holds an exception raised on the native side of a call until the wrapper that made the
  /// call checks Pending and throws what Retrieve returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own pending exception, so an error recorded during a
    /// native call on one thread is never thrown on another.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static Exception Retrieve() {
      Exception e = pendingException;
      // Clearing on retrieve means each pending exception is thrown only once, and Pending turns
      // false again.
      pendingException = null;
      return e;
    }
  }

  [DllImport("EvdaRexOBJ")] public static extern IntPtr OBJ_WriterParameters_SWIGUpcast(IntPtr cPtr);
  [DllImport("EvdaRexOBJ")] public static extern void delete_OBJ_WriterParameters(HandleRef self);
  [DllImport("EvdaRexOBJ")] public static extern IntPtr new_OBJ_WriterParameters();
  [DllImport("EvdaRexOBJ")] public static extern bool OBJ_WriterParameters_ToGenerateMtlFile(HandleRef self);
  [DllImport("EvdaRexOBJ")] public static extern bool OBJ_WriterParameters_WriteNormals(HandleRef self);
  [DllImport("EvdaRexOBJ")] public static extern bool OBJ_WriterParameters_OverrideDuplicateNames(HandleRef self);
  [DllImport("EvdaRexOBJ")] public static extern bool OBJ_WriterParameters_ReplaceSpacesInNames__SWIG_0(HandleRef self);
  [DllImport("EvdaRexOBJ")] public static extern void OBJ_WriterParameters_SetToGenerateMtlFile(HandleRef self, bool theToGenerateMtlFile);
  [DllImport("EvdaRexOBJ")] public static extern void OBJ_WriterParameters_SetWriteNormals(HandleRef self, bool theWriteNormals);
  [DllImport("EvdaRexOBJ")] public static extern void OBJ_WriterParameters_SetOverrideDuplicateNames(HandleRef self, bool theOverrideDuplicateNames);
}

}
