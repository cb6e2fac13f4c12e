/*
 * Wraps a native drawing layer that groups drawing elements. Add, Remove and Contains pass an
 * element's handle to native code, and Accept hands a visitor to the native layer. Visibility and
 * appearance are stored on the native side. The three public constructors create an empty, an
 * initialized or a named layer that this wrapper owns. Disposal deletes the native layer only
 * while the ownership flag is set.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingLayer : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the original pointer while the base gets the upcast one.
  /// </summary>
  public ModelData_DrawingLayer(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingLayer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives ownership to the caller. Throws when not owned; returns a zero handle for null.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingLayer obj) {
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
  /// The ownership check prevents deleting layers this wrapper only refers to. The zeroed handle
  /// makes later calls skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingLayer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingLayer() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingLayer__SWIG_0(), true) {
  }

  /// <summary>
  /// Any native error raised during construction is rethrown only after this(...) has already built
  /// an owning wrapper.
  /// </summary>
  public ModelData_DrawingLayer(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingLayer__SWIG_1(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The name is passed by handle, and a null name becomes a zero handle.
  /// </summary>
  public ModelData_DrawingLayer(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingLayer__SWIG_2(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  new public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_GetTypeId();
    return ret;
  }

  public bool IsVisible() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_IsVisible(swigCPtr);
    return ret;
  }

  public void SetIsVisible(bool theIsVisible) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_SetIsVisible(swigCPtr, theIsVisible);
  }

  public void SetAppearance(ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_SetAppearance(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
  }

  public ModelData_Appearance Appearance() {
    // A zero pointer means no appearance and yields null; otherwise the returned wrapper owns the
    // native object.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_Appearance(swigCPtr);
    ModelData_Appearance ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
    return ret;
  }

  public void Add(ModelData_DrawingElement theElement) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_Add(swigCPtr, ModelData_DrawingElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Remove(ModelData_DrawingElement theElement) {
    // The bool comes from native code, and a pending native error is thrown before it is returned.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_Remove(swigCPtr, ModelData_DrawingElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Contains(ModelData_DrawingElement theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_Contains(swigCPtr, ModelData_DrawingElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The visitor is passed by handle, and a pending native error is thrown once the call returns.
  /// </summary>
  public void Accept(ModelData_DrawingElementVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingLayer_Accept(swigCPtr, ModelData_DrawingElementVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
