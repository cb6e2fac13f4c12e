/*
 * Wraps a native datum target attribute that holds an index and a description string, so managed
 * code can create, read and update it through EvdaRexCorePINVOKE calls. Each instance keeps its
 * own handle to the native object, and the base class gets an upcast handle to the same object.
 * Every accessor passes this class's handle to a native call. Dispose deletes the native object
 * only when this wrapper owns it, then clears the handle and lets the base class finish.
 * swigRelease gives up ownership before disposing, so the native object stays alive for whoever
 * takes the returned handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Attribute representing an datum target.
/// </summary> 
public class ModelData_PMIDatumTargetAttribute : ModelData_PMISemanticAttribute {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted to its own type, while this class keeps the
  /// original pointer. cMemoryOwn decides whether Dispose later deletes the native object.
  /// </summary>
  public ModelData_PMIDatumTargetAttribute(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumTargetAttribute_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIDatumTargetAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership can be handed over only once, because a second call finds the flag cleared and
  /// throws. A null argument returns a zero handle instead of failing.
  /// </summary>
  public new static HandleRef swigRelease(ModelData_PMIDatumTargetAttribute obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock and the zero-handle check mean a second or concurrent call finds the handle already
    // zero and skips the native delete.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIDatumTargetAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructs a datum target PMI semantic attribute.
  /// </summary>
  /// <param name="theIndex">Datum target index.</param>
  /// <param name="theDescription">Datum target description.</param>
  /// @htmlinclude ModelData_PMIDatumTargetAttribute_.html
  public ModelData_PMIDatumTargetAttribute(uint theIndex, Base_UTF16String theDescription) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIDatumTargetAttribute(theIndex, Base_UTF16String.getCPtr(theDescription)), true) {
    // A failure reported by the native constructor is picked up here and thrown as a managed
    // exception before the object is used.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the class type ID.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumTargetAttribute_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Sets index.
  /// </summary>
  /// <param name="theIndex">Index.</param>
  public void SetIndex(uint theIndex) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumTargetAttribute_SetIndex(swigCPtr, theIndex);
  }

  /// <summary>
  /// Returns index.
  /// </summary>
  public uint Index() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumTargetAttribute_Index(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sets description.
  /// </summary>
  /// <param name="theValue">Description string.</param> 
  public void SetDescription(Base_UTF16String theValue) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumTargetAttribute_SetDescription(swigCPtr, Base_UTF16String.getCPtr(theValue));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns description.
  /// </summary> 
  public Base_UTF16String Description() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIDatumTargetAttribute_Description(swigCPtr);
    // The result wrapper is created with ownership set, so disposing it deletes the native string
    // object it was handed.
    return new Base_UTF16String(cPtr, true);
  }
}

}
