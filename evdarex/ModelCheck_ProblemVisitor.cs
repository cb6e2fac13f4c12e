/*
 * Wraps a native problem visitor so that managed subclasses can handle each kind of model-check
 * problem. The parameterless constructor creates and owns a native visitor. It then uses
 * reflection to find which of the nine Visit overloads the runtime subclass overrides, and gives
 * the native object one delegate for each overridden overload, leaving the rest null. When native
 * code calls such a delegate, the matching private callback wraps the raw pointer in a managed
 * problem object and calls the virtual Visit, which reaches the override. Managed calls to Visit
 * go into native code, which uses the explicit base entry when an override exists.
 */
using System;
using System.Runtime.InteropServices;


namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Only objects built with the parameterless constructor connect delegates, so wrappers made from
/// an existing pointer never route native calls into managed overrides.
/// </summary>
public class ModelCheck_ProblemVisitor : IDisposable {
  /// <summary>
  /// Native object handle; HandleRef keeps this wrapper reachable for the length of each native
  /// call that receives it, and Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native visitor; swigRelease clears it, and so does the
  /// first Dispose that deletes.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegates given to native code, one per Visit overload, numbered like swigMethodTypes0 to 8.
  /// Storing them in fields keeps them alive as long as this wrapper while native code may still
  /// call them; each stays null when the subclass does not override that overload.
  /// </summary>
  private SwigDelegateModelCheck_ProblemVisitor_0 swigDelegate0;
  private SwigDelegateModelCheck_ProblemVisitor_1 swigDelegate1;
  private SwigDelegateModelCheck_ProblemVisitor_2 swigDelegate2;
  private SwigDelegateModelCheck_ProblemVisitor_3 swigDelegate3;
  private SwigDelegateModelCheck_ProblemVisitor_4 swigDelegate4;
  private SwigDelegateModelCheck_ProblemVisitor_5 swigDelegate5;
  private SwigDelegateModelCheck_ProblemVisitor_6 swigDelegate6;
  private SwigDelegateModelCheck_ProblemVisitor_7 swigDelegate7;
  private SwigDelegateModelCheck_ProblemVisitor_8 swigDelegate8;

