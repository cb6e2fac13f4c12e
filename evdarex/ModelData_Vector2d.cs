/*
 * Wraps a native two-dimensional vector and adds constructors and transformation methods on top of
 * ModelData_Vectord2d. The base gets an upcast of the native pointer while this class keeps the
 * pointer itself, so both views share one native object and the inherited ownership flag. After
 * each native call that checks for one, a pending native error is rethrown as a managed exception.
 */
namespace evdarex {

public class ModelData_Vector2d : ModelData_Vectord2d {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  public ModelData_Vector2d(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Vector2d_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle, which is what the native side receives for a missing argument.
  /// </summary>
  public new static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Vector2d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  public new static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Vector2d obj) {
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
  /// Under the lock, the native object is deleted only if this wrapper still owns it. The flag is
  /// cleared first, so the base Dispose only zeroes its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Vector2d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Asks native code for a copy of theOther, owned by this wrapper. A null theOther passes a zero
  /// handle, and a native error surfaces through the pending-exception check.
  /// </summary>
  public ModelData_Vector2d(ModelData_Vector2d theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector2d__SWIG_1(ModelData_Vector2d.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vector2d(double theX, double theY) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector2d__SWIG_2(theX, theY), true) {
  }

  public ModelData_Vector2d(ModelData_Point2dd theStart, ModelData_Point2dd theEnd) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector2d__SWIG_3(ModelData_Point2dd.getCPtr(theStart), ModelData_Point2dd.getCPtr(theEnd)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Transform(ModelData_Transformation2d theTransformation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Vector2d_Transform(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vector2d Transformed(ModelData_Transformation2d theTransformation) {
    ModelData_Vector2d ret = new ModelData_Vector2d(EvdaRexCorePINVOKE.evdarex_ModelData_Vector2d_Transformed(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Delegates with ownership true, so disposing this wrapper deletes the new native object.
  /// </summary>
  public ModelData_Vector2d() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Vector2d__SWIG_0(), true) {
  }

}

}
