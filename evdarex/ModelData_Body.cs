namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Body : ModelData_Shape {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the native upcast of cPtr, while this class keeps the original pointer for
  /// body-specific calls.
  /// </summary>
  public ModelData_Body(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Body_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Body obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_Body obj) {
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
  /// swigCMemOwn is cleared before base.Dispose, so the shape base only zeroes its handle and does
  /// not delete again.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Body(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BodyType BodyType() {
    ModelData_BodyType ret = (ModelData_BodyType)EvdaRexCorePINVOKE.evdarex_ModelData_Body_BodyType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero native result becomes null rather than an empty wrapper. Otherwise the new wrapper owns
  /// the native object and deletes it on Dispose.
  /// </summary>
  public static ModelData_Body Create(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Body_Create(ModelData_Shape.getCPtr(theShape));
    ModelData_Body ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Body(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Returns the native result unchanged. False comes from the native side, and no managed
  /// exception is raised.
  /// </summary>
  public bool Append(ModelData_Shape theShape) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Body_Append(swigCPtr, ModelData_Shape.getCPtr(theShape));
    return ret;
  }

  /// <summary>
  /// Null means the native cast returned a zero pointer. A successful result is a separate owning
  /// wrapper, disposed independently of theShape.
  /// </summary>
  public static ModelData_Body Cast(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Body_Cast__SWIG_0(ModelData_Shape.getCPtr(theShape));
    ModelData_Body ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Body(cPtr, true);
    return ret;
  }
}
}
