/*
 * Applies a transformation to a shape or to a whole model through static native calls and returns
 * a new owning wrapper for the result. Both calls rethrow any exception recorded by the native
 * side. The shape result is null-checked, while the model result is wrapped whatever pointer comes
 * back. The instance constructor and disposal members manage only this class's own native object.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelAlgo_TransformationApplier : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelAlgo_TransformationApplier(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_TransformationApplier obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelAlgo_TransformationApplier obj) {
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

  ~ModelAlgo_TransformationApplier() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelAlgo_TransformationApplier(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Example: a zero result pointer with no pending exception returns null, and a non-zero pointer
  /// becomes a new ModelData_Shape that owns it. A pending exception throws before either happens.
  /// </summary>
  public static ModelData_Shape Transform(ModelData_Shape theShape, ModelData_Transformation theTransformation) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelAlgo_TransformationApplier_Transform__SWIG_0(ModelData_Shape.getCPtr(theShape), ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

  /// <summary>
  /// The result is wrapped with ownership true before the exception check and without a null test.
  /// Unless an exception is thrown, this returns a model wrapper even around a zero pointer.
  /// </summary>
  public static ModelData_Model Transform(ModelData_Model theModel, ModelData_Transformation theTransformation) {
    ModelData_Model ret = new ModelData_Model(EvdaRexCorePINVOKE.evdarex_ModelAlgo_TransformationApplier_Transform__SWIG_1(ModelData_Model.getCPtr(theModel), ModelData_Transformation.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelAlgo_TransformationApplier() : this(EvdaRexCorePINVOKE.new_evdarex_ModelAlgo_TransformationApplier(), true) {
  }

}

}
