/*
 * Extends the modifier attribute with a double value, wrapping a native object that is reached
 * through two handles. The subclass handle in swigCPtr serves SetValue and Value, while the base
 * handle serves the modifier methods. Disposal deletes the native object through this class and
 * then clears the base handle without a second delete.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// Each class in the chain keeps its own swigCPtr; the base gets the pointer from the native
/// upcast.
/// </summary>
public class ModelData_PMIModifierWithValueAttribute : ModelData_PMIModifierAttribute { private HandleRef swigCPtr; public ModelData_PMIModifierWithValueAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierWithValueAttribute_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMIModifierWithValueAttribute obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIModifierWithValueAttribute obj)
  {
    if (obj != null)
    {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing)
  {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // This delete clears swigCMemOwn first, so the base's Dispose later finds ownership gone
          // and only zeroes its handle.
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIModifierWithValueAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Traced: owned object, Dispose → delete here, flag false →
      // ModelData_PMIModifierAttribute.Dispose skips its delete → native object freed once.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both the modifier and the value are set at creation, and a native error during construction is
  /// rethrown.
  /// </summary>
  public ModelData_PMIModifierWithValueAttribute(Base_UTF16String theModifier, double theValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIModifierWithValueAttribute(Base_UTF16String.getCPtr(theModifier), theValue), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    return (int)EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierWithValueAttribute_GetTypeId();
  }

/** Sets value. */
  public void SetValue(double theValue) {
    // Unlike SetModifier, no pending-exception check follows this call.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierWithValueAttribute_SetValue(swigCPtr, theValue);
  }

/** Returns value. */
  public double Value() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierWithValueAttribute_Value(swigCPtr);
    return ret;
  }

}
}
