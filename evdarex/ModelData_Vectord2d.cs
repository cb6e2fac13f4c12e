/*
 * Holds a handle to a native two-component vector of doubles and forwards every operation to the
 * native library. Void methods such as Reverse, Add, Multiply and Transform act on this wrapper's
 * own native object. Reversed, Added, Multiplied, Transformed and the like return a new wrapper
 * that owns the returned native object. Ownership is tracked by swigCMemOwn, which Dispose, the
 * finalizer and swigRelease all consult, so a native object is deleted only by an owning wrapper
 * and the flag is cleared as it is. Every call that passes another wrapper checks for a pending
 * native error afterwards.
 */
namespace evdarex {

public class ModelData_Vectord2d : System.IDisposable {
  /// <summary>
  /// Set to a zero handle by Dispose. Methods pass it as it stands, so they must not be called
  /// after disposal.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected so derived wrappers
  /// share one flag for the object they both view.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Ownership is taken as given: pass false for a native object owned elsewhere, so Dispose leaves
  /// it alive.
  /// </summary>
  public ModelData_Vectord2d(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Vectord2d obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native object to the caller. The saved handle is returned after ownership is cleared
  /// and Dispose zeroes this wrapper's handle without deleting. A null obj yields a zero handle,
  /// and a non-owning wrapper throws.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Vectord2d obj) {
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
  /// On the finalizer path disposing is false, but the native object is still deleted if this
  /// wrapper owns it.
  /// </summary>
  ~ModelData_Vectord2d() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after disposal keeps the finalizer from running Dispose again. The
  /// zeroed handle would make that second run do nothing anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock stops the finalizer and an explicit Dispose from both deleting. The flag is cleared
  /// before the native delete, and the handle is zeroed even for non-owning wrappers.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_Vectord2d(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }
  }

  public ModelData_Vectord2d() : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord2d__SWIG_0(), true) {
  }

  public ModelData_Vectord2d(double theV) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord2d__SWIG_1(theV), true) {
  }

  public ModelData_Vectord2d(double theX, double theY) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord2d__SWIG_2(theX, theY), true) {
  }

  public ModelData_Vectord2d(ModelData_Point2dd theStart, ModelData_Point2dd theEnd) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_Vectord2d__SWIG_3(ModelData_Point2dd.getCPtr(theStart), ModelData_Point2dd.getCPtr(theEnd)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double Access(uint i) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Access__SWIG_0(swigCPtr, i);
    return ret;
  }

  public double X() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_X__SWIG_0(swigCPtr);
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Y__SWIG_0(swigCPtr);
    return ret;
  }

  public double SquareModulus() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_SquareModulus(swigCPtr);
    return ret;
  }

  public double Modulus() {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Modulus(swigCPtr);
    return ret;
  }

  public void Normalize() {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Normalize(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning wrapper, where Normalize instead acts on this wrapper's own native
  /// object.
  /// </summary>
  public ModelData_Vectord2d Normalized() {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Normalized(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// theTolerance is passed to native code unchanged, and a null theOther becomes a zero handle
  /// before the call.
  /// </summary>
  public bool IsParallel(ModelData_Vectord2d theOther, double theTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_IsParallel(swigCPtr, ModelData_Vectord2d.getCPtr(theOther), theTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsEqual(ModelData_Vectord2d theOther, double theTolerance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_IsEqual(swigCPtr, ModelData_Vectord2d.getCPtr(theOther), theTolerance);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Reverse(swigCPtr);
  }

  public ModelData_Vectord2d Reversed() {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Reversed(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Acts on this wrapper's native object and returns nothing; Added gives a new owned result
  /// instead.
  /// </summary>
  public void Add(ModelData_Vectord2d theOther) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Add(swigCPtr, ModelData_Vectord2d.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectord2d Added(ModelData_Vectord2d theOther) {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Added(swigCPtr, ModelData_Vectord2d.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Subtract(ModelData_Vectord2d theOther) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Subtract(swigCPtr, ModelData_Vectord2d.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectord2d Subtracted(ModelData_Vectord2d theOther) {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Subtracted(swigCPtr, ModelData_Vectord2d.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes only a double, so no pending native error is checked after the call.
  /// </summary>
  public void Multiply(double theValue) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Multiply(swigCPtr, theValue);
  }

  public ModelData_Vectord2d Multiplied(double theValue) {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Multiplied(swigCPtr, theValue), true);
    return ret;
  }

  /// <summary>
  /// As with Multiply, the value reaches native code as given, and no pending error is read
  /// afterwards.
  /// </summary>
  public void Divide(double theValue) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Divide(swigCPtr, theValue);
  }

  public ModelData_Vectord2d Divided(double theValue) {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Divided(swigCPtr, theValue), true);
    return ret;
  }

  public double Dot(ModelData_Vectord2d theOther) {
    double ret = EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Dot(swigCPtr, ModelData_Vectord2d.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native result is wrapped as a new owning ModelData_Vectord2d, whatever this wrapper's own
  /// ownership.
  /// </summary>
  public ModelData_Vectord2d Crossed(ModelData_Vectord2d theOther) {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Crossed(swigCPtr, ModelData_Vectord2d.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Transform(ModelData_Transformation2d theTransformation) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Transform(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Vectord2d Transformed(ModelData_Transformation2d theTransformation) {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Transformed(swigCPtr, ModelData_Transformation2d.getCPtr(theTransformation)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Acts on this wrapper's native object with theAxis as argument. This class has no form that
  /// returns a new vector.
  /// </summary>
  public void Mirror(ModelData_Vectord2d theAxis) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Mirror(swigCPtr, ModelData_Vectord2d.getCPtr(theAxis));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rotated is the form that returns a new vector. Both take only a double, so neither checks for
  /// a pending error.
  /// </summary>
  public void Rotate(double theAngle) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Rotate(swigCPtr, theAngle);
  }

  public ModelData_Vectord2d Rotated(double theAngle) {
    ModelData_Vectord2d ret = new ModelData_Vectord2d(EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_Rotated(swigCPtr, theAngle), true);
    return ret;
  }

  /// <summary>
  /// SetX and SetY write single components through native calls, while X, Y and Access read them.
  /// </summary>
  public void SetX(double theX) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_SetX(swigCPtr, theX);
  }

  public void SetY(double theY) {
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_Vectord2d_SetY(swigCPtr, theY);
  }

}

}
