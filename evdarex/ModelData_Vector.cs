/*
 * Wraps a native vector object for managed code. Each instance holds a handle to a native object
 * that the native library builds, copies, transforms and deletes. The parent class is built from
 * an upcast of the same pointer, so two handles refer to one native object and share the ownership
 * flag swigCMemOwn. After each call that checks SWIGPendingException, a native error recorded on
 * the interop side is rethrown.
 */
namespace evdarex {

public class ModelData_Vector : ModelData_Vectord {
  /// <summary>
  /// Handle to the pointer as passed in, kept apart from the upcast handle that the base class
  /// stores.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ModelData_Vector(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Vector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public new static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Vector obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands the native object to the caller. Ownership is cleared before Dispose, so Dispose zeroes
  /// both handles without deleting, and the saved handle is returned. Null yields a zero handle,
  /// and a non-owning wrapper throws.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Vector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Clearing swigCMemOwn before calling the base keeps the base from deleting the same native
  /// object a second time. The base still zeroes its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Vector(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Vector(ModelData_Vector theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector__SWIG_1(ModelData_Vector.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vector(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector__SWIG_2(theX, theY, theZ), true) {
  }

  public ModelData_Vector(ModelData_Pointd theStart, ModelData_Pointd theEnd) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector__SWIG_3(ModelData_Pointd.getCPtr(theStart), ModelData_Pointd.getCPtr(theEnd)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform(ModelData_Transformation theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Vector_Transform(swigCPtr, ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Where Transform works on this wrapper's own native object, this wraps the native result in a
  /// new wrapper that owns it.
  /// </summary>
  public ModelData_Vector Transformed(ModelData_Transformation theTransformation) {
    ModelData_Vector ret = new ModelData_Vector(EvdaRexCorePINVOKE.evdarex_ModelData_Vector_Transformed(swigCPtr, ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Vector() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector__SWIG_0(), true) {
  }

}

}
