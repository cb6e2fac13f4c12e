/*
 * Wraps a native wall element so managed code can create one, read or set its wall subtype, and
 * test whether any BIM object is a wall. Each instance keeps its own pointer in swigCPtr, and the
 * base class gets an upcast pointer to the same native object. Dispose releases this class's
 * pointer before the base's. The prototype constructor and CompareType rethrow native errors as
 * managed exceptions right after the native call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMWall : ModelData_BIMConstructionElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The native upcast call converts the pointer given to the base, so the base and this class may
  /// hold different addresses for one native object.
  /// </summary>
  public ModelData_BIMWall(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMWall_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMWall obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership passes to the caller: clearing swigCMemOwn before Dispose stops the native delete,
  /// but the handle is still zeroed, so this wrapper is unusable afterwards. A null argument yields
  /// a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMWall obj) {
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
  /// Clearing the shared swigCMemOwn flag before base.Dispose keeps the native delete to this one
  /// call. A second Dispose finds a zero handle and goes straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMWall(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMWall() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMWall__SWIG_0(), true) {
  }

  public ModelData_BIMWall(ModelData_BIMWall thePrototype, ModelData_Transformation theTransformation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMWall__SWIG_1(ModelData_BIMWall.getCPtr(thePrototype), ModelData_Transformation.getCPtr(theTransformation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public SubType GetSubType() {
    ModelData_BIMWall.SubType ret = (ModelData_BIMWall.SubType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMWall_GetSubType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is sent as its raw int, so SubType.Shear sends 6. GetSubType casts the native int
  /// back unchecked, so an unlisted value becomes an unnamed enum value.
  /// </summary>
  public void SetSubType(ModelData_BIMWall.SubType theSubType) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMWall_SetSubType(swigCPtr, (int)theSubType);
  }

  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMWall_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public enum SubType {
      Undefined = 0,
      Movable = 1,
      Parapet = 2,
      Partitioning = 3,
      PlumbingWall = 4,
      RetainingWall = 5,
      Shear = 6,
      SolidWall = 7,
      Standard = 8,
      WaveWall = 9
  };
}
}
