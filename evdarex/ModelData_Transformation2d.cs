/*
 * Wraps a native 2D transformation with the same shape as the 3D wrapper: a four-value rotation
 * part, a translation, a scale factor, composition, inversion, point transformation, and native
 * equality and hashing. Calls forward the held handle to native functions, and those that take
 * object arguments check for and rethrow an exception recorded natively. Ownership follows the
 * same flag-and-handle rules, so disposal deletes the native object only while this wrapper owns
 * it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Transformation2d : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Transformation2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Transformation2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws unless this wrapper owns its object. Otherwise it clears the flag so the following
  /// Dispose only zeroes the handle, leaving the returned pointer for the caller to manage.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Transformation2d obj) {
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
  /// Reached only when Dispose was not called. It passes disposing as false, though the body below
  /// does not branch on that value.
  /// </summary>
  ~ModelData_Transformation2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The handle is zeroed whether or not it was owned, so later calls on a disposed wrapper pass a
  /// zero handle to native code.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Transformation2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Transformation2d() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation2d__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds from another transformation through native code. A null theOther reaches it as a zero
  /// handle, and any resulting error is rethrown here.
  /// </summary>
  public ModelData_Transformation2d(ModelData_Transformation2d theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation2d__SWIG_1(ModelData_Transformation2d.getCPtr(theOther)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Transformation2d(ModelData_Vector2d theTranslation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation2d__SWIG_2(ModelData_Vector2d.getCPtr(theTranslation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIdentity() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_IsIdentity(swigCPtr);
    return ret;
  }

  public void SetRotationPart(double theV00, double theV01, double theV10, double theV11) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_SetRotationPart(swigCPtr, theV00, theV01, theV10, theV11);
  }

  /// <summary>
  /// The four values come back through ref variables supplied by the caller.
  /// </summary>
  public void RotationPart(ref double theV00, ref double theV01, ref double theV10, ref double theV11) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_RotationPart(swigCPtr, ref theV00, ref theV01, ref theV10, ref theV11);
  }

  public void SetTranslation(double theX, double theY) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_SetTranslation__SWIG_0(swigCPtr, theX, theY);
  }

  public void SetTranslation(ModelData_Vector2d theVec) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_SetTranslation__SWIG_1(swigCPtr, ModelData_Vector2d.getCPtr(theVec));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslationPart(double theX, double theY) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_SetTranslationPart__SWIG_0(swigCPtr, theX, theY);
  }

  public void SetTranslationPart(ModelData_Vector2d theVec) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_SetTranslationPart__SWIG_1(swigCPtr, ModelData_Vector2d.getCPtr(theVec));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There are two ways to read the translation: through ref variables here, or as a new owning
  /// vector below.
  /// </summary>
  public void TranslationPart(ref double theX, ref double theY) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_TranslationPart__SWIG_0(swigCPtr, ref theX, ref theY);
  }

  public ModelData_Vector2d TranslationPart() {
    ModelData_Vector2d ret = new ModelData_Vector2d(EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_TranslationPart__SWIG_1(swigCPtr), true);
    return ret;
  }

  public void SetScaleFactor(double theScale) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_SetScaleFactor(swigCPtr, theScale);
  }

  public double ScaleFactor() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_ScaleFactor(swigCPtr);
    return ret;
  }

  public double Data(int i, int j) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_Data(swigCPtr, i, j);
    return ret;
  }

  /// <summary>
  /// Multiply acts on this wrapper's native object; Multiplied returns its result in a new wrapper
  /// that owns the returned pointer.
  /// </summary>
  public void Multiply(ModelData_Transformation2d theOther) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_Multiply(swigCPtr, ModelData_Transformation2d.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Transformation2d Multiplied(ModelData_Transformation2d theOther) {
    ModelData_Transformation2d ret = new ModelData_Transformation2d(EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_Multiplied(swigCPtr, ModelData_Transformation2d.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Invert() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_Invert(swigCPtr);
  }

  public ModelData_Transformation2d Inverted() {
    ModelData_Transformation2d ret = new ModelData_Transformation2d(EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_Inverted(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Both coordinates are marshaled by ref, so the caller's variables carry the native result back.
  /// </summary>
  public void Transform(ref double theX, ref double theY) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_Transform(swigCPtr, ref theX, ref theY);
  }

  public bool IsEqual(ModelData_Transformation2d theObj) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation2d_IsEqual(swigCPtr, ModelData_Transformation2d.getCPtr(theObj));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Allocates a native hasher on every call and casts its uint result to int. In an unchecked
  /// context, values above int.MaxValue wrap; for example, 2147483648 becomes -2147483648.
  /// </summary>
  public override int GetHashCode() {
    ModelData_Transformation2dHash hasher = new ModelData_Transformation2dHash();
    return (int)hasher.Apply(this);
  }

  /// <summary>
  /// The same object returns true, null or another type returns false, and anything else is
  /// compared natively by IsEqual. A 3D transformation never equals a 2D one here, because it fails
  /// the is test.
  /// </summary>
  public override bool Equals(object o) {
    if (o == this)
      return true;

    if (! (o is ModelData_Transformation2d))
      return false;

    return IsEqual((ModelData_Transformation2d)o);
  }

}

}
