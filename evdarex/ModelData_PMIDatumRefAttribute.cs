/*
 * Wraps a native datum reference attribute that holds an unsigned precedence and the label of its
 * target datum. Both values are set by the constructor and can be changed later through their
 * setters. Calls that pass a label rethrow any exception the native layer recorded, and the label
 * getter wraps its result without a null check.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIDatumRefAttribute : ModelData_PMISemanticAttribute {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base attribute receives the upcast pointer and this class keeps the original cPtr.
  /// </summary>
  public ModelData_PMIDatumRefAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIDatumRefAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIDatumRefAttribute obj) {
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
  /// Deletes the native attribute at most once, under the lock. It then clears the shared flag so
  /// that base.Dispose sees nothing left to own.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIDatumRefAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Precedence is passed before the label. A native exception raised by the constructor is
  /// rethrown after the wrapper already holds the pointer.
  /// </summary>
  public ModelData_PMIDatumRefAttribute(uint thePrecedence, Base_UTF16String theTargetLabel) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIDatumRefAttribute(thePrecedence, Base_UTF16String.getCPtr(theTargetLabel)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefAttribute_GetTypeId();
    return ret;
  }

  /// <summary>
  /// The uint goes to the native side unchanged; this wrapper places no range on it.
  /// </summary>
  public void SetPrecedence(uint thePrecedence) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefAttribute_SetPrecedence(swigCPtr, thePrecedence);
  }

  public uint Precedence() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefAttribute_Precedence(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A null label is sent as a zero pointer; a recorded native error is thrown right after the
  /// call.
  /// </summary>
  public void SetTargetLabel(Base_UTF16String theTargetLabel) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefAttribute_SetTargetLabel(swigCPtr, Base_UTF16String.getCPtr(theTargetLabel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always returns a new owning Base_UTF16String, even for a zero pointer, because no zero check
  /// is made.
  /// </summary>
  public Base_UTF16String TargetLabel() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumRefAttribute_TargetLabel(swigCPtr);
    return new Base_UTF16String(cPtr, true);
  }

}
}
