/*
 * Gives the attribute visitor concrete Apply methods that forward to a native default
 * implementation, so a subclass may override only the overloads it needs. It repeats the callback
 * setup of its base at this level. Reflection decides which overloads a subclass overrides, those
 * get callback delegates, and each Apply picks a native entry point depending on whether an
 * override exists. Its own handle and the base handle refer to the same native visitor.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingElementAttributeVoidVisitor : ModelData_DrawingElementAttributeVisitor {
  private HandleRef swigCPtr;
  public delegate void SwigDelegateModelData_DrawingElementAttributeVoidVisitor_0(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_DrawingElementAttributeVoidVisitor_1(IntPtr theAttribute);

  /// <summary>
  /// This constructor reaches the base through its pointer constructor, so the base's reflection
  /// and connect steps do not run; only the ones here do.
  /// </summary>
  public ModelData_DrawingElementAttributeVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttributeVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingElementAttributeVoidVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingElementAttributeVoidVisitor obj) {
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

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The shared flag is cleared before the native delete, so the base Dispose that follows
        // only zeroes its own handle instead of deleting a second time.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingElementAttributeVoidVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void Apply(ModelData_DrawingDimensionToleranceAttribute theAttribute) {
    // If an override exists, a call that reaches this method comes from the subclass calling
    // base.Apply. It therefore goes to the explicit native entry and is not dispatched back to the
    // override. Without an override, the plain native Apply is used. The reflection check runs on
    // every call.
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttributeVoidVisitor_ApplySwigExplicitModelData_DrawingElementAttributeVoidVisitor__SWIG_0(swigCPtr, ModelData_DrawingDimensionToleranceAttribute.getCPtr(theAttribute));
    else EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttributeVoidVisitor_Apply__SWIG_0(swigCPtr, ModelData_DrawingDimensionToleranceAttribute.getCPtr(theAttribute));
  }

  public override void Apply(ModelData_DrawingDisplayOrderAttribute theAttribute) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttributeVoidVisitor_ApplySwigExplicitModelData_DrawingElementAttributeVoidVisitor__SWIG_1(swigCPtr, ModelData_DrawingDisplayOrderAttribute.getCPtr(theAttribute));
    else EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttributeVoidVisitor_Apply__SWIG_1(swigCPtr, ModelData_DrawingDisplayOrderAttribute.getCPtr(theAttribute));
  }

  public ModelData_DrawingElementAttributeVoidVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingElementAttributeVoidVisitor_csharp(), true) {
    // With no subclass overrides, as for a plain instance of this class, both delegates stay null.
    SwigDirectorConnect();
  }

  private SwigDelegateModelData_DrawingElementAttributeVoidVisitor_0 swigDelegate0;
  private SwigDelegateModelData_DrawingElementAttributeVoidVisitor_1 swigDelegate1;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_DrawingElementAttributeVoidVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_DrawingElementAttributeVoidVisitor_1(SwigDirectorMethodApply__SWIG_1);
    // Registering on this class's handle uses the connect entry for this type rather than the base
    // one.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttributeVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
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
      // Compared against this class, so overrides must live in a type derived from it; an Apply
      // defined here does not count, since a type is not its own subclass.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_DrawingElementAttributeVoidVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodApply__SWIG_0(IntPtr theAttribute) {
    // Called from native code; the new wrapper owns the attribute pointer, and a zero pointer is
    // passed on as null.
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_DrawingDimensionToleranceAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_DrawingDisplayOrderAttribute(theAttribute, true));
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_DrawingDimensionToleranceAttribute) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_DrawingDisplayOrderAttribute) };
}

}
