/*
 * Holds the options for a STEP writer as a native object, using the same pointer and ownership
 * scheme as STEP_Writer. Each getter reads an int from the native side and casts it to one of the
 * nested enums. Each setter casts the enum back to int. The integer values therefore have to match
 * the native ones. None of these calls checks SWIGPendingException.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class STEP_WriterParameters : Base_WriterParameters {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base_WriterParameters gets the upcast pointer, while swigCPtr keeps cPtr for the calls below.
  /// </summary>
  public STEP_WriterParameters(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexSTEPPINVOKE.STEP_WriterParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(STEP_WriterParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(STEP_WriterParameters obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The native object is deleted only while owned; either way the handle is then zeroed,
          // so a repeated Dispose does nothing here.
          EvdaRexSTEPPINVOKE.delete_STEP_WriterParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public STEP_WriterParameters() : this(EvdaRexSTEPPINVOKE.new_STEP_WriterParameters(), true) {
  }

  public enum VersionType {
    /// <summary>
    /// These values are set explicitly to 1 and 2, so 0 is no member.
    /// </summary>
    V1 = 1,
    V2 = 2
  }

  /// <summary>
  /// The members take the default values from 0 upward. Reordering or inserting one changes the int
  /// the native side receives.
  /// </summary>
  public enum BRepRepresentationType {
    Auto,
    AdvancedBRep,
    ManifoldSurface,
    NonManifoldSurface,
    EdgeBasedWireframe,
    GeometricallyBoundedCurves
  }

  public BRepRepresentationType PreferredBRepRepresentationType() {
    // A C# cast does not check range, so an unknown native int comes back as an unnamed enum value
    // rather than failing.
    BRepRepresentationType ret = (BRepRepresentationType)EvdaRexSTEPPINVOKE.STEP_WriterParameters_PreferredBRepRepresentationType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Monolithic is 0, PerPart 1 and PerAssembly 2 by declaration order.
  /// </summary>
  public enum ExternalReferencesModeType {
    Monolithic,
    PerPart,
    PerAssembly
  }

  public ExternalReferencesModeType ExternalReferencesMode() {
    ExternalReferencesModeType ret = (ExternalReferencesModeType)EvdaRexSTEPPINVOKE.STEP_WriterParameters_ExternalReferencesMode(swigCPtr);
    return ret;
  }

  public VersionType Version() {
    VersionType ret = (VersionType)EvdaRexSTEPPINVOKE.STEP_WriterParameters_Version(swigCPtr);
    return ret;
  }

  public bool WritePCurves() {
    bool ret = EvdaRexSTEPPINVOKE.STEP_WriterParameters_WritePCurves(swigCPtr);
    return ret;
  }

  /// <summary>
  /// AP214 is 0 and AP242 is 1, and that number is what SetSchemaVersion sends.
  /// </summary>
  public enum SchemaType {
    AP214,
    AP242
  }

  public SchemaType SchemaVersion() {
    SchemaType ret = (SchemaType)EvdaRexSTEPPINVOKE.STEP_WriterParameters_SchemaVersion(swigCPtr);
    return ret;
  }

  public void SetPreferredBRepRepresentationType(BRepRepresentationType thePreferredBRepRepresentationType) {
    EvdaRexSTEPPINVOKE.STEP_WriterParameters_SetPreferredBRepRepresentationType(swigCPtr, (int)thePreferredBRepRepresentationType);
  }

  public void SetExternalReferencesMode(ExternalReferencesModeType theExternalReferencesMode) {
    EvdaRexSTEPPINVOKE.STEP_WriterParameters_SetExternalReferencesMode(swigCPtr, (int)theExternalReferencesMode);
  }

  public void SetSchemaVersion(SchemaType theSchemaVersion) {
    EvdaRexSTEPPINVOKE.STEP_WriterParameters_SetSchemaVersion(swigCPtr, (int)theSchemaVersion);
  }

  public void SetVersion(VersionType theVersion) {
    EvdaRexSTEPPINVOKE.STEP_WriterParameters_SetVersion(swigCPtr, (int)theVersion);
  }

  public void SetWritePCurves(bool theWritePCurves) {
    EvdaRexSTEPPINVOKE.STEP_WriterParameters_SetWritePCurves(swigCPtr, theWritePCurves);
  }

}

}
