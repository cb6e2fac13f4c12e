/*
 * Wraps a native text-width modifier in a managed object. Constructors either create a native
 * object that the wrapper owns or adopt an existing pointer with a caller-given ownership flag.
 * Factor and SetFactor read and write one float through EvdaRexCorePINVOKE. Release and disposal
 * follow the same rule as the stack modifier: the native object is deleted only while this wrapper
 * still owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingTextWidthModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base class and the raw pointer is kept here. cMemoryOwn
  /// controls whether Dispose deletes the object.
  /// </summary>
  public ModelData_DrawingTextWidthModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextWidthModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextWidthModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws when the memory is not owned. Otherwise it clears ownership before disposing, so the
  /// native object survives and its handle is returned to the caller.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTextWidthModifier obj) {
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
  /// Locked and repeatable: once the pointer has been zeroed, later calls go straight to the base
  /// Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextWidthModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The parameterless constructor and both range constructors pass true, so the new native object
  /// belongs to this wrapper.
  /// </summary>
  public ModelData_DrawingTextWidthModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextWidthModifier__SWIG_0(), true) {
  }

  public ModelData_DrawingTextWidthModifier(uint theRangeBegin, uint theRangeEnd, float theWidth) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextWidthModifier__SWIG_1(theRangeBegin, theRangeEnd, theWidth), true) {
  }

  public ModelData_DrawingTextWidthModifier(uint theRangeBegin, uint theRangeEnd) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextWidthModifier__SWIG_2(theRangeBegin, theRangeEnd), true) {
  }

  /// <summary>
  /// Hides the base GetTypeId with this type's own native id.
  /// </summary>
  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextWidthModifier_GetTypeId();
    return ret;
  }

  public void SetFactor(float theSpacing) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextWidthModifier_SetFactor(swigCPtr, theSpacing);
  }

  public float Factor() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextWidthModifier_Factor(swigCPtr);
    return ret;
  }
}

}
