/*
 * Base wrapper for native text modifiers. It holds the native pointer as the modifier type, passes
 * the upcast pointer to ModelData_BaseObject, and provides the range and visitor calls that the
 * align and color modifiers inherit. Derived Dispose methods clear the shared ownership flag
 * before calling this one, so the native object is deleted once, by the most derived wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTextModifier : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Used directly for the non-owned modifiers that ModifierIterator.Next returns.
  /// </summary>
  public ModelData_DrawingTextModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextModifier obj) {
    if (obj != null) {
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public static HandleRef swigRelease(ModelData_DrawingTextModifier obj) {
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
  /// When reached from a derived Dispose, the flag is already false, so only the handle is zeroed
  /// before base cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Accept(ModelData_DrawingTextModifierVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifier_Accept(swigCPtr, ModelData_DrawingTextModifierVisitor.getCPtr(theVisitor));
    // Rethrows any exception the visitor dispatch recorded natively.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both ends are passed unchanged, and the managed side does not check that begin comes before
  /// end.
  /// </summary>
  public void SetRange(uint theRangeBegin, uint theRangeEnd) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifier_SetRange(swigCPtr, theRangeBegin, theRangeEnd);
  }

  public uint RangeBegin() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifier_RangeBegin(swigCPtr);
    return ret;
  }

  public uint RangeEnd() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifier_RangeEnd(swigCPtr);
    return ret;
  }

}

}
