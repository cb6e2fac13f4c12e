/*
 * Wraps a native PMI text component, a graphical element that carries a text string with a 2D
 * origin, a 2D direction, a font size and an optional outline. Each accessor forwards the stored
 * handle to a matching native function. The text, origin and direction getters return new owning
 * wrappers, while Outline returns null when native code returns a zero pointer. Disposal deletes
 * the native component only when owned and releases this level's handle before the base does.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMITextComponent : ModelData_PMIGraphicalElementComponent {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, and this level keeps the original for its own calls.
  /// </summary>
  public ModelData_PMITextComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMITextComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMITextComponent obj) {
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
        // The flag is cleared before the delete, so a second Dispose cannot free the native
        // component again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMITextComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds an owned native component from theText; an exception recorded by native construction is
  /// rethrown after the call.
  /// </summary>
  public ModelData_PMITextComponent(Base_UTF16String theText) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMITextComponent(Base_UTF16String.getCPtr(theText)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static check, done natively, on any graphical element component handle; a null argument
  /// reaches native code as a zero handle and any recorded native exception is rethrown.
  /// </summary>
  public static bool CompareType(ModelData_PMIGraphicalElementComponent theComponent) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_CompareType(ModelData_PMIGraphicalElementComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetText(Base_UTF16String theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_SetText(swigCPtr, Base_UTF16String.getCPtr(theText));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String Text() {
    // The result is wrapped with ownership true, so the caller gets its own string wrapper to
    // dispose.
    Base_UTF16String ret = new Base_UTF16String(EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_Text(swigCPtr), true);
    return ret;
  }

  public void SetTextOrigin(ModelData_Point2d theTextOrigin) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_SetTextOrigin(swigCPtr, ModelData_Point2d.getCPtr(theTextOrigin));
    // Setters taking object arguments rethrow a pending native exception after the call;
    // SetFontSize and SetOutline do not check.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d TextOrigin() {
    // Wrapped with ownership true on every call, so repeated calls give separate point wrappers.
    ModelData_Point2d ret = new ModelData_Point2d(EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_TextOrigin(swigCPtr), true);
    return ret;
  }

  public void SetTextDirection(ModelData_Direction2d theTextDirection) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_SetTextDirection(swigCPtr, ModelData_Direction2d.getCPtr(theTextDirection));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Direction2d TextDirection() {
    ModelData_Direction2d ret = new ModelData_Direction2d(EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_TextDirection(swigCPtr), true);
    return ret;
  }

  public void SetFontSize(float theFontSize) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_SetFontSize(swigCPtr, theFontSize);
  }

  public float FontSize() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_FontSize(swigCPtr);
    return ret;
  }

  public void SetOutline(ModelData_PMIOutline theOutline) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_SetOutline(swigCPtr, ModelData_PMIOutline.getCPtr(theOutline));
  }

  public ModelData_PMIOutline Outline() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMITextComponent_Outline(swigCPtr);
      // Null when native code returns a zero pointer; otherwise a new owning outline wrapper on
      // every call.
      return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIOutline(cPtr, true);
  }

}
}
