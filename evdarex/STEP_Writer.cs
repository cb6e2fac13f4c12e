/*
 * Wraps a native STEP writer object, reached through EvdaRexSTEPPINVOKE calls, behind a HandleRef
 * to its pointer. The constructors hand the upcast pointer to Base_Writer and keep the original
 * pointer for this class's own calls. Parameters and SetParameters pass a STEP_WriterParameters
 * wrapper to and from the native writer. Dispose deletes the native object only while this wrapper
 * still owns it.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

public class STEP_Writer : Base_Writer {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after STEP_Writer_SWIGUpcast, which may differ from cPtr, so
  /// swigCPtr keeps cPtr itself.
  /// </summary>
  public STEP_Writer(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexSTEPPINVOKE.STEP_Writer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(STEP_Writer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(STEP_Writer obj) {
    if (obj != null) {
      // Releasing memory the wrapper does not own would let two owners delete it, so this case
      // throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared before Dispose, so Dispose resets the handle without deleting the
      // native object the caller now holds.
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
          EvdaRexSTEPPINVOKE.delete_STEP_Writer(swigCPtr);
        }
        // The zeroed handle makes a second Dispose skip straight to the base call.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public STEP_Writer() : this(EvdaRexSTEPPINVOKE.new_STEP_Writer(), true) {
    // A failure in the native constructor is recorded as pending rather than thrown, so it is
    // checked and rethrown here.
    if (EvdaRexSTEPPINVOKE.SWIGPendingException.Pending) throw EvdaRexSTEPPINVOKE.SWIGPendingException.Retrieve();
  }

  public STEP_WriterParameters Parameters() {
    IntPtr cPtr = EvdaRexSTEPPINVOKE.STEP_Writer_Parameters(swigCPtr);
    // The result is built with ownership true, so disposing it deletes the native object behind
    // cPtr.
    STEP_WriterParameters ret = new STEP_WriterParameters(cPtr, true);
    return ret;
  }

  public void SetParameters(STEP_WriterParameters theParameters) {
    EvdaRexSTEPPINVOKE.STEP_Writer_SetParameters(swigCPtr, STEP_WriterParameters.getCPtr(theParameters));
    if (EvdaRexSTEPPINVOKE.SWIGPendingException.Pending) throw EvdaRexSTEPPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
