/*
 * Wraps a native texture whose image is a ModelData_PixMap, optionally with a
 * ModelData_TextureType and ModelData_TextureParameters, and lets callers read or replace that
 * pixel map. Cast passes a general ModelData_Texture handle to native code and yields null when
 * the result is a zero pointer, so callers can use it as a type test. Dispose deletes the native
 * texture only while this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PixMapTexture : ModelData_Texture {
  private HandleRef swigCPtr;

  public ModelData_PixMapTexture(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PixMapTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PixMapTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PixMapTexture obj) {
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
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PixMapTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  private ModelData_PixMapTexture(initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PixMapTexture__SWIG_0(initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each of these three overloads passes the pixel map by handle and the texture type as its int
  /// value. The new wrapper owns the native texture.
  /// </summary>
  public ModelData_PixMapTexture(ModelData_PixMap thePixMap) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PixMapTexture__SWIG_1(ModelData_PixMap.getCPtr(thePixMap)), true) {
  }

  public ModelData_PixMapTexture(ModelData_PixMap thePixMap, ModelData_TextureType theTextureType) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PixMapTexture__SWIG_2(ModelData_PixMap.getCPtr(thePixMap), (int)theTextureType), true) {
  }

  public ModelData_PixMapTexture(ModelData_PixMap thePixMap, ModelData_TextureType theTextureType, ModelData_TextureParameters theParameters) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PixMapTexture__SWIG_3(ModelData_PixMap.getCPtr(thePixMap), (int)theTextureType, ModelData_TextureParameters.getCPtr(theParameters)), true) {
  }

  public ModelData_PixMap PixMap() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PixMapTexture_PixMap(swigCPtr);
    // A zero pointer becomes null; otherwise the new wrapper owns the pointer it was given.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PixMap(cPtr, true);
  }

  public void SetPixMap(ModelData_PixMap thePixMap) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PixMapTexture_SetPixMap(swigCPtr, ModelData_PixMap.getCPtr(thePixMap));
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PixMapTexture_GetTypeId();
    return ret;
  }

  /// <summary>
  /// A non-null result is a new wrapper with ownership true, separate from the theBase object
  /// passed in.
  /// </summary>
  public static ModelData_PixMapTexture Cast(ModelData_Texture theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PixMapTexture_Cast(ModelData_Texture.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PixMapTexture(cPtr, true);
  }

  /// <summary>
  /// Delegates to the private constructor, which checks for a pending native error after creation.
  /// </summary>
  public ModelData_PixMapTexture() : this(new initialized()) {
	}

}

}
