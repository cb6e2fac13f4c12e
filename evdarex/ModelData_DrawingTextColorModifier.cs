/*
 * Wraps a native text modifier that gives a range of text a color, with the range calls inherited
 * from the base modifier class. The color is passed as a ModelData_Color pointer and read back
 * through Color(). Color() returns an owned wrapper, so two reads give two separate wrappers, each
 * deleting its own pointer on Dispose. Both constructors create a native modifier and own it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTextColorModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  public ModelData_DrawingTextColorModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextColorModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextColorModifier obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Throws for a non-owned wrapper. Otherwise it disposes without deleting and returns the
  /// pointer.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTextColorModifier obj) {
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
  /// Clears the shared flag before calling the base Dispose, so the native modifier is deleted only
  /// here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextColorModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextColorModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextColorModifier__SWIG_0(), true) {
  }

  /// <summary>
  /// A null color becomes a null pointer. Any exception the native constructor records is thrown
  /// after it returns.
  /// </summary>
  public ModelData_DrawingTextColorModifier(uint theRangeBegin, uint theRangeEnd, ModelData_Color theColor) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextColorModifier__SWIG_1(theRangeBegin, theRangeEnd, ModelData_Color.getCPtr(theColor)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextColorModifier_GetTypeId();
    return ret;
  }

  public void SetColor(ModelData_Color theColor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextColorModifier_SetColor(swigCPtr, ModelData_Color.getCPtr(theColor));
    // Rethrows any native exception raised while setting the color.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Color Color() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextColorModifier_Color(swigCPtr);
    ModelData_Color ret = new ModelData_Color(cPtr, true);
    return ret;
  }

}

}
