/*
 * Wraps a native text modifier that assigns a font name to a range of drawing text, and forwards
 * every call through EvdaRexCorePINVOKE on the stored handle. The IntPtr constructor is the common
 * entry point. The other constructors create a new native object and pass it in with ownership
 * set, while visitor callbacks pass borrowed pointers. Ownership decides whether Dispose deletes
 * the native object or only forgets it.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingTextFontModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one, so each level
  /// calls native code with the pointer type it expects.
  /// </summary>
  public ModelData_DrawingTextFontModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextFontModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingTextFontModifier obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose drop the handle without deleting the
      // object, so the returned pointer stays valid for its new owner.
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextFontModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextFontModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextFontModifier__SWIG_0(), true) {
  }

  public ModelData_DrawingTextFontModifier(UInt32 theRangeBegin, UInt32 theRangeEnd, Base_UTF16String theFontName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextFontModifier__SWIG_1(theRangeBegin, theRangeEnd, Base_UTF16String.getCPtr(theFontName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static Int32 GetTypeId() {
    Int32 ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontModifier_GetTypeId();
    return ret;
  }

  public void SetFont(Base_UTF16String theFontName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontModifier_SetFont(swigCPtr, Base_UTF16String.getCPtr(theFontName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String Font() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextFontModifier_Font(swigCPtr);
    // The returned wrapper is created with ownership set, so its own disposal, not this
    // modifier's, governs the native string it points to.
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }

}

}
