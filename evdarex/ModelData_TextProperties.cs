/*
 * Wraps native text display settings: justification, rotation and font size, each set and read
 * through a pair of native calls on the held handle. The parameterless constructor creates and
 * owns the native object. Dispose deletes it only while owned, then disposes the base. GetTypeId
 * asks the native side for this type's id without needing an instance.
 */
namespace evdarex {
 
using System;
using System.Runtime.InteropServices;

public class ModelData_TextProperties : ModelData_BaseObject {
  private HandleRef swigCPtr;

  public ModelData_TextProperties(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextProperties obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  public static HandleRef swigRelease(ModelData_TextProperties obj) {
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
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_TextProperties(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_TextProperties() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_TextProperties(), true) {
  }

  /// <summary>
  /// The enum goes across as its int value, so MiddleCenter is sent as 4.
  /// </summary>
  public void SetJustification(ModelData_TextProperties.JustificationType theTextAligment) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_SetJustification(swigCPtr, (int)theTextAligment);
  }

  /// <summary>
  /// The native int is cast back without a range check, so a value outside 0 to 8 yields an unnamed
  /// JustificationType.
  /// </summary>
  public ModelData_TextProperties.JustificationType Justification() {
    ModelData_TextProperties.JustificationType ret = (ModelData_TextProperties.JustificationType)EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_Justification(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The angle is passed as given, with no range check or conversion on this side.
  /// </summary>
  public void SetRotation(float theRotation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_SetRotation(swigCPtr, theRotation);
  }

  public float Rotation() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_Rotation(swigCPtr);
    return ret;
  }

  public void SetFontSize(float theFontSize) {
    EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_SetFontSize(swigCPtr, theFontSize);
  }

  public float FontSize() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_FontSize(swigCPtr);
    return ret;
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_TextProperties_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Values run row by row, from 0 for TopLeft to 8 for BottomRight; reordering them changes the
  /// ints the native side receives.
  /// </summary>
  public enum JustificationType {
    TopLeft,
    TopCenter,
    TopRight,
    MiddleLeft,
    MiddleCenter,
    MiddleRight,
    BottomLeft,
    BottomCenter,
    BottomRight
  }

}

}