  /// <summary>
  /// Wraps an existing pointer; cMemoryOwn decides whether Dispose deletes it, and no delegates are
  /// connected.
  /// </summary>
  public ModelCheck_ProblemVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(ModelCheck_ProblemVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership to the caller. The flag is cleared before Dispose so the native visitor
  /// survives, and the returned HandleRef is a struct copy taken before Dispose zeroes the field.
  /// Throws when this wrapper does not own the memory; null gives a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelCheck_ProblemVisitor obj) {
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
  /// Finalizer path for wrappers never disposed; it still deletes an owned native object.
  /// </summary>
  ~ModelCheck_ProblemVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zero-handle check make repeated calls harmless: only the first call with
  /// ownership deletes the native object, and later calls find a zero handle and do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelCheck_ProblemVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// When a subclass overrides this overload, the explicit native entry runs the base native
  /// behaviour. The plain entry would dispatch through the connected delegate back into the
  /// override, so an override calling base.Visit would recurse. The reflection check runs on every
  /// call.
  /// </summary>
  public virtual void Visit(ModelCheck_CurveContinuityProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_0(swigCPtr, ModelCheck_CurveContinuityProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_0(swigCPtr, ModelCheck_CurveContinuityProblem.getCPtr(arg0));
    // Native failures are recorded as a pending exception and rethrown here so they reach the
    // managed caller.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_PCurveContinuityProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_1(swigCPtr, ModelCheck_PCurveContinuityProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_1(swigCPtr, ModelCheck_PCurveContinuityProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_EdgeToleranceProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_2(swigCPtr, ModelCheck_EdgeToleranceProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_2(swigCPtr, ModelCheck_EdgeToleranceProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_IntersectionProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_3(swigCPtr, ModelCheck_IntersectionProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_3(swigCPtr, ModelCheck_IntersectionProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_OverlapProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_4(swigCPtr, ModelCheck_OverlapProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_4(swigCPtr, ModelCheck_OverlapProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_SizeProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_5(swigCPtr, ModelCheck_SizeProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_5(swigCPtr, ModelCheck_SizeProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_SurfaceContinuityProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_6(swigCPtr, ModelCheck_SurfaceContinuityProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_6(swigCPtr, ModelCheck_SurfaceContinuityProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_TopologyProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes7))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_7(swigCPtr, ModelCheck_TopologyProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_7(swigCPtr, ModelCheck_TopologyProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Visit(ModelCheck_VertexToleranceProblem arg0) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes8))
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_VisitSwigExplicitModelCheck_ProblemVisitor__SWIG_8(swigCPtr, ModelCheck_VertexToleranceProblem.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_Visit__SWIG_8(swigCPtr, ModelCheck_VertexToleranceProblem.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native creation comes first because SwigDirectorConnect passes swigCPtr, which only the
  /// chained constructor sets.
  /// </summary>
  public ModelCheck_ProblemVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelCheck_ProblemVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Example: a subclass that overrides only Visit(ModelCheck_SizeProblem) gets swigDelegate5 set,
  /// and the other eight are passed as null, so only that overload is called back.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelCheck_ProblemVisitor_0(SwigDirectorMethodVisit__SWIG_0);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelCheck_ProblemVisitor_1(SwigDirectorMethodVisit__SWIG_1);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelCheck_ProblemVisitor_2(SwigDirectorMethodVisit__SWIG_2);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelCheck_ProblemVisitor_3(SwigDirectorMethodVisit__SWIG_3);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelCheck_ProblemVisitor_4(SwigDirectorMethodVisit__SWIG_4);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelCheck_ProblemVisitor_5(SwigDirectorMethodVisit__SWIG_5);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelCheck_ProblemVisitor_6(SwigDirectorMethodVisit__SWIG_6);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelCheck_ProblemVisitor_7(SwigDirectorMethodVisit__SWIG_7);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelCheck_ProblemVisitor_8(SwigDirectorMethodVisit__SWIG_8);
    EvdaRexCorePINVOKE.evdarex_ModelCheck_ProblemVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8);
  }

  /// <summary>
  /// Searches the public and non-public instance methods of the runtime type, inherited ones
  /// included, for a method with this name and exactly these parameter types in order.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool typesMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          typesMatch = false;
          break;
        }
      }
      // Accepts only a real override: the method must be virtual, declared in a subclass, and
      // declared in a type other than the one that first introduced it. On a plain
      // ModelCheck_ProblemVisitor every Visit is declared by the class itself, which is not its
      // own subclass, so the result is false.
      if (typesMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelCheck_ProblemVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native callback: a zero pointer becomes null; otherwise a new wrapper is created with
  /// ownership set, so disposing or finalizing it releases what the pointer refers to. The
  /// argument's static type selects the matching virtual Visit overload.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_0(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_CurveContinuityProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_1(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_PCurveContinuityProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_2(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_EdgeToleranceProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_3(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_IntersectionProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_4(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_OverlapProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_5(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_SizeProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_6(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_SurfaceContinuityProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_7(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_TopologyProblem(arg0, true));
  }

  private void SwigDirectorMethodVisit__SWIG_8(IntPtr arg0) {
    Visit((arg0 == IntPtr.Zero) ? null : new ModelCheck_VertexToleranceProblem(arg0, true));
  }

  // Create an array of Type objects to represent the parameters of the method
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelCheck_CurveContinuityProblem) };
  /// <summary>
  /// The number in each name links the array to the delegate field, the callback and the native
  /// entry points that carry the same number.
  /// </summary>
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelCheck_PCurveContinuityProblem) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelCheck_EdgeToleranceProblem) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelCheck_IntersectionProblem) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelCheck_OverlapProblem) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ModelCheck_SizeProblem) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ModelCheck_SurfaceContinuityProblem) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ModelCheck_TopologyProblem) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ModelCheck_VertexToleranceProblem) };
  /// <summary>
  /// Callback shape given to native code: one raw pointer to the problem being visited, with no
  /// return value.
  /// </summary>
  public delegate void SwigDelegateModelCheck_ProblemVisitor_0(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_1(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_2(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_3(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_4(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_5(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_6(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_7(IntPtr arg0);
  public delegate void SwigDelegateModelCheck_ProblemVisitor_8(IntPtr arg0);
}

}
