/*
 * Concrete outline visitor whose methods forward to a native implementation unless a managed
 * subclass overrides them. On every call, each override here uses reflection to ask whether the
 * runtime type overrides that overload further, and picks one of two native entry points
 * accordingly. The parameterless constructor creates the native object and connects callbacks for
 * the subclass's overrides. It does this with its own reflection test, delegates and director
 * methods, which hide the private ones of the base. This class keeps its own native pointer beside
 * the upcast pointer held by the base wrapper. Disposal deletes the native object through this
 * class before the base clears its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

/// <summary>
/// Instances of this class can be created directly; subclasses override only the overloads they
/// need.
/// </summary>
public class ModelData_PMIOutlineVoidVisitor : ModelData_PMIOutlineVisitor {
  /// <summary>
  /// Pointer to the native object as this type. The base wrapper holds the pointer returned by the
  /// upcast call, so each level passes its own pointer to its native functions.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Does not connect callbacks; only the parameterless constructor does that.
  /// </summary>
  public ModelData_PMIOutlineVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIOutlineVoidVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns this class's pointer, not the base one. Clearing the shared flag first keeps both
  /// Dispose levels from deleting the native object.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMIOutlineVoidVisitor obj) {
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
  /// Deletes through this class's native function first. The base Dispose then finds the flag
  /// already false and only zeroes its own handle, so the native object is freed once. Re-entering
  /// lock(this) in base.Dispose on the same thread is allowed by Monitor.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIOutlineVoidVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Reflection runs on each call. When a subclass overrides this overload the explicit native
  /// entry point is used, otherwise the ordinary one. Both receive this class's pointer, and a null
  /// outline is passed as a zero handle.
  /// </summary>
  public override void Apply(ModelData_PMIPolyOutline theOutline) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_ApplySwigExplicitModelData_PMIOutlineVoidVisitor__SWIG_0(swigCPtr, ModelData_PMIPolyOutline.getCPtr(theOutline)); else EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_Apply__SWIG_0(swigCPtr, ModelData_PMIPolyOutline.getCPtr(theOutline));
  }

  public override void Apply(ModelData_PMIPoly2dOutline theOutline) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_ApplySwigExplicitModelData_PMIOutlineVoidVisitor__SWIG_1(swigCPtr, ModelData_PMIPoly2dOutline.getCPtr(theOutline)); else EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_Apply__SWIG_1(swigCPtr, ModelData_PMIPoly2dOutline.getCPtr(theOutline));
  }

  public override void Apply(ModelData_PMICurveOutline theOutline) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_ApplySwigExplicitModelData_PMIOutlineVoidVisitor__SWIG_2(swigCPtr, ModelData_PMICurveOutline.getCPtr(theOutline)); else EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_Apply__SWIG_2(swigCPtr, ModelData_PMICurveOutline.getCPtr(theOutline));
  }

  public override void Apply(ModelData_PMICurve2dOutline theOutline) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_ApplySwigExplicitModelData_PMIOutlineVoidVisitor__SWIG_3(swigCPtr, ModelData_PMICurve2dOutline.getCPtr(theOutline)); else EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_Apply__SWIG_3(swigCPtr, ModelData_PMICurve2dOutline.getCPtr(theOutline));
  }

  /// <summary>
  /// Chooses between the two native entry points the same way as Apply and returns the native bool
  /// unchanged.
  /// </summary>
  public override bool VisitEnter(ModelData_PMICompositeOutline theOutline) {
    bool returnValue = SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes4) ? EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_VisitEnterSwigExplicitModelData_PMIOutlineVoidVisitor(swigCPtr, ModelData_PMICompositeOutline.getCPtr(theOutline)) : EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_VisitEnter(swigCPtr, ModelData_PMICompositeOutline.getCPtr(theOutline));
    return returnValue;
  }

  public override void VisitLeave(ModelData_PMICompositeOutline theOutline) {
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes5)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_VisitLeaveSwigExplicitModelData_PMIOutlineVoidVisitor(swigCPtr, ModelData_PMICompositeOutline.getCPtr(theOutline)); else EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_VisitLeave(swigCPtr, ModelData_PMICompositeOutline.getCPtr(theOutline));
  }

  /// <summary>
  /// Chains to the pointer constructor, which reaches the base's pointer constructor, so the base's
  /// callback hookup never runs for this type. Callbacks are connected only by the call below,
  /// against this class's native object.
  /// </summary>
  public ModelData_PMIOutlineVoidVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIOutlineVoidVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Creates delegates only for overloads a subclass overrides, so a plain instance of this class
  /// passes six nulls.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_PMIOutlineVoidVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_PMIOutlineVoidVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_PMIOutlineVoidVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_PMIOutlineVoidVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_PMIOutlineVoidVisitor_4(SwigDirectorMethodVisitEnter);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_PMIOutlineVoidVisitor_5(SwigDirectorMethodVisitLeave);
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// The declaring type must be a strict subclass of this class, so the overrides written here
  /// never count and only a further derived class does. Example: for a plain instance,
  /// Apply(ModelData_PMIPolyOutline) is declared here, IsSubclassOf fails and the result is false.
  /// For MyVisitor overriding it, the DeclaringType MyVisitor differs from the base definition's
  /// ModelData_PMIOutlineVisitor, so the result is true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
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
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PMIOutlineVoidVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Wraps a non-zero pointer in a new wrapper with the ownership flag set and calls the virtual
  /// Apply, which lands in the subclass override.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(global::System.IntPtr theOutline) {
    Apply((theOutline == IntPtr.Zero) ? null : new ModelData_PMIPolyOutline(theOutline, true));
  }

  private void SwigDirectorMethodApply__SWIG_1(global::System.IntPtr theOutline) {
    Apply((theOutline == IntPtr.Zero) ? null : new ModelData_PMIPoly2dOutline(theOutline, true));
  }

  private void SwigDirectorMethodApply__SWIG_2(global::System.IntPtr theOutline) {
    Apply((theOutline == IntPtr.Zero) ? null : new ModelData_PMICurveOutline(theOutline, true));
  }

  private void SwigDirectorMethodApply__SWIG_3(global::System.IntPtr theOutline) {
    Apply((theOutline == IntPtr.Zero) ? null : new ModelData_PMICurve2dOutline(theOutline, true));
  }

  /// <summary>
  /// The subclass's answer is returned to the native caller as is.
  /// </summary>
  private bool SwigDirectorMethodVisitEnter(global::System.IntPtr theOutline) {
    return VisitEnter((theOutline == IntPtr.Zero) ? null : new ModelData_PMICompositeOutline(theOutline, true));
  }

  private void SwigDirectorMethodVisitLeave(global::System.IntPtr theOutline) {
    VisitLeave((theOutline == IntPtr.Zero) ? null : new ModelData_PMICompositeOutline(theOutline, true));
  }

  /// <summary>
  /// Same signature tables as in the base class; they are redeclared because the base ones are
  /// private.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ModelData_PMIPolyOutline) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ModelData_PMIPoly2dOutline) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ModelData_PMICurveOutline) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ModelData_PMICurve2dOutline) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ModelData_PMICompositeOutline) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(ModelData_PMICompositeOutline) };
    /// <summary>
    /// These delegate types are distinct from the base class's and match the signature of this
    /// class's connect function.
    /// </summary>
    public delegate void SwigDelegateModelData_PMIOutlineVoidVisitor_0(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVoidVisitor_1(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVoidVisitor_2(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVoidVisitor_3(IntPtr theOutline);
    public delegate bool SwigDelegateModelData_PMIOutlineVoidVisitor_4(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVoidVisitor_5(IntPtr theOutline);
  /// <summary>
  /// Held in fields so the delegates stay referenced while the native object may call them.
  /// </summary>
  private SwigDelegateModelData_PMIOutlineVoidVisitor_0 swigDelegate0;
  private SwigDelegateModelData_PMIOutlineVoidVisitor_1 swigDelegate1;
  private SwigDelegateModelData_PMIOutlineVoidVisitor_2 swigDelegate2;
  private SwigDelegateModelData_PMIOutlineVoidVisitor_3 swigDelegate3;
  private SwigDelegateModelData_PMIOutlineVoidVisitor_4 swigDelegate4;
  private SwigDelegateModelData_PMIOutlineVoidVisitor_5 swigDelegate5;
}

}
