namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMWindow : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  public ModelData_BIMWindow(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMWindow_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMWindow obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native pointer to the caller. It throws if this wrapper never owned it, clears
  /// ownership so Dispose does not delete, then zeroes the handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMWindow obj) {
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
  /// The lock serialises Dispose and the finalizer path. Zeroing swigCPtr makes a repeated call
  /// skip the delete. swigCMemOwn is cleared before base.Dispose so the base does not delete again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMWindow(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMWindow() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMWindow__SWIG_0(), true) {
  }

  /// <summary>
  /// A null prototype or transformation reaches native code as a zero pointer via getCPtr. Any
  /// error recorded there is rethrown here.
  /// </summary>
  public ModelData_BIMWindow(ModelData_BIMWindow thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMWindow__SWIG_1(ModelData_BIMWindow.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public PartitioningType GetPartitioningType() {
    ModelData_BIMWindow.PartitioningType ret = (ModelData_BIMWindow.PartitioningType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMWindow_GetPartitioningType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Sent as its int value, for example TriplePanelLeft sends 6. The getter casts back without
  /// range checks.
  /// </summary>
  public void SetPartitioningType(ModelData_BIMWindow.PartitioningType thePartitioningType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMWindow_SetPartitioningType(swigCPtr, (int)thePartitioningType);
  }

  public SubType GetSubType() {
    ModelData_BIMWindow.SubType ret = (ModelData_BIMWindow.SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMWindow_GetSubType(swigCPtr);
    return ret;
  }

  public void SetSubType(ModelData_BIMWindow.SubType theSubType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMWindow_SetSubType(swigCPtr, (int)theSubType);
  }

  /// <summary>
  /// Accepts any BIM object. Null is passed as a zero pointer, and a native error is thrown instead
  /// of returning false.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMWindow_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum PartitioningType {
    Undefined = 0,
    DoublePanelHorizontal = 1,
    DoublePanelVertical = 2,
    SinglePanel = 3,
    TriplePanelBottom = 4,
    TriplePanelHorizontal = 5,
    TriplePanelLeft = 6,
    TriplePanelRight = 7,
    TriplePanelTop = 8,
    TriplePanelVertical = 9
  };

  /// <summary>
  /// These numbers differ in meaning from the wall subtypes: 2 is Lightdome here but Parapet on a
  /// wall, so the two enums must never be cast into each other.
  /// </summary>
  public enum SubType {
    Undefined = 0,
    General = 1,
    Lightdome = 2,
    Skylight = 3
  };
}
}
