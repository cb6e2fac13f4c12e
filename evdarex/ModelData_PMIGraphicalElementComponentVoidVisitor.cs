/*
 * Wraps a native visitor over the three PMI graphical element component kinds (outlined, text,
 * triangulated) so that a C# subclass can override any of the Apply overloads. The parameterless
 * constructor creates an owned native object and then calls SwigDirectorConnect. That method uses
 * reflection to find which overloads the runtime subclass overrides and passes a delegate for each
 * of them to the native side. Native callbacks enter through the private SwigDirectorMethodApply
 * methods, which wrap the pointer and call the virtual Apply. A C# call to Apply picks the
 * SwigExplicit native entry when the overload is overridden and the plain entry otherwise.
 * swigCPtr is shared by every call and is cleared by Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// The base receives the pointer returned by the native upcast call, while this class keeps the
/// original cPtr in its own swigCPtr; cMemoryOwn is passed on to decide whether Dispose deletes the
/// native object.
/// </summary>
public class ModelData_PMIGraphicalElementComponentVoidVisitor : ModelData_PMIGraphicalElementComponentVisitor { private HandleRef swigCPtr; public ModelData_PMIGraphicalElementComponentVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) { swigCPtr = new HandleRef(this, cPtr); }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElementComponentVoidVisitor obj)
  {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIGraphicalElementComponentVoidVisitor obj)
  {
    if (obj != null)
    {
      // After a first successful release swigCMemOwn is false, so releasing the same object a
      // second time throws.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing ownership before Dispose makes Dispose zero the handle without deleting, so the
      // returned pointer stays usable by its new owner.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    }
    else
    {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing)
  {
    // Locking the instance keeps concurrent Dispose calls from both deleting the native object.
    lock(this) {
      // A zero handle means the object was already disposed or released, so only base.Dispose
      // runs.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_csharp(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }




  /** Handles a 2D outline-based component of PMI graphical element. */
  public override void Apply(ModelData_PMIOutlinedComponent theComponent) {
    // Example: with a subclass overriding Apply(ModelData_PMIOutlinedComponent), a call here takes
    // the SwigExplicit entry; on a plain instance it takes Apply__SWIG_0.
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_ApplySwigExplicitModelData_PMIGraphicalElementComponentVoidVisitor__SWIG_0(swigCPtr, ModelData_PMIOutlinedComponent.getCPtr(theComponent));
    else EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_Apply__SWIG_0(swigCPtr, ModelData_PMIOutlinedComponent.getCPtr(theComponent));
  }

  /** Handles a text component of PMI graphical element. */
  public override void Apply(ModelData_PMITextComponent theComponent) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_ApplySwigExplicitModelData_PMIGraphicalElementComponentVoidVisitor__SWIG_1(swigCPtr, ModelData_PMITextComponent.getCPtr(theComponent));
    else EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_Apply__SWIG_1(swigCPtr, ModelData_PMITextComponent.getCPtr(theComponent));
  }

  /** Handles a triangulated component of PMI graphical element. */
  public override void Apply(ModelData_PMITriangulatedComponent theComponent) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2)) EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_ApplySwigExplicitModelData_PMIGraphicalElementComponentVoidVisitor__SWIG_2(swigCPtr, ModelData_PMITriangulatedComponent.getCPtr(theComponent));
    else EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_Apply__SWIG_2(swigCPtr, ModelData_PMITriangulatedComponent.getCPtr(theComponent));
  }

  /// <summary>
  /// Callbacks carry raw pointers, and the director methods below turn them into wrappers.
  /// </summary>
  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_0(IntPtr theComponent);
  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_1(IntPtr theComponent);
  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_2(IntPtr theComponent);

  /// <summary>
  /// These stay null for overloads the subclass does not override; keeping them in fields keeps the
  /// delegates reachable while native code holds them.
  /// </summary>
  private SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_0 swigDelegate0;
  private SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_1 swigDelegate1;
  private SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_2 swigDelegate2;

  /// <summary>
  /// Exact parameter-type lists that pick one Apply overload in SwigDerivedClassHasMethod.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_PMIOutlinedComponent) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PMITextComponent) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_PMITriangulatedComponent) };
  /// <summary>
  /// Only this constructor connects callbacks; wrappers built from an existing pointer never
  /// receive them.
  /// </summary>
  public ModelData_PMIGraphicalElementComponentVoidVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_PMIGraphicalElementComponentVoidVisitor_2(SwigDirectorMethodApply__SWIG_2);
    // Null delegates are passed for overloads that are not overridden.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // GetType() returns the runtime subclass, so overrides declared there are included.
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
      if (parameterInfos.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameterInfos.Length; i++) {
        if (parameterInfos[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      // For a subclass that overrides Apply(ModelData_PMITextComponent), the match is declared in
      // that subclass, whose base definition lies elsewhere, so this is true; on this class itself
      // IsSubclassOf fails, and a method hidden with new is its own base definition.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PMIGraphicalElementComponentVoidVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodApply__SWIG_0(IntPtr theComponent) {
    // A zero pointer becomes a null argument; otherwise the new wrapper is marked as owning the
    // component, so disposing it deletes that native object.
    Apply((theComponent == IntPtr.Zero) ? null : new ModelData_PMIOutlinedComponent(theComponent, true));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr theComponent) {
    Apply((theComponent == IntPtr.Zero) ? null : new ModelData_PMITextComponent(theComponent, true));
  }

  private void SwigDirectorMethodApply__SWIG_2(IntPtr theComponent) {
    Apply((theComponent == IntPtr.Zero) ? null : new ModelData_PMITriangulatedComponent(theComponent, true));
  }

}
}
