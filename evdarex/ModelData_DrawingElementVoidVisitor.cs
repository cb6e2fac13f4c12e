/*
 * Wraps a native drawing-element visitor so that .NET code can subclass it and receive one
 * callback per drawing element kind, through sixteen Apply overloads. Calls made from managed code
 * go to the native object through EvdaRexCorePINVOKE, using one of two native entry points
 * depending on whether the runtime type overrides that overload. The parameterless constructor
 * creates and owns the native object and then connects callbacks. Reflection finds the overridden
 * overloads, a delegate is built for each, and all sixteen slots are handed to native code. Native
 * calls then arrive in the private callback methods, which wrap the raw element pointer without
 * ownership and dispatch to the virtual Apply. Overload n, swigMethodTypes n, swigDelegate n and
 * callback n must stay aligned by index.
 */
namespace evdarex
{

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingElementVoidVisitor : ModelData_DrawingElementVisitor {
  /// <summary>
  /// Holds the pointer to the native object as this derived type, separately from the upcast
  /// pointer handed to the base class; Dispose zeroes it before passing on to the base.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each field holds the callback given to native code for one overload. Keeping it referenced
  /// from this object stops the garbage collector from reclaiming a delegate whose function pointer
  /// native code may still call. A slot stays null when the runtime type does not override the
  /// matching overload.
  /// </summary>
  private SwigDelegateModelData_DrawingElementVoidVisitor_0 swigDelegate0;
  private SwigDelegateModelData_DrawingElementVoidVisitor_1 swigDelegate1;
  private SwigDelegateModelData_DrawingElementVoidVisitor_2 swigDelegate2;
  private SwigDelegateModelData_DrawingElementVoidVisitor_3 swigDelegate3;
  private SwigDelegateModelData_DrawingElementVoidVisitor_4 swigDelegate4;
  private SwigDelegateModelData_DrawingElementVoidVisitor_5 swigDelegate5;
  private SwigDelegateModelData_DrawingElementVoidVisitor_6 swigDelegate6;
  private SwigDelegateModelData_DrawingElementVoidVisitor_7 swigDelegate7;
  private SwigDelegateModelData_DrawingElementVoidVisitor_8 swigDelegate8;
  private SwigDelegateModelData_DrawingElementVoidVisitor_9 swigDelegate9;
  private SwigDelegateModelData_DrawingElementVoidVisitor_10 swigDelegate10;
  private SwigDelegateModelData_DrawingElementVoidVisitor_11 swigDelegate11;
  private SwigDelegateModelData_DrawingElementVoidVisitor_12 swigDelegate12;
  private SwigDelegateModelData_DrawingElementVoidVisitor_13 swigDelegate13;
  private SwigDelegateModelData_DrawingElementVoidVisitor_14 swigDelegate14;
  private SwigDelegateModelData_DrawingElementVoidVisitor_15 swigDelegate15;

  /// <summary>
  /// All sixteen delegate types share one shape: a single raw pointer to the visited native element
  /// and no return value.
  /// </summary>
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_0(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_1(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_2(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_3(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_4(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_5(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_6(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_7(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_8(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_9(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_10(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_11(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_12(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_13(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_14(IntPtr arg0);
  public delegate void SwigDelegateModelData_DrawingElementVoidVisitor_15(IntPtr arg0);

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes the native
  /// object. This constructor does not call SwigDirectorConnect, so no callbacks are registered by
  /// it.
  /// </summary>
  public ModelData_DrawingElementVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of failing
  /// here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_DrawingElementVoidVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. Ownership is dropped first so that the
  /// Dispose below only detaches the wrapper and skips deletion. A wrapper that never owned its
  /// object throws ApplicationException, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingElementVoidVisitor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      // HandleRef is a struct, so this copy keeps the pointer after Dispose zeroes swigCPtr.
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Locks on the instance so that concurrent calls cannot both reach the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // The native object is deleted only when this wrapper owns it, but the handle is zeroed
      // either way, which makes any later call skip this block before the base class releases its
      // own state.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingElementVoidVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When the runtime type overrides this overload, the call goes to the native entry point marked
  /// Explicit; otherwise it goes to the ordinary one. A subclass that reaches here through
  /// base.Apply therefore takes the explicit path. A null element is passed as a null pointer via
  /// getCPtr. The other fifteen overloads follow the same pattern with their own index.
  /// </summary>
  public override void Apply(ModelData_DrawingAngularDimension arg0) {
    // SwigDerivedClassHasMethod repeats its reflection scan of the runtime type on every call.
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_0(swigCPtr, ModelData_DrawingAngularDimension.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_0(swigCPtr, ModelData_DrawingAngularDimension.getCPtr(arg0));
    // Any exception left pending by the native call is rethrown here as a managed exception, after
    // the native call has returned.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingArcLengthDimension arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_1(swigCPtr, ModelData_DrawingArcLengthDimension.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_1(swigCPtr, ModelData_DrawingArcLengthDimension.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingBandContour arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_2(swigCPtr, ModelData_DrawingBandContour.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_2(swigCPtr, ModelData_DrawingBandContour.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingCurveSet arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_3(swigCPtr, ModelData_DrawingCurveSet.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_3(swigCPtr, ModelData_DrawingCurveSet.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingDatum arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_4(swigCPtr, ModelData_DrawingDatum.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_4(swigCPtr, ModelData_DrawingDatum.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingDiametricDimension arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_5(swigCPtr, ModelData_DrawingDiametricDimension.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_5(swigCPtr, ModelData_DrawingDiametricDimension.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingFeatureControlFrame arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_6(swigCPtr, ModelData_DrawingFeatureControlFrame.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_6(swigCPtr, ModelData_DrawingFeatureControlFrame.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingHatch arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_7(swigCPtr, ModelData_DrawingHatch.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_7(swigCPtr, ModelData_DrawingHatch.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingLeader arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_8(swigCPtr, ModelData_DrawingLeader.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_8(swigCPtr, ModelData_DrawingLeader.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingLinearDimension arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_9(swigCPtr, ModelData_DrawingLinearDimension.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_9(swigCPtr, ModelData_DrawingLinearDimension.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingPiecewiseContour arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_10(swigCPtr, ModelData_DrawingPiecewiseContour.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_10(swigCPtr, ModelData_DrawingPiecewiseContour.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingPointSet arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes11))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_11(swigCPtr, ModelData_DrawingPointSet.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_11(swigCPtr, ModelData_DrawingPointSet.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingRadialDimension arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes12))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_12(swigCPtr, ModelData_DrawingRadialDimension.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_12(swigCPtr, ModelData_DrawingRadialDimension.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingSurfaceFinish arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes13))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_13(swigCPtr, ModelData_DrawingSurfaceFinish.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_13(swigCPtr, ModelData_DrawingSurfaceFinish.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTable arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes14))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_14(swigCPtr, ModelData_DrawingTable.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_14(swigCPtr, ModelData_DrawingTable.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Last overload, index 15. Another element kind would need its own delegate type, field, type
  /// array, callback and director_connect argument at the next index.
  /// </summary>
  public override void Apply(ModelData_DrawingText arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes15))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_ApplySwigExplicitModelData_DrawingElementVoidVisitor__SWIG_15(swigCPtr, ModelData_DrawingText.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_Apply__SWIG_15(swigCPtr, ModelData_DrawingText.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a native object owned by this wrapper and then registers callbacks. The chained
  /// constructor must run first so that swigCPtr is set before SwigDirectorConnect passes it to
  /// native code.
  /// </summary>
  public ModelData_DrawingElementVoidVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingElementVoidVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Only the overloads the runtime type overrides get a delegate. For a subclass that overrides
  /// just Apply(ModelData_DrawingText), swigDelegate15 is set and the other fifteen arguments below
  /// stay null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_DrawingElementVoidVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_DrawingElementVoidVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_DrawingElementVoidVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_DrawingElementVoidVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_DrawingElementVoidVisitor_4(SwigDirectorMethodApply__SWIG_4);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_DrawingElementVoidVisitor_5(SwigDirectorMethodApply__SWIG_5);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_DrawingElementVoidVisitor_6(SwigDirectorMethodApply__SWIG_6);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_DrawingElementVoidVisitor_7(SwigDirectorMethodApply__SWIG_7);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_DrawingElementVoidVisitor_8(SwigDirectorMethodApply__SWIG_8);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_DrawingElementVoidVisitor_9(SwigDirectorMethodApply__SWIG_9);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_DrawingElementVoidVisitor_10(SwigDirectorMethodApply__SWIG_10);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateModelData_DrawingElementVoidVisitor_11(SwigDirectorMethodApply__SWIG_11);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateModelData_DrawingElementVoidVisitor_12(SwigDirectorMethodApply__SWIG_12);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateModelData_DrawingElementVoidVisitor_13(SwigDirectorMethodApply__SWIG_13);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateModelData_DrawingElementVoidVisitor_14(SwigDirectorMethodApply__SWIG_14);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateModelData_DrawingElementVoidVisitor_15(SwigDirectorMethodApply__SWIG_15);
    // Argument order follows index 0 to 15. A delegate in the wrong position would route native
    // calls for one element kind into another kind's callback.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15);
  }

  /// <summary>
  /// Reports whether the runtime type declares an override of the named method with exactly these
  /// parameter types. Name, parameter count and each parameter type must match exactly, so a method
  /// that takes a base or derived element type does not count.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() gives the runtime subclass rather than this class, and NonPublic is included so
    // overrides of any access level are found.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // A method counts only when it is virtual, declared in a subclass of this class, and
      // declared somewhere other than where the method was first introduced. Example: for
      // MyVisitor overriding Apply(ModelData_DrawingText), DeclaringType is MyVisitor, which is a
      // subclass, and the base definition lies higher up, so the result is true. On a plain
      // ModelData_DrawingElementVoidVisitor the declaring type is this class itself, IsSubclassOf
      // fails, and the result is false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_DrawingElementVoidVisitor)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // False leaves the matching delegate null and sends Apply calls for that overload to the
    // ordinary native entry point.
    return false;
  }

  /// <summary>
  /// Invoked from native code with a pointer to the element being visited. The wrapper is built
  /// with cMemoryOwn false so that it does not take ownership of that element. The virtual Apply
  /// call then reaches the subclass override. Each later callback differs only in element type and
  /// index.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(IntPtr arg0) {
    Apply(new ModelData_DrawingAngularDimension(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr arg0) {
    Apply(new ModelData_DrawingArcLengthDimension(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_2(IntPtr arg0) {
    Apply(new ModelData_DrawingBandContour(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_3(IntPtr arg0) {
    Apply(new ModelData_DrawingCurveSet(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_4(IntPtr arg0) {
    Apply(new ModelData_DrawingDatum(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_5(IntPtr arg0) {
    Apply(new ModelData_DrawingDiametricDimension(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_6(IntPtr arg0) {
    Apply(new ModelData_DrawingFeatureControlFrame(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_7(IntPtr arg0) {
    Apply(new ModelData_DrawingHatch(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_8(IntPtr arg0) {
    Apply(new ModelData_DrawingLeader(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_9(IntPtr arg0) {
    Apply(new ModelData_DrawingLinearDimension(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_10(IntPtr arg0) {
    Apply(new ModelData_DrawingPiecewiseContour(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_11(IntPtr arg0) {
    Apply(new ModelData_DrawingPointSet(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_12(IntPtr arg0) {
    Apply(new ModelData_DrawingRadialDimension(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_13(IntPtr arg0) {
    Apply(new ModelData_DrawingSurfaceFinish(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_14(IntPtr arg0) {
    Apply(new ModelData_DrawingTable(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_15(IntPtr arg0) {
    // Index 15, ModelData_DrawingText, paired with swigDelegate15 and swigMethodTypes15.
    Apply(new ModelData_DrawingText(arg0, false));
  }

  /// <summary>
  /// These are the parameter lists checked by SwigDerivedClassHasMethod, one single-element array
  /// per overload. The array at index n must name the exact parameter type of Apply overload n, or
  /// the override check for that overload returns false.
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
