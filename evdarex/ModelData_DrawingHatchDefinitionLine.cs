/*
 * Wraps a native hatch definition line and reads or writes its settings through EvdaRexCorePINVOKE
 * using the handle held here. Those settings are angle, base point, offset vector, a list of dash
 * values, color and line width. Point, vector and color getters return new owning wrappers.
 * Setters that take objects pass the argument's handle and rethrow any pending native exception.
 * Construction, ownership release and disposal follow the same pattern as ModelData_DrawingHatch.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingHatchDefinitionLine : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer upcast to ModelData_BaseObject; this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  public ModelData_DrawingHatchDefinitionLine(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingHatchDefinitionLine obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears ownership before Dispose so the native object is not deleted and its pointer passes to
  /// the caller. Throws if this wrapper does not own it.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingHatchDefinitionLine obj) {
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
  /// Deletes the native object only while owned, then zeroes the handle, so a repeated call does no
  /// further native work here.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingHatchDefinitionLine(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a new native definition line owned by this wrapper.
  /// </summary>
  public ModelData_DrawingHatchDefinitionLine() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingHatchDefinitionLine(), true) {
  }

  public void SetAngle(double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_SetAngle(swigCPtr, theAngle);
  }

  public double Angle() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_Angle(swigCPtr);
    return ret;
  }

  public void SetBasePoint(ModelData_Point2d thePoint) {
    // A null point becomes a zero handle, and a pending native error is rethrown.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_SetBasePoint(swigCPtr, ModelData_Point2d.getCPtr(thePoint));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d BasePoint() {
    // Owning wrapper: disposing the returned point deletes the native object whose pointer this
    // call returned.
    ModelData_Point2d ret = new ModelData_Point2d(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_BasePoint(swigCPtr), true);
    return ret;
  }

  public void SetOffset(ModelData_Vector2d theOffset) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_SetOffset(swigCPtr, ModelData_Vector2d.getCPtr(theOffset));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vector2d Offset() {
    ModelData_Vector2d ret = new ModelData_Vector2d(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_Offset(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Appends one dash value; NumberOfDashes and Dash read the list back by count and index.
  /// </summary>
  public void AddDash(double theDash) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_AddDash(swigCPtr, theDash);
  }

  public uint NumberOfDashes() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_NumberOfDashes(swigCPtr);
    return ret;
  }

  public double Dash(uint theIndex) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_Dash(swigCPtr, theIndex);
    return ret;
  }

  public void SetColor(ModelData_Color theColor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_SetColor(swigCPtr, ModelData_Color.getCPtr(theColor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Color Color() {
    // Owning wrapper, like BasePoint and Offset.
    ModelData_Color ret = new ModelData_Color(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_Color(swigCPtr), true);
    return ret;
  }

  public void SetLineWidth(float theLineWidth) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_SetLineWidth(swigCPtr, theLineWidth);
  }

  public float LineWidth() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_LineWidth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Hides the base static GetTypeId to give this type's native id.
  /// </summary>
  new public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingHatchDefinitionLine_GetTypeId();
    return ret;
  }
}

}
