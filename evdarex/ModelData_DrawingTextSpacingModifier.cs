/*
 * Wraps a native character-spacing modifier for drawing text and exposes its spacing value. The
 * constructors create the native object and take ownership of it, either with default values, with
 * a begin/end range, or with a range and a spacing. CharacterSpacing and SetCharacterSpacing
 * forward directly to native code. Dispose deletes the native object only while this wrapper still
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTextSpacingModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer while this class keeps the original pointer for its own
  /// native calls. The visitor callback builds these with cMemoryOwn false.
  /// </summary>
  public ModelData_DrawingTextSpacingModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSpacingModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextSpacingModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller: the flag is cleared before Dispose, so the native object
  /// survives and the returned handle stays valid. A wrapper that does not own its object throws.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTextSpacingModifier obj) {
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
  /// Clearing the flag before the delete means repeated calls delete the native object at most
  /// once. base.Dispose is always called.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextSpacingModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextSpacingModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextSpacingModifier__SWIG_0(), true) {
  }

  /// <summary>
  /// Both range bounds are uint, so neither can be negative. The spacing is passed to native code
  /// unchanged.
  /// </summary>
  public ModelData_DrawingTextSpacingModifier(uint theRangeBegin, uint theRangeEnd, float theSpacing) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextSpacingModifier__SWIG_1(theRangeBegin, theRangeEnd, theSpacing), true) {
  }

  /// <summary>
  /// Gives only the range, leaving the spacing to whatever value the native constructor sets.
  /// </summary>
  public ModelData_DrawingTextSpacingModifier(uint theRangeBegin, uint theRangeEnd) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextSpacingModifier__SWIG_2(theRangeBegin, theRangeEnd), true) {
  }

  /// <summary>
  /// Static, so it needs no instance, and the value comes from native code.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSpacingModifier_GetTypeId();
    return ret;
  }

  public void SetCharacterSpacing(float theSpacing) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSpacingModifier_SetCharacterSpacing(swigCPtr, theSpacing);
  }

  public float CharacterSpacing() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSpacingModifier_CharacterSpacing(swigCPtr);
    return ret;
  }

}

}
