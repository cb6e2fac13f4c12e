/*
 * Wraps a native text modifier that switches one text style, such as bold or subscript, on or off
 * over a range of drawing text. The style crosses the native boundary as an int cast from
 * ModeType, and the enabled flag crosses as a bool. It follows the same ownership and disposal
 * pattern as the other modifier wrappers. Its IntPtr constructor is the one visitor callbacks use,
 * with ownership off.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingTextModeModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  public ModelData_DrawingTextModeModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModeModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextModeModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingTextModeModifier obj) {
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
  /// The lock stops two threads from both seeing ownership set and deleting the native object
  /// twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextModeModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextModeModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextModeModifier__SWIG_0(), true) {
  }

  public ModelData_DrawingTextModeModifier(UInt32 theRangeBegin, UInt32 theRangeEnd, ModelData_DrawingTextModeModifier.ModeType theType, bool theIsEnabled) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextModeModifier__SWIG_1(theRangeBegin, theRangeEnd, (int)theType, theIsEnabled), true) {
  }

  /// <summary>
  /// Leaves out theIsEnabled, so the flag's starting value comes from native code.
  /// </summary>
  public ModelData_DrawingTextModeModifier(UInt32 theRangeBegin, UInt32 theRangeEnd, ModelData_DrawingTextModeModifier.ModeType theType) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextModeModifier__SWIG_2(theRangeBegin, theRangeEnd, (int)theType), true) {
  }

  public static Int32 GetTypeId() {
    Int32 ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModeModifier_GetTypeId();
    return ret;
  }

  public void SetMode(ModelData_DrawingTextModeModifier.ModeType theType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModeModifier_SetMode(swigCPtr, (int)theType);
  }

  public ModelData_DrawingTextModeModifier.ModeType Mode() {
    // The cast does not check that the value is a declared member, so a native value outside 0 to
    // 7, say 9, becomes an unnamed ModeType of 9 rather than an error.
    ModelData_DrawingTextModeModifier.ModeType ret = (ModelData_DrawingTextModeModifier.ModeType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModeModifier_Mode(swigCPtr);
    return ret;
  }

  public void SetIsEnabled(bool theIsEnabled) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModeModifier_SetIsEnabled(swigCPtr, theIsEnabled);
  }

  public bool IsEnabled() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModeModifier_IsEnabled(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These numbers are the ints exchanged with native code, so renumbering a member changes which
  /// style native code sees.
  /// </summary>
  public enum ModeType {
    Undefined = 0,
    Bold = 1,
    Italic = 2,
    Underline = 3,
    Overline = 4,
    Strikethrough = 5,
    Superscript = 6,
    Subscript = 7
  }

}

}
