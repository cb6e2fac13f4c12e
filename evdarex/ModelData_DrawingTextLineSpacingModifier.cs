/*
 * Wraps a native text modifier that holds a float line spacing for a range of drawing text.
 * Besides the default constructor, it offers one constructor that takes a range with a spacing and
 * one that takes a range only. Each of the three creates a new native object and passes it to the
 * IntPtr constructor with ownership set, so disposing the wrapper deletes that object.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingTextLineSpacingModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  public ModelData_DrawingTextLineSpacingModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextLineSpacingModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextLineSpacingModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to another owner. It returns a zero handle for null and throws if this
  /// wrapper does not own the object. Otherwise it disposes the wrapper without deleting the object
  /// and returns its pointer.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTextLineSpacingModifier obj) {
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
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextLineSpacingModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextLineSpacingModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextLineSpacingModifier__SWIG_0(), true) {
  }

  public ModelData_DrawingTextLineSpacingModifier(UInt32 theRangeBegin, UInt32 theRangeEnd, float theSpacing) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextLineSpacingModifier__SWIG_1(theRangeBegin, theRangeEnd, theSpacing), true) {
  }

  /// <summary>
  /// The spacing is left out here, so its starting value is whatever native code chooses.
  /// </summary>
  public ModelData_DrawingTextLineSpacingModifier(UInt32 theRangeBegin, UInt32 theRangeEnd) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextLineSpacingModifier__SWIG_2(theRangeBegin, theRangeEnd), true) {
  }

  public static Int32 GetTypeId() {
    Int32 ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextLineSpacingModifier_GetTypeId();
    return ret;
  }

  public void SetLineSpacing(float theSpacing) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextLineSpacingModifier_SetLineSpacing(swigCPtr, theSpacing);
  }

  public float LineSpacing() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextLineSpacingModifier_LineSpacing(swigCPtr);
    return ret;
  }

}

}
