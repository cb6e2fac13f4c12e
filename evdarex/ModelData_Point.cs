/*
 * Wraps a native three-dimensional point as a subclass of ModelData_Pointd, and every constructor
 * and method forwards to EvdaRexCorePINVOKE. This class keeps the raw native handle, while the
 * base keeps the upcast one. Both read the shared swigCMemOwn flag, so the native object is
 * deleted once here and the base only clears its handle. Calls that take wrapper arguments rethrow
 * any pending native exception right after the call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Point : ModelData_Pointd {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the upcast pointer and this class stores the original, so each level calls
  /// native code with the pointer type it expects.
  /// </summary>
  public ModelData_Point(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Point_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Point obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing swigCMemOwn before Dispose stops Dispose from deleting the native point, so the
  /// returned handle stays valid for its new owner.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Point obj) {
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
  /// Deleting clears swigCMemOwn first, so base.Dispose finds no ownership and only zeroes its own
  /// handle. A repeat call finds a zero handle and goes straight to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Point(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Point() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point__SWIG_0(), true) {
  }

  public ModelData_Point(ModelData_XYZ theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point__SWIG_1(ModelData_XYZ.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point(ModelData_XYZd theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point__SWIG_2(ModelData_XYZd.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point(ModelData_Pointd theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point__SWIG_3(ModelData_Pointd.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Point__SWIG_4(theX, theY, theZ), true) {
  }

  public static ModelData_Point Origin() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Point_Origin();
    ModelData_Point ret = new ModelData_Point(cPtr, true);
    return ret;
  }

  /// <summary>
  /// Has the same signature as the base Transform and hides it rather than overriding it, so a call
  /// through a ModelData_Pointd reference runs the base entry point instead.
  /// </summary>
  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Point_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point Transformed(ModelData_Transformation theTransformation) {
    ModelData_Point ret = new ModelData_Point(EvdaRexCorePINVOKE.evdarex_ModelData_Point_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
