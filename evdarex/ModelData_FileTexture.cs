/*
 * Wraps a native texture that refers to an image by file path, with an optional texture type and
 * parameter set. Path strings travel as Base_UTF16String handles and the texture type as its int
 * value. The parameterless constructor goes through a private constructor that takes a
 * ModelData_BaseObject.initialized argument. Every constructor shown rethrows any exception the
 * native side left pending. Disposal deletes the owned native texture, then defers to the texture
 * base class.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_FileTexture : ModelData_Texture {
  private HandleRef swigCPtr;

  public ModelData_FileTexture(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_FileTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_FileTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(ModelData_FileTexture obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_FileTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reached only from the public parameterless constructor at the end of the class, which passes a
  /// fresh initialized object.
  /// </summary>
  private ModelData_FileTexture(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_FileTexture__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_FileTexture(Base_UTF16String theFilePath) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_FileTexture__SWIG_1(Base_UTF16String.getCPtr(theFilePath)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum crosses the boundary as its underlying int value.
  /// </summary>
  public ModelData_FileTexture(Base_UTF16String theFilePath, ModelData_TextureType theTextureType) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_FileTexture__SWIG_2(Base_UTF16String.getCPtr(theFilePath), (int)theTextureType), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_FileTexture(Base_UTF16String theFilePath, ModelData_TextureType theTextureType, ModelData_TextureParameters theParameters) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_FileTexture__SWIG_3(Base_UTF16String.getCPtr(theFilePath), (int)theTextureType, ModelData_TextureParameters.getCPtr(theParameters)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String FilePath() {
    // Unlike the methods that return pointers, this one wraps the result without a zero check, and
    // the new string wrapper owns the native string it receives.
    Base_UTF16String ret = new Base_UTF16String(EvdaRexCorePINVOKE.evdarex_ModelData_FileTexture_FilePath(swigCPtr), true);
    return ret;
  }

  public void SetFilePath(Base_UTF16String theFilePath) {
    EvdaRexCorePINVOKE.evdarex_ModelData_FileTexture_SetFilePath(swigCPtr, Base_UTF16String.getCPtr(theFilePath));
    // Native errors from setting the path surface here as managed exceptions.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance and passes no handle.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_FileTexture_GetTypeId();
    return ret;
  }

  new public static ModelData_FileTexture Cast(ModelData_Texture theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_FileTexture_Cast(ModelData_Texture.getCPtr(theBase));
    // A zero pointer from the native cast gives null; otherwise the caller gets a new owning
    // wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_FileTexture(cPtr, true);
  }

  public ModelData_FileTexture() : this(new ModelData_BaseObject.initialized()) {
  }

}

}
