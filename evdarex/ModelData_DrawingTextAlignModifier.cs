/*
 * Wraps a native text modifier that carries an alignment for a range given by begin and end
 * values. The range is handled by the base modifier class, and the alignment crosses to the native
 * side as an int. AlignType values are cast to int on the way in and cast back on the way out.
 * Both constructors create a new native modifier and own it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTextAlignModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base modifier wrapper receives the upcast pointer; this class keeps its own.
  /// </summary>
  public ModelData_DrawingTextAlignModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextAlignModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextAlignModifier obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public static HandleRef swigRelease(ModelData_DrawingTextAlignModifier obj) {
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
  /// The flag is cleared before the base Dispose runs, so the base skips its own delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextAlignModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextAlignModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextAlignModifier__SWIG_0(), true) {
  }

  /// <summary>
  /// Example: begin 0, end 5 and Center send 2 as the alignment value.
  /// </summary>
  public ModelData_DrawingTextAlignModifier(uint theRangeBegin, uint theRangeEnd, AlignType theAlign) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextAlignModifier__SWIG_1(theRangeBegin, theRangeEnd, (int)theAlign), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextAlignModifier_GetTypeId();
    return ret;
  }

  public void SetAlign(AlignType theAlignType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextAlignModifier_SetAlign(swigCPtr, (int)theAlignType);
  }

  public AlignType Align() {
    // A C# enum cast does not validate, so an int with no matching member, such as 7, comes back
    // as an unnamed AlignType value instead of throwing.
    AlignType ret = (AlignType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextAlignModifier_Align(swigCPtr);
    return ret;
  }

  /// <summary>
  /// These numbers are exactly what crosses to the native side, so renumbering a member changes the
  /// value sent.
  /// </summary>
  public enum AlignType {
    Undefined = 0,
    Left = 1,
    Center = 2,
    Right = 3,
    Justify = 4,
    Distribute = 5
  }

}

}
