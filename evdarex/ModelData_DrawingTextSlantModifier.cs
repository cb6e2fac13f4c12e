/*
 * Wraps a native slant modifier, and through its settable oblique angle lets C# build the modifier
 * and read or change that angle. The constructors create the native object and take ownership of
 * it, either with default values, with a begin/end range, or with a range and an angle. The getter
 * and setter forward straight to native code. Dispose deletes the native object only while this
 * wrapper still owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTextSlantModifier : ModelData_DrawingTextModifier {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer while this class keeps the original pointer for its own
  /// native calls. The visitor builds these with cMemoryOwn false.
  /// </summary>
  public ModelData_DrawingTextSlantModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSlantModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextSlantModifier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership to the caller: the flag is cleared before Dispose, so the native object
  /// survives and the returned handle stays valid. A wrapper that does not own its object throws.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTextSlantModifier obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextSlantModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_DrawingTextSlantModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextSlantModifier__SWIG_0(), true) {
  }

  /// <summary>
  /// Both range bounds are uint, so neither can be negative. The angle is passed to native code
  /// unchanged.
  /// </summary>
  public ModelData_DrawingTextSlantModifier(uint theRangeBegin, uint theRangeEnd, float theObliqueAngle) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextSlantModifier__SWIG_1(theRangeBegin, theRangeEnd, theObliqueAngle), true) {
  }

  public ModelData_DrawingTextSlantModifier(uint theRangeBegin, uint theRangeEnd) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextSlantModifier__SWIG_2(theRangeBegin, theRangeEnd), true) {
  }

  /// <summary>
  /// Static, so it needs no instance, and the value comes from native code.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSlantModifier_GetTypeId();
    return ret;
  }

  public void SetObliqueAngle(float theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSlantModifier_SetObliqueAngle(swigCPtr, theAngle);
  }

  public float ObliqueAngle() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextSlantModifier_ObliqueAngle(swigCPtr);
    return ret;
  }

}

}
