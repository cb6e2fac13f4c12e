/*
 * Wraps a native PMI semantic attribute holding a modifier string. The constructor and SetModifier
 * pass a Base_UTF16String handle and then rethrow any exception recorded natively. Modifier
 * returns a new owning string wrapper on each call. A subclass adds a numeric value while reusing
 * this class's handle and ownership logic.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// This class is also the base of ModelData_PMIModifierWithValueAttribute, which passes its own
/// upcast pointer into this constructor.
/// </summary>
public class ModelData_PMIModifierAttribute : ModelData_PMISemanticAttribute { private HandleRef swigCPtr; public ModelData_PMIModifierAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierAttribute_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMIModifierAttribute obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIModifierAttribute obj)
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIModifierAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null string passes a zero handle, and any native error it causes is rethrown here.
  /// </summary>
  public ModelData_PMIModifierAttribute(Base_UTF16String theModifier) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIModifierAttribute(Base_UTF16String.getCPtr(theModifier)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    return (int)EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierAttribute_GetTypeId();
  }

/** Sets modifier. */
  public void SetModifier(Base_UTF16String theModifier) {
    // The exception check follows the native call, so a failed set throws instead of returning
    // silently.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierAttribute_SetModifier(swigCPtr, Base_UTF16String.getCPtr(theModifier));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

/** Returns modifier. */
  public Base_UTF16String Modifier() {
    // A zero pointer is not checked, so the wrapper below is built even then.
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIModifierAttribute_Modifier(swigCPtr);
    return new Base_UTF16String(cPtr, true);
  }

}
}
