/*
 * Lets a managed subclass act as a visitor over native drawing elements, with one Apply overload
 * per element kind. The parameterless constructor creates the native visitor, which this wrapper
 * owns, and then calls SwigDirectorConnect. That method uses reflection to find which Apply
 * overloads the runtime type overrides, builds a delegate for each one, and hands all sixteen
 * slots to the native side. When native code visits an element, it calls the delegate in the
 * matching slot with a raw pointer. The matching private director method wraps that pointer in a
 * non-owning element wrapper and calls the Apply overload. Dispose or the finalizer deletes the
 * native visitor, but only while this wrapper still owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public abstract class ModelData_DrawingElementVisitor : IDisposable {
  /// <summary>
  /// Native visitor pointer, held in a HandleRef together with this wrapper so the wrapper stays
  /// reachable while a native call that uses the pointer is running. Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, disposing this wrapper deletes the native visitor. swigRelease and Dispose clear it
  /// so the native object is deleted at most once through this wrapper.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The delegates are kept in instance fields so they stay reachable while native code holds their
  /// callbacks. A slot stays null if reflection finds no override for its Apply overload. Slot N
  /// pairs with swigMethodTypesN and SwigDirectorMethodApply__SWIG_N.
  /// </summary>
  private SwigDelegateModelData_DrawingElementVisitor_0 swigDelegate0;
  private SwigDelegateModelData_DrawingElementVisitor_1 swigDelegate1;
  private SwigDelegateModelData_DrawingElementVisitor_2 swigDelegate2;
  private SwigDelegateModelData_DrawingElementVisitor_3 swigDelegate3;
  private SwigDelegateModelData_DrawingElementVisitor_4 swigDelegate4;
  private SwigDelegateModelData_DrawingElementVisitor_5 swigDelegate5;
  private SwigDelegateModelData_DrawingElementVisitor_6 swigDelegate6;
  private SwigDelegateModelData_DrawingElementVisitor_7 swigDelegate7;
  private SwigDelegateModelData_DrawingElementVisitor_8 swigDelegate8;
  private SwigDelegateModelData_DrawingElementVisitor_9 swigDelegate9;
  private SwigDelegateModelData_DrawingElementVisitor_10 swigDelegate10;
  private SwigDelegateModelData_DrawingElementVisitor_11 swigDelegate11;
  private SwigDelegateModelData_DrawingElementVisitor_12 swigDelegate12;
  private SwigDelegateModelData_DrawingElementVisitor_13 swigDelegate13;
  private SwigDelegateModelData_DrawingElementVisitor_14 swigDelegate14;
  private SwigDelegateModelData_DrawingElementVisitor_15 swigDelegate15;

  /// <summary>
  /// Each element kind has its own overload, and a concrete subclass must implement all of them.
  /// The order of these overloads matches the delegate slots 0 to 15.
  /// </summary>
  public abstract void Apply(ModelData_DrawingAngularDimension theElement);
  public abstract void Apply(ModelData_DrawingArcLengthDimension theElement);
  public abstract void Apply(ModelData_DrawingBandContour theElement);
  public abstract void Apply(ModelData_DrawingCurveSet theElement);
  public abstract void Apply(ModelData_DrawingDatum theElement);
  public abstract void Apply(ModelData_DrawingDiametricDimension theElement);
  public abstract void Apply(ModelData_DrawingFeatureControlFrame theElement);
  public abstract void Apply(ModelData_DrawingHatch theElement);
  public abstract void Apply(ModelData_DrawingLeader theElement);
  public abstract void Apply(ModelData_DrawingLinearDimension theElement);
  public abstract void Apply(ModelData_DrawingPiecewiseContour theElement);
  public abstract void Apply(ModelData_DrawingPointSet theElement);
  public abstract void Apply(ModelData_DrawingRadialDimension theElement);
  public abstract void Apply(ModelData_DrawingSurfaceFinish theElement);
  public abstract void Apply(ModelData_DrawingTable theElement);
  public abstract void Apply(ModelData_DrawingText theElement);

  /// <summary>
  /// Wraps an existing native pointer. This path does not call SwigDirectorConnect, so no managed
  /// callbacks are registered for a visitor built this way.
  /// </summary>
  public ModelData_DrawingElementVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingElementVisitor obj) {
    // A null wrapper yields a zero handle, so null can be passed to native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. It throws if this wrapper does not own the
  /// object. Otherwise the flag is cleared before Dispose, so Dispose only zeroes the stored handle
  /// and skips the delete. The original handle is returned, and the wrapper is left with a zero
  /// pointer.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingElementVisitor obj) {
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
  /// A finalizer runs only when Dispose was never called. It deletes the native visitor if the
  /// wrapper still owns it.
  /// </summary>
  ~ModelData_DrawingElementVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit dispose, the native side has already been handled, so the finalizer is no
    // longer needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Repeated calls are harmless: once the handle is zero, the block does nothing. The owned flag
    // is cleared before the native delete, so that delete happens at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingElementVisitor_csharp(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so later calls see a disposed
        // wrapper.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// All signatures are the same; the slot index alone tells which element kind the pointer refers
  /// to.
  /// </summary>
  public delegate void SwigDelegateModelData_DrawingElementVisitor_0(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_1(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_2(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_3(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_4(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_5(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_6(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_7(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_8(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_9(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_10(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_11(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_12(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_13(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_14(IntPtr theElement);
  public delegate void SwigDelegateModelData_DrawingElementVisitor_15(IntPtr theElement);

  /// <summary>
  /// The chained constructor runs first, so swigCPtr holds the new native pointer, marked as owned,
  /// before SwigDirectorConnect passes it to native code.
  /// </summary>
  public ModelData_DrawingElementVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingElementVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // Each check pairs an overload's parameter list with its slot. A slot whose check fails stays
    // null in the connect call below.
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_DrawingElementVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_DrawingElementVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_DrawingElementVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_DrawingElementVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_DrawingElementVisitor_4(SwigDirectorMethodApply__SWIG_4);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_DrawingElementVisitor_5(SwigDirectorMethodApply__SWIG_5);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_DrawingElementVisitor_6(SwigDirectorMethodApply__SWIG_6);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_DrawingElementVisitor_7(SwigDirectorMethodApply__SWIG_7);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_DrawingElementVisitor_8(SwigDirectorMethodApply__SWIG_8);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_DrawingElementVisitor_9(SwigDirectorMethodApply__SWIG_9);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_DrawingElementVisitor_10(SwigDirectorMethodApply__SWIG_10);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateModelData_DrawingElementVisitor_11(SwigDirectorMethodApply__SWIG_11);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateModelData_DrawingElementVisitor_12(SwigDirectorMethodApply__SWIG_12);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateModelData_DrawingElementVisitor_13(SwigDirectorMethodApply__SWIG_13);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateModelData_DrawingElementVisitor_14(SwigDirectorMethodApply__SWIG_14);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateModelData_DrawingElementVisitor_15(SwigDirectorMethodApply__SWIG_15);
    // All sixteen slots are passed positionally, so this argument order must match the delegate
    // indexes.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Returns true when the runtime type has an override of the named method with exactly these
  /// parameter types. GetMethods on GetType() covers public and non-public instance methods,
  /// including inherited ones. Example: if MyVisitor overrides Apply(ModelData_DrawingHatch), the
  /// name and parameter checks pass for methodTypes { ModelData_DrawingHatch }. Its DeclaringType,
  /// MyVisitor, is a subclass of this class, and GetBaseDefinition points back to this class's
  /// abstract declaration, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      // Parameter types are compared for exact equality, not assignability, so an Apply overload
      // that takes a base type of the element does not count as a match.
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // The base's own abstract declaration is ruled out for two reasons: its declaring type is
      // not a subclass of itself, and it equals its own base definition. A method with the same
      // name that is not virtual is also skipped.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_DrawingElementVisitor)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No matching override was found, so the caller leaves this slot's delegate null.
    return false;
  }

  /// <summary>
  /// Called from native code with an element pointer. The wrapper is created with ownership false,
  /// so disposing or finalizing it never deletes the native element.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(IntPtr theElement) {
    Apply(new ModelData_DrawingAngularDimension(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr theElement) {
    Apply(new ModelData_DrawingArcLengthDimension(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_2(IntPtr theElement) {
    Apply(new ModelData_DrawingBandContour(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_3(IntPtr theElement) {
    Apply(new ModelData_DrawingCurveSet(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_4(IntPtr theElement) {
    Apply(new ModelData_DrawingDatum(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_5(IntPtr theElement) {
    Apply(new ModelData_DrawingDiametricDimension(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_6(IntPtr theElement) {
    Apply(new ModelData_DrawingFeatureControlFrame(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_7(IntPtr theElement) {
    Apply(new ModelData_DrawingHatch(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_8(IntPtr theElement) {
    Apply(new ModelData_DrawingLeader(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_9(IntPtr theElement) {
    Apply(new ModelData_DrawingLinearDimension(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_10(IntPtr theElement) {
    Apply(new ModelData_DrawingPiecewiseContour(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_11(IntPtr theElement) {
    Apply(new ModelData_DrawingPointSet(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_12(IntPtr theElement) {
    Apply(new ModelData_DrawingRadialDimension(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_13(IntPtr theElement) {
    Apply(new ModelData_DrawingSurfaceFinish(theElement, false));
  }

  private void SwigDirectorMethodApply__SWIG_14(IntPtr theElement) {
    Apply(new ModelData_DrawingTable(theElement, false));
  }

  /// <summary>
  /// The last director method, for slot 15, dispatches text elements.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_15(IntPtr theElement) {
    Apply(new ModelData_DrawingText(theElement, false));
  }

  /// <summary>
  /// Single-parameter signatures used by SwigDerivedClassHasMethod. The index of each array matches
  /// its delegate slot and director method, so any change to the overloads must keep all three in
  /// the same order.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_DrawingAngularDimension) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_DrawingArcLengthDimension) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_DrawingBandContour) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_DrawingCurveSet) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_DrawingDatum) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ModelData_DrawingDiametricDimension) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ModelData_DrawingFeatureControlFrame) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ModelData_DrawingHatch) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ModelData_DrawingLeader) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ModelData_DrawingLinearDimension) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(ModelData_DrawingPiecewiseContour) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ModelData_DrawingPointSet) };
  private static Type[] swigMethodTypes12 = new Type[] { typeof(ModelData_DrawingRadialDimension) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(ModelData_DrawingSurfaceFinish) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(ModelData_DrawingTable) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(ModelData_DrawingText) };
}

}
