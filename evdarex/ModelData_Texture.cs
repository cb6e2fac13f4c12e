/*
 * Wraps a native texture's common state, its type and its parameter set, and serves as the base
 * class of ModelData_FileTexture. Getters return new owning wrappers, or enum values converted
 * from int, and setters pass handles or ints through. Accept passes a visitor's handle to native
 * code and then rethrows any pending native exception. Dispose frees the owned native texture and
 * then calls the base-object Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_Texture : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_Texture(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Texture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Texture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static new HandleRef swigRelease(ModelData_Texture obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Texture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_TextureType Type() {
    // C# allows any int to be cast to an enum, so a value with no named member still comes back as
    // it is.
    ModelData_TextureType ret = (ModelData_TextureType)EvdaRexCorePINVOKE.evdarex_ModelData_Texture_Type(swigCPtr);
    return ret;
  }

  public void SetType(ModelData_TextureType theType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Texture_SetType(swigCPtr, (int)theType);
  }

  public ModelData_TextureParameters Parameters() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Texture_Parameters(swigCPtr);
    // Null is returned when native code gives a zero pointer; otherwise the result is a new owning
    // wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_TextureParameters(cPtr, true);
  }

  public void SetParameters(ModelData_TextureParameters theParameters) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Texture_SetParameters(swigCPtr, ModelData_TextureParameters.getCPtr(theParameters));
  }

  public void Accept(ModelData_TextureVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Texture_Accept(swigCPtr, ModelData_TextureVisitor.getCPtr(theVisitor));
    // Exceptions left pending by native code during the visit are rethrown here as managed
    // exceptions.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEqual(ModelData_Texture theT) {
    // A null theT reaches native code as a zero handle through getCPtr.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Texture_IsEqual(swigCPtr, ModelData_Texture.getCPtr(theT));
    return ret;
  }

}

}
