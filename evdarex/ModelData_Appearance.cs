/*
 * Wraps a native appearance that can hold a generic color, a material, line properties and a
 * texture set, with each operation forwarded through EvdaRexCorePINVOKE using this wrapper's
 * handle. Constructors either take one of those values or, when parameterless, pass a new
 * ModelData_BaseObject.initialized to a private constructor. Getters wrap returned native pointers
 * in new owning wrappers. Equality and hashing are delegated to native IsEqual and to
 * ModelData_AppearanceHash, so two distinct wrappers can compare equal by value.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Appearance : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base ModelData_BaseObject receives the upcast pointer and the same ownership flag, while
  /// this class keeps the original pointer for its own calls.
  /// </summary>
  public ModelData_Appearance(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef (this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Appearance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Appearance obj) {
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

  /// <summary>
  /// Deletes the native appearance only when owned and clears the shared ownership flag first, so
  /// the base's Dispose then only zeroes its own handle instead of deleting again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Appearance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reached only from the parameterless constructor, which supplies a fresh initialized object.
  /// </summary>
  private ModelData_Appearance(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Appearance__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Appearance(ModelData_Color theGenericColor) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Appearance__SWIG_1(ModelData_Color.getCPtr(theGenericColor)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike the ModelData_Color overload, this one does not check for a pending native exception;
  /// the same holds for the other ColorObject and MaterialObject overloads of the constructor and
  /// of Set.
  /// </summary>
  public ModelData_Appearance(ModelData_ColorObject theGenericColor) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Appearance__SWIG_2(ModelData_ColorObject.getCPtr(theGenericColor)), true) {
  }

  public ModelData_Appearance(ModelData_Material theMaterial) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Appearance__SWIG_3(ModelData_Material.getCPtr(theMaterial)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Appearance(ModelData_MaterialObject theMaterial) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Appearance__SWIG_4(ModelData_MaterialObject.getCPtr(theMaterial)), true) {
  }

  public void Set(ModelData_Color theGenericColor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_Set__SWIG_0(swigCPtr, ModelData_Color.getCPtr(theGenericColor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(ModelData_ColorObject theGenericColor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_Set__SWIG_1(swigCPtr, ModelData_ColorObject.getCPtr(theGenericColor));
  }

  /// <summary>
  /// Returns null when the native side gives a zero pointer; otherwise the new wrapper owns the
  /// returned native object and deletes it on disposal or finalization, as Material and TextureSet
  /// also do.
  /// </summary>
  public ModelData_ColorObject GenericColor() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_GenericColor(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_ColorObject(cPtr, true);
  }

  public void Set(ModelData_Material theMaterial) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_Set__SWIG_2(swigCPtr, ModelData_Material.getCPtr(theMaterial));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Set(ModelData_MaterialObject theMaterial) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_Set__SWIG_3(swigCPtr, ModelData_MaterialObject.getCPtr(theMaterial));
  }

  public ModelData_MaterialObject Material() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_Material(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_MaterialObject(cPtr, true);
  }

  /// <summary>
  /// Returns the native result and rethrows any exception the native call left pending; ToMaterial
  /// follows the same pattern.
  /// </summary>
  public bool ToColor(ModelData_Color theColor) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_ToColor(swigCPtr, ModelData_Color.getCPtr(theColor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool ToMaterial(ModelData_Material theMaterial) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_ToMaterial(swigCPtr, ModelData_Material.getCPtr(theMaterial));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasLineProperties() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_HasLineProperties(swigCPtr);
    return ret;
  }

  public void Set(ModelData_LineProperties theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_Set__SWIG_4(swigCPtr, ModelData_LineProperties.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Unlike GenericColor, Material and TextureSet, the returned pointer is wrapped without a zero
  /// check, so a wrapper is always returned.
  /// </summary>
  public ModelData_LineProperties LineProperties() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_LineProperties(swigCPtr);
    return new ModelData_LineProperties(cPtr, true);
  }

  public void SetTextureSet(ModelData_TextureSet theTextureSet) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_SetTextureSet(swigCPtr, ModelData_TextureSet.getCPtr(theTextureSet));
  }

  public void Add(ModelData_Texture theTexture) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_Add(swigCPtr, ModelData_Texture.getCPtr(theTexture));
  }

  public ModelData_TextureSet TextureSet() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_TextureSet(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_TextureSet(cPtr, true);
  }

  public void CopyAndOverrideWith(ModelData_Appearance theOther) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_CopyAndOverrideWith(swigCPtr, ModelData_Appearance.getCPtr(theOther));
  }

  public void CopyAndCombineWith(ModelData_Appearance theOther) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_CopyAndCombineWith(swigCPtr, ModelData_Appearance.getCPtr(theOther));
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Passes a new initialized object to the private constructor above, which creates and owns a
  /// native appearance.
  /// </summary>
  public ModelData_Appearance() : this(new ModelData_BaseObject.initialized()) {
  }

  public bool IsEqual(ModelData_Appearance theObj) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Appearance_IsEqual(swigCPtr, ModelData_Appearance.getCPtr(theObj));
    return ret;
  }

  /// <summary>
  /// Creates a ModelData_AppearanceHash on each call and casts its uint result to int; in the
  /// default unchecked context a value above int.MaxValue wraps to a negative number, for example
  /// 4294967295 becomes -1.
  /// </summary>
  public override int GetHashCode() {
    ModelData_AppearanceHash hash = new ModelData_AppearanceHash();
    return (int) hash.Apply(this);
  }

  /// <summary>
  /// The same reference returns true at once. Null or any object that is not an appearance fails
  /// the is check and gives false, and otherwise native IsEqual decides.
  /// </summary>
  public override bool Equals(object o) {
    if (o == this) {
      return true;
    }
    return (o is ModelData_Appearance) && IsEqual((ModelData_Appearance) o);
  }

}

}
