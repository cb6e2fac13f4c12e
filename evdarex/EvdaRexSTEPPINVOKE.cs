/*
 * Declares the native entry points of the EvdaRexSTEP library for a STEP writer and its
 * parameters. A writer's parameters are read as a raw pointer through STEP_Writer_Parameters and
 * replaced through STEP_Writer_SetParameters. Each parameter option has a getter and a setter that
 * take the object's HandleRef.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

class EvdaRexSTEPPINVOKE {

  /// <summary>
  /// Holds an exception raised on the native side of a call until the wrapper that made the
  /// call checks Pending and throws what Retrieve returns.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// There is one pending slot per thread, so the native call and the check that follows it must
    /// run on the same thread, or the exception is not seen.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    public static bool Pending {
      get { return pendingException != null; }
    }

    public static Exception Retrieve() {
      // The exception is read and then cleared, so it surfaces once.
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Takes and returns raw pointers, so it can run before any wrapper holding a HandleRef exists.
  /// </summary>
  [DllImport("EvdaRexSTEP")] public static extern IntPtr STEP_Writer_SWIGUpcast(IntPtr cPtr);
  [DllImport("EvdaRexSTEP")] public static extern void delete_STEP_Writer(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern IntPtr new_STEP_Writer();
  [DllImport("EvdaRexSTEP")] public static extern IntPtr STEP_Writer_Parameters(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern void STEP_Writer_SetParameters(HandleRef self, HandleRef theParameters);
  [DllImport("EvdaRexSTEP")] public static extern IntPtr STEP_WriterParameters_SWIGUpcast(IntPtr cPtr);
  [DllImport("EvdaRexSTEP")] public static extern void delete_STEP_WriterParameters(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern IntPtr new_STEP_WriterParameters();
  /// <summary>
  /// These option values cross the boundary as plain int; what each number means is defined on the
  /// native side.
  /// </summary>
  [DllImport("EvdaRexSTEP")] public static extern int STEP_WriterParameters_PreferredBRepRepresentationType(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern int STEP_WriterParameters_ExternalReferencesMode(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern int STEP_WriterParameters_Version(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern bool STEP_WriterParameters_WritePCurves(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern int STEP_WriterParameters_SchemaVersion(HandleRef self);
  [DllImport("EvdaRexSTEP")] public static extern void STEP_WriterParameters_SetPreferredBRepRepresentationType(HandleRef self, int thePreferredBRepRepresentationType);
  [DllImport("EvdaRexSTEP")] public static extern void STEP_WriterParameters_SetExternalReferencesMode(HandleRef self, int theExternalReferencesMode);
  [DllImport("EvdaRexSTEP")] public static extern void STEP_WriterParameters_SetSchemaVersion(HandleRef self, int theSchemaVersion);
  [DllImport("EvdaRexSTEP")] public static extern void STEP_WriterParameters_SetVersion(HandleRef self, int theVersion);
  [DllImport("EvdaRexSTEP")] public static extern void STEP_WriterParameters_SetWritePCurves(HandleRef self, bool theWritePCurves);
}

}
