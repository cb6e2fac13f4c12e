/*
 * Wraps a native stacked-text modifier for drawing text in a managed object. Each accessor passes
 * the stored native pointer to a matching EvdaRexCorePINVOKE entry point and returns the result
 * unchanged. A wrapper either adopts an existing pointer or creates a new native object that it
 * owns. Dispose deletes that object only while ownership is held. Style and position cross the
 * boundary as plain ints.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingTextStackModifier : ModelData_DrawingTextModifier {
  /// <summary>
  /// This class's own pointer to the native object. The base class receives the upcast pointer
  /// separately, so the two values need not be equal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether Dispose later deletes it: pass
  /// false when something else controls the object's lifetime.
  /// </summary>
  public ModelData_DrawingTextStackModifier(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextStackModifier obj) {
    // A null wrapper maps to a zero handle, so it can still be passed to native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. Ownership is cleared before Dispose, so Dispose only
  /// zeroes the stored pointer and does not delete the object, and the returned handle stays
  /// usable. Throws if this wrapper does not own the memory. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTextStackModifier obj) {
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
  /// Runs under a lock on this object. After the first call the pointer is zero, so later calls
  /// skip the delete and only reach the base Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextStackModifier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Both public constructors pass true, so the wrapper owns the native object it creates and
  /// disposing the wrapper deletes it.
  /// </summary>
  public ModelData_DrawingTextStackModifier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextStackModifier__SWIG_0(), true) {
  }

  public ModelData_DrawingTextStackModifier(uint theRangeBegin, uint theRangeEnd, uint theDelimeter) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextStackModifier__SWIG_1(theRangeBegin, theRangeEnd, theDelimeter), true) {
  }

  /// <summary>
  /// Declared with new, so it hides the base class GetTypeId and returns this type's id from the
  /// native side.
  /// </summary>
  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_GetTypeId();
    return ret;
  }

  public void SetDelimiter(uint theDelimiter) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_SetDelimiter(swigCPtr, theDelimiter);
  }

  public uint Delimiter() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_Delimiter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is cast to int on the way out, so Tolerance crosses as 2. Style() casts the native
  /// int back, and an int that matches no member comes back as an unnamed enum value rather than
  /// failing.
  /// </summary>
  public void SetStyle(ModelData_DrawingTextStackModifier.StyleType theStyle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_SetStyle(swigCPtr, (int)theStyle);
  }

  public ModelData_DrawingTextStackModifier.StyleType Style() {
    ModelData_DrawingTextStackModifier.StyleType ret = (ModelData_DrawingTextStackModifier.StyleType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_Style(swigCPtr);
    return ret;
  }

  public void SetPosition(ModelData_DrawingTextStackModifier.PositionType thePosition) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_SetPosition(swigCPtr, (int)thePosition);
  }

  public ModelData_DrawingTextStackModifier.PositionType Position() {
    ModelData_DrawingTextStackModifier.PositionType ret = (ModelData_DrawingTextStackModifier.PositionType)EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_Position(swigCPtr);
    return ret;
  }

  public void SetScale(float thePosition) {
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_SetScale(swigCPtr, thePosition);
  }

  public float Scale() {
    float ret = EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextStackModifier_Scale(swigCPtr);
    return ret;
  }

  public enum PositionType {
    Top = 0,
    Center = 1,
    Bottom = 2
  }

  public enum StyleType {
    FractionHorizontal = 0,
    FractionDiagonal = 1,
    Tolerance = 2,
    Decimal = 3
  }
}

}
