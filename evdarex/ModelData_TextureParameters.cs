/*
 * Wraps native texture sampling settings: mipmap generation, magnification and minification
 * filters, wrap, blend and mapping modes, rotation, and scale and translation in U and V. Each
 * setting is a setter and getter pair that calls the native side on the held handle. Enums cross
 * as ints and are cast back on read. The public constructor goes through a private one that passes
 * a fresh ModelData_BaseObject.initialized handle to the native constructor and owns the result.
 * Dispose deletes the native object only while owned, then disposes the base.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_TextureParameters : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Used when a native pointer already exists; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  public ModelData_TextureParameters(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  /// <summary>
  /// Throws if this wrapper does not own the object. Otherwise it returns the handle copied before
  /// Dispose zeroes the field; clearing the flag first keeps the native object alive for the new
  /// owner.
  /// </summary>
  public static HandleRef swigRelease(ModelData_TextureParameters obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TextureParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reached only from the public constructor; a failure left pending by native construction is
  /// rethrown as a managed exception before the object is used.
  /// </summary>
  private ModelData_TextureParameters(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TextureParameters(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGenerateMipmaps(bool theEnabled) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetGenerateMipmaps(swigCPtr, theEnabled);
  }

  public bool GenerateMipmaps() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_GenerateMipmaps(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the int value of the filter is sent, so the enum's numeric values are what the native
  /// side sees.
  /// </summary>
  public void SetMagnificationFilter(ModelData_TextureMagnificationFilter theFilter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetMagnificationFilter(swigCPtr, (int)theFilter);
  }

  /// <summary>
  /// Casting back does no range check; an unknown native value becomes an unnamed enum value.
  /// </summary>
  public ModelData_TextureMagnificationFilter MagnificationFilter() {
    ModelData_TextureMagnificationFilter ret = (ModelData_TextureMagnificationFilter)EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_MagnificationFilter(swigCPtr);
    return ret;
  }

  public void SetMinificationFilter(ModelData_TextureMinificationFilter theFilter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetMinificationFilter(swigCPtr, (int)theFilter);
  }

  public ModelData_TextureMinificationFilter MinificationFilter() {
    ModelData_TextureMinificationFilter ret = (ModelData_TextureMinificationFilter)EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_MinificationFilter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both directions are set in one call; they are read back separately through WrapModeU and
  /// WrapModeV.
  /// </summary>
  public void SetWrapMode(ModelData_TextureWrapMode theModeU, ModelData_TextureWrapMode theModeV) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetWrapMode(swigCPtr, (int)theModeU, (int)theModeV);
  }

  public ModelData_TextureWrapMode WrapModeU() {
    ModelData_TextureWrapMode ret = (ModelData_TextureWrapMode)EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_WrapModeU(swigCPtr);
    return ret;
  }

  public ModelData_TextureWrapMode WrapModeV() {
    ModelData_TextureWrapMode ret = (ModelData_TextureWrapMode)EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_WrapModeV(swigCPtr);
    return ret;
  }

  public void SetBlendMode(ModelData_TextureBlendMode theMode) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetBlendMode(swigCPtr, (int)theMode);
  }

  public ModelData_TextureBlendMode BlendMode() {
    ModelData_TextureBlendMode ret = (ModelData_TextureBlendMode)EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_BlendMode(swigCPtr);
    return ret;
  }

  public void SetMappingMode(ModelData_TextureMappingMode theMode) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetMappingMode(swigCPtr, (int)theMode);
  }

  public ModelData_TextureMappingMode MappingMode() {
    ModelData_TextureMappingMode ret = (ModelData_TextureMappingMode)EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_MappingMode(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Rotation is single precision, while scale and translation are doubles.
  /// </summary>
  public void SetRotation(float theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetRotation(swigCPtr, theAngle);
  }

  public float Rotation() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_Rotation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The U and V scales are set together, so changing one means passing the other again; for
  /// example, SetScale(2, ScaleV()) changes only U.
  /// </summary>
  public void SetScale(double theScaleU, double theScaleV) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetScale(swigCPtr, theScaleU, theScaleV);
  }

  public double ScaleU() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_ScaleU(swigCPtr);
    return ret;
  }

  public double ScaleV() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_ScaleV(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Same pattern as SetScale: to move only V, pass TranslationU() as the first argument.
  /// </summary>
  public void SetTranslation(double theTranslationU, double theTranslationV) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_SetTranslation(swigCPtr, theTranslationU, theTranslationV);
  }

  public double TranslationU() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_TranslationU(swigCPtr);
    return ret;
  }

  public double TranslationV() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_TranslationV(swigCPtr);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextureParameters_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Builds through the private constructor with a new ModelData_BaseObject.initialized object, so
  /// the native object is created and owned here.
  /// </summary>
  public ModelData_TextureParameters() : this(new ModelData_BaseObject.initialized()) {
  }

}

}
