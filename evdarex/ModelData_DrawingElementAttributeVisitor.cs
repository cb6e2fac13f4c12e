/*
 * Lets managed subclasses receive native attribute callbacks through two Apply overloads, one per
 * attribute kind. Constructing a subclass creates a native counterpart. Reflection then finds
 * which overloads the subclass overrides, and a delegate is registered with the native side for
 * each one. When native code calls back, the delegate wraps the raw attribute pointer in a managed
 * wrapper and calls the matching Apply.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public abstract class ModelData_DrawingElementAttributeVisitor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Shared with subclasses: Dispose deletes the native visitor only while this is true, and
  /// swigRelease clears it.
  /// </summary>
  protected bool swigCMemOwn;
  public delegate void SwigDelegateModelData_DrawingElementAttributeVisitor_0(IntPtr theAttribute);
  public delegate void SwigDelegateModelData_DrawingElementAttributeVisitor_1(IntPtr theAttribute);

  public ModelData_DrawingElementAttributeVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingElementAttributeVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingElementAttributeVisitor obj) {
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
  /// The finalizer still deletes an owned native visitor; Dispose(true) suppresses the finalizer so
  /// the delete happens only once.
  /// </summary>
  ~ModelData_DrawingElementAttributeVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingElementAttributeVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_DrawingElementAttributeVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingElementAttributeVisitor_csharp(), true) {
    // Must run after the native visitor exists, because the delegates are registered against
    // swigCPtr.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Held in fields so the garbage collector does not free the delegates while native code keeps
  /// pointers to them.
  /// </summary>
  private SwigDelegateModelData_DrawingElementAttributeVisitor_0 swigDelegate0;
  private SwigDelegateModelData_DrawingElementAttributeVisitor_1 swigDelegate1;

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_DrawingElementAttributeVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_DrawingElementAttributeVisitor_1(SwigDirectorMethodApply__SWIG_1);
    // A delegate left null means that overload is not overridden.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingElementAttributeVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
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
      // An override counts only if it is virtual, declared in a subclass, and not the original
      // declaration. For example, an Apply overridden in a class derived from this one passes,
      // while the abstract declaration here fails because a type is not its own subclass.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_DrawingElementAttributeVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodApply__SWIG_0(IntPtr theAttribute) {
    // A zero pointer becomes null; otherwise the wrapper is created as owning, so disposing it
    // deletes the native attribute.
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_DrawingDimensionToleranceAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr theAttribute) {
    Apply((theAttribute == IntPtr.Zero) ? null : new ModelData_DrawingDisplayOrderAttribute(theAttribute, true));
  }

  public abstract void Apply(ModelData_DrawingDimensionToleranceAttribute theAttribute);

  public abstract void Apply(ModelData_DrawingDisplayOrderAttribute theAttribute);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_DrawingDimensionToleranceAttribute) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_DrawingDisplayOrderAttribute) };
}

}
