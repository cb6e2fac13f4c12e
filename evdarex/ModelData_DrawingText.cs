/*
 * Wraps a native drawing text: its string, origin, font size and text properties, plus modifiers
 * that can be added, cleared, counted and walked with the nested ModifierIterator. Getters differ
 * in ownership. Text, TextOrigin and TextProperties return wrappers that own and later free their
 * native objects, while modifiers from ModifierIterator.Next are not owned. The three Accept
 * overloads pass a visitor to the native object, with the overload chosen by the argument's
 * compile-time type. Calls that take object arguments check for an exception recorded on the
 * native side and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingText : ModelData_DrawingElement {
  /// <summary>
  /// Pointer as the text type; the base class receives the upcast form.
  /// </summary>
  private HandleRef swigCPtr;

  public ModelData_DrawingText(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingText obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Fails for a non-owned wrapper. Otherwise it gives up ownership without deleting and returns
  /// the pointer copied before Dispose.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingText obj) {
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
  /// Deletes owned memory at most once under the lock, then zeroes the handle and runs base
  /// cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingText(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a fresh native text and owns it.
  /// </summary>
  public ModelData_DrawingText() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingText(), true) {
  }

  public void SetText(Base_UTF16String theText) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_SetText(swigCPtr, Base_UTF16String.getCPtr(theText));
    // A null string becomes a null pointer through getCPtr. Any native exception is rethrown.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String Text() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_Text(swigCPtr);
    // The caller's wrapper owns the returned string and frees it on disposal, independently of
    // this text.
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }

  public void SetTextOrigin(ModelData_Point2d theTextOrigin) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_SetTextOrigin(swigCPtr, ModelData_Point2d.getCPtr(theTextOrigin));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d TextOrigin() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_TextOrigin(swigCPtr);
    // Returns an owned point, the same as Text().
    ModelData_Point2d ret = new ModelData_Point2d(cPtr, true);
    return ret;
  }

  public void SetFontSize(float theFontSize) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_SetFontSize(swigCPtr, theFontSize);
  }

  public float FontSize() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_FontSize(swigCPtr);
    return ret;
  }

  public void SetTextProperties(ModelData_TextProperties theTextProperties) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_SetTextProperties(swigCPtr, ModelData_TextProperties.getCPtr(theTextProperties));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_TextProperties TextProperties() {
    // Also returned as an owned wrapper, unlike the table and cell getters.
    ModelData_TextProperties ret = new ModelData_TextProperties(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_TextProperties(swigCPtr), true);
    return ret;
  }

  public void AddModifier(ModelData_DrawingTextModifier theModifier) {
    // Passes the modifier's pointer, or a null pointer for null. The caller's wrapper keeps its
    // ownership flag unchanged, so it still deletes its native modifier on Dispose if it owned it.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_AddModifier(swigCPtr, ModelData_DrawingTextModifier.getCPtr(theModifier));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void ClearModifiers() {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_ClearModifiers(swigCPtr);
  }

  public bool HasModifiers() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_HasModifiers(swigCPtr);
    return ret;
  }

  public uint NumberOfModifiers() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_NumberOfModifiers(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The overload is picked at compile time by the visitor's declared type, and each one forwards
  /// to a different native entry point.
  /// </summary>
  public void Accept(ModelData_DrawingElementVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_Accept__SWIG_0(swigCPtr, ModelData_DrawingElementVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_DrawingElementAttributeVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_Accept__SWIG_1(swigCPtr, ModelData_DrawingElementAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_DrawingTextModifierVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_Accept__SWIG_2(swigCPtr, ModelData_DrawingTextModifierVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_GetTypeId();
    return ret;
  }

/// <summary>
/// Nested in the text class with its own ownership flag and finalizer, like the table's
/// CellIterator.
/// </summary>
public class ModifierIterator : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModifierIterator(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingText.ModifierIterator obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public static HandleRef swigRelease(ModelData_DrawingText.ModifierIterator obj) {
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
  /// Frees an owned native iterator the caller forgot to dispose.
  /// </summary>
  ~ModifierIterator() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingText_ModifierIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates and owns a native iterator over the text's modifiers; any exception recorded natively
  /// is rethrown.
  /// </summary>
  public ModifierIterator(ModelData_DrawingText theText) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingText_ModifierIterator(ModelData_DrawingText.getCPtr(theText)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Call this before each Next, looping until it returns false.
  /// </summary>
  public bool HasNext() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_ModifierIterator_HasNext(swigCPtr);
    return ret;
  }

  public ModelData_DrawingTextModifier Next() {
    // The wrapper is of the base modifier type whatever kind the native modifier is, and it is not
    // owned.
    ModelData_DrawingTextModifier ret = new ModelData_DrawingTextModifier(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingText_ModifierIterator_Next__SWIG_0(swigCPtr), false);
    return ret;
  }
}

}
}
