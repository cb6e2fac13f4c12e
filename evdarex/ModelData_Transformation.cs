/*
 * Wraps a native 3D transformation made of rotation, translation and scale parts, with
 * matrix-style access, composition, inversion and point transformation. Each call forwards the
 * held handle to a native function; calls that take object arguments then check for an exception
 * recorded on the native side and rethrow it here. Methods that return a transformation, vector or
 * matrix wrap a fresh native pointer owned by the new wrapper, while Multiply, Invert and the
 * setters act on this wrapper's own handle. Equality and hashing go through native comparison and
 * a native hasher.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Transformation : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object; pass false for a pointer that is
  /// owned elsewhere.
  /// </summary>
  public ModelData_Transformation(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null transformation maps to a zero handle, which is how native calls receive a missing
  /// argument.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Transformation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out. The flag is cleared first so Dispose only drops the handle, and the
  /// caller becomes responsible for the returned pointer. Throws when there is nothing owned to
  /// release.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Transformation obj) {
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
  /// Runs only if Dispose was not called, because Dispose suppresses finalization.
  /// </summary>
  ~ModelData_Transformation() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under a lock on this wrapper. A second call finds a zero handle and does nothing, so each
  /// wrapper issues the delete at most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Transformation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Transformation() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation__SWIG_0(), true) {
  }

  public ModelData_Transformation(ModelData_Transformation theOther) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation__SWIG_1(ModelData_Transformation.getCPtr(theOther)), true) {
    // Native errors involving object arguments are recorded by the native call and rethrown here.
    // A null theOther reaches native code as a zero handle.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Transformation(ModelData_Vector theTranslation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation__SWIG_2(ModelData_Vector.getCPtr(theTranslation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Transformation(ModelData_Axis1Placement theAxis, double theAngle, ModelData_Vector theTranslation, double theAngularPrecision) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation__SWIG_3(ModelData_Axis1Placement.getCPtr(theAxis), theAngle, ModelData_Vector.getCPtr(theTranslation), theAngularPrecision), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Transformation(ModelData_Axis1Placement theAxis, double theAngle, ModelData_Vector theTranslation) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation__SWIG_4(ModelData_Axis1Placement.getCPtr(theAxis), theAngle, ModelData_Vector.getCPtr(theTranslation)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Transformation(ModelData_Axis1Placement theAxis, double theAngle) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation__SWIG_5(ModelData_Axis1Placement.getCPtr(theAxis), theAngle), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds the transformation from a source and a target placement. Either one being null reaches
  /// native code as a zero handle, and any error comes back as the pending exception.
  /// </summary>
  public ModelData_Transformation(ModelData_Axis3Placement theSource, ModelData_Axis3Placement theTarget) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Transformation__SWIG_6(ModelData_Axis3Placement.getCPtr(theSource), ModelData_Axis3Placement.getCPtr(theTarget)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIdentity() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_IsIdentity(swigCPtr);
    return ret;
  }

  public void SetRotation(ModelData_Axis1Placement theAx1, double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetRotation(swigCPtr, ModelData_Axis1Placement.getCPtr(theAx1), theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Rotation(ModelData_XYZ theXYZ, ref double theAngle) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Rotation(swigCPtr, ModelData_XYZ.getCPtr(theXYZ), ref theAngle);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRotationPart(double theV00, double theV01, double theV02, double theV10, double theV11, double theV12, double theV20, double theV21, double theV22) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetRotationPart(swigCPtr, theV00, theV01, theV02, theV10, theV11, theV12, theV20, theV21, theV22);
  }

  /// <summary>
  /// All nine parameters are ref, so the caller must pass variables for the native call to set.
  /// </summary>
  public void RotationPart(ref double theV00, ref double theV01, ref double theV02, ref double theV10, ref double theV11, ref double theV12, ref double theV20, ref double theV21, ref double theV22) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_RotationPart(swigCPtr, ref theV00, ref theV01, ref theV02, ref theV10, ref theV11, ref theV12, ref theV20, ref theV21, ref theV22);
  }

  public void SetTranslation(ModelData_Vector theVec) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetTranslation__SWIG_0(swigCPtr, ModelData_Vector.getCPtr(theVec));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The coordinate overloads take plain doubles and skip the pending-exception check that the
  /// vector overloads perform.
  /// </summary>
  public void SetTranslation(double theX, double theY, double theZ) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetTranslation__SWIG_1(swigCPtr, theX, theY, theZ);
  }

  public void SetTranslationPart(ModelData_Vector theVec) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetTranslationPart__SWIG_0(swigCPtr, ModelData_Vector.getCPtr(theVec));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTranslationPart(double theX, double theY, double theZ) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetTranslationPart__SWIG_1(swigCPtr, theX, theY, theZ);
  }

  /// <summary>
  /// This ref overload writes the translation into the caller's variables; the parameterless one
  /// below returns it as a new owning vector wrapper.
  /// </summary>
  public void TranslationPart(ref double theX, ref double theY, ref double theZ) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_TranslationPart__SWIG_0(swigCPtr, ref theX, ref theY, ref theZ);
  }

  public ModelData_Vector TranslationPart() {
    ModelData_Vector ret = new ModelData_Vector(EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_TranslationPart__SWIG_1(swigCPtr), true);
    return ret;
  }

  public void SetScaleFactor(double theScale) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetScaleFactor(swigCPtr, theScale);
  }

  public double ScaleFactor() {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_ScaleFactor(swigCPtr);
    return ret;
  }

  public double Data(int i, int j) {
    double ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Data(swigCPtr, i, j);
    return ret;
  }

  /// <summary>
  /// Multiply works on this wrapper's handle and returns nothing; Multiplied returns its result as
  /// a new wrapper that owns the returned pointer.
  /// </summary>
  public void Multiply(ModelData_Transformation theOther) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Multiply(swigCPtr, ModelData_Transformation.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Transformation Multiplied(ModelData_Transformation theOther) {
    ModelData_Transformation ret = new ModelData_Transformation(EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Multiplied(swigCPtr, ModelData_Transformation.getCPtr(theOther)), true);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Invert acts on this object, while Inverted returns its result in a new wrapper that owns it.
  /// </summary>
  public void Invert() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Invert(swigCPtr);
  }

  public ModelData_Transformation Inverted() {
    ModelData_Transformation ret = new ModelData_Transformation(EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Inverted(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The point is passed by ref in both directions, so the caller's variables hold the native
  /// result afterwards.
  /// </summary>
  public void Transform(ref double theX, ref double theY, ref double theZ) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Transform(swigCPtr, ref theX, ref theY, ref theZ);
  }

  public bool IsEqual(ModelData_Transformation theObj) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_IsEqual(swigCPtr, ModelData_Transformation.getCPtr(theObj));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native hasher on every call and narrows its uint result. In the default unchecked
  /// context, values above int.MaxValue wrap; for example, 4294967295 becomes -1.
  /// </summary>
  public override int GetHashCode() {
    ModelData_TransformationHash hasher = new ModelData_TransformationHash();
    return (int)hasher.Apply(this);
  }

  /// <summary>
  /// Reference identity returns true at once. Null or any other type fails the is test and returns
  /// false. Anything else is decided natively by IsEqual.
  /// </summary>
  public override bool Equals(object o) {
    if (o == this)
      return true;

    if (! (o is ModelData_Transformation))
      return false;

    return IsEqual((ModelData_Transformation)o);
  }

  public void SetValues(ModelData_DoubleMatrix theValues) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_SetValues(swigCPtr, ModelData_DoubleMatrix.getCPtr(theValues));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned matrix wraps the native pointer with ownership true, so disposing it deletes that
  /// native object.
  /// </summary>
  public ModelData_DoubleMatrix Values() {
    ModelData_DoubleMatrix ret = new ModelData_DoubleMatrix(EvdaRexCorePINVOKE.evdarex_ModelData_Transformation_Values(swigCPtr), true);
    return ret;
  }

}

}
