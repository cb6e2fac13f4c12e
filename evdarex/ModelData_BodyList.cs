namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BodyList : ModelData_Shape {
  private HandleRef swigCPtr;

  public ModelData_BodyList(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BodyList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BodyList obj) {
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
  /// With ownership cleared first, the shape base's Dispose only zeroes its handle and does not
  /// call its own delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BodyList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise the result owns its
  /// pointer.
  /// </summary>
  public static ModelData_BodyList Cast(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_Cast__SWIG_0(ModelData_Shape.getCPtr(theShape));
    ModelData_BodyList ret = (cPtr == IntPtr.Zero) ? null : new ModelData_BodyList(cPtr, true);
    return ret;
  }

  public void Append(ModelData_Body theChild) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_Append__SWIG_0(swigCPtr, ModelData_Body.getCPtr(theChild));
  }

  /// <summary>
  /// Overload for a whole list. A null list reaches native code as a zero pointer.
  /// </summary>
  public void Append(ModelData_BodyList theChildren) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_Append__SWIG_1(swigCPtr, ModelData_BodyList.getCPtr(theChildren));
  }

  /// <summary>
  /// The count is unsigned, so a loop written as Size() - 1 wraps to uint.MaxValue on an empty
  /// list.
  /// </summary>
  public uint Size() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_Size(swigCPtr);
    return ret;
  }

  public ModelData_Body First() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_First(swigCPtr);
    ModelData_Body ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Body(cPtr, true);
    return ret;
  }

  /// <summary>
  /// The index is a uint. A zero native pointer gives null, and each call allocates a new owning
  /// wrapper that the caller should dispose.
  /// </summary>
  public ModelData_Body Element(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_Element(swigCPtr, theIndex);
    ModelData_Body ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Body(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Like Element, every call wraps the returned pointer in a new owning Body, and null stands for
  /// a zero pointer.
  /// </summary>
  public ModelData_Body Access(uint theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BodyList_Access(swigCPtr, theIndex);
    ModelData_Body ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Body(cPtr, true);
    return ret;
  }
}
}
