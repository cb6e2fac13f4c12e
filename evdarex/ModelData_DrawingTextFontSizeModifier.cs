/*
 * Wraps a native text modifier that carries a float font size for a range of drawing text.
 * Construction, ownership transfer and disposal follow the same pattern as the other modifier
 * wrappers. An owned handle is deleted once under a lock and then zeroed, and a borrowed one is
 * only zeroed. The getter and setter pass the float straight to native code.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingTextFontSizeModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  public ModelData_DrawingTextFontSizeModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontSizeModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextFontSizeModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingTextFontSizeModifier obj) {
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
      // Zeroing the handle after the first run makes a second Dispose skip the native delete,
      // whether or not this wrapper owned the object.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextFontSizeModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextFontSizeModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextFontSizeModifier__SWIG_0(), true) {
  }

  /// <summary>
  /// Only value arguments cross here, and no pending native exception is checked after the call,
  /// unlike the font-name constructor.
  /// </summary>
  public ModelData_DrawingTextFontSizeModifier(UInt32 theRangeBegin, UInt32 theRangeEnd, float theFontSize) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextFontSizeModifier__SWIG_1(theRangeBegin, theRangeEnd, theFontSize), true) {
  }

  public static Int32 GetTypeId() {
    Int32 ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontSizeModifier_GetTypeId();
    return ret;
  }

  public void SetFontSize(float theFontSize) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontSizeModifier_SetFontSize(swigCPtr, theFontSize);
  }

  public float FontSize() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontSizeModifier_FontSize(swigCPtr);
    return ret;
  }

}

}
