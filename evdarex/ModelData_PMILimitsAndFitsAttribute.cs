/*
 * Wraps a native PMI semantic attribute holding two Base_UTF16String values, a type and a value.
 * The constructor and both setters pass string handles and then rethrow any exception recorded
 * during the native call. Each getter wraps the returned pointer in a new Base_UTF16String that is
 * marked as owning it. Dispose deletes the native attribute only while owned.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// swigCPtr keeps the original pointer, while the base holds the upcast one.
/// </summary>
public class ModelData_PMILimitsAndFitsAttribute : ModelData_PMISemanticAttribute { private HandleRef swigCPtr; public ModelData_PMILimitsAndFitsAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMILimitsAndFitsAttribute_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMILimitsAndFitsAttribute obj)
  {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMILimitsAndFitsAttribute obj)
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMILimitsAndFitsAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_PMILimitsAndFitsAttribute(Base_UTF16String theType, Base_UTF16String theValue) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMILimitsAndFitsAttribute(Base_UTF16String.getCPtr(theType), Base_UTF16String.getCPtr(theValue)), true) {
    // A failure recorded by the native constructor is raised here, after this wrapper already
    // holds its handle.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    return (int)EvdaRexCorePINVOKE.evdarex_ModelData_PMILimitsAndFitsAttribute_GetTypeId();
  }

  public void SetType(Base_UTF16String theType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMILimitsAndFitsAttribute_SetType(swigCPtr, Base_UTF16String.getCPtr(theType));
    // The setter throws only when the native side has recorded an exception; otherwise it returns
    // normally.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String Type() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMILimitsAndFitsAttribute_Type(swigCPtr);
    // Each call returns a separate owning wrapper. Unlike Outline elsewhere, a zero pointer still
    // yields a non-null object.
    return new Base_UTF16String(cPtr, true);
  }

  public void SetValue(Base_UTF16String theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMILimitsAndFitsAttribute_SetValue(swigCPtr, Base_UTF16String.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_UTF16String Value() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMILimitsAndFitsAttribute_Value(swigCPtr);
    // Like Type, this builds a new owning Base_UTF16String on each call, with no pending-exception
    // check.
    return new Base_UTF16String(cPtr, true);
  }

}
}
