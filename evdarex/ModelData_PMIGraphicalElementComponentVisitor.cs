/*
 * Lets native code call back into managed code when a graphical PMI component is visited. A
 * subclass overrides the Apply overloads for outlined, text and triangulated components. The
 * parameterless constructor creates the native visitor and then connects a delegate for each
 * overload the subclass overrides. Each delegate receives a raw pointer, wraps it in the matching
 * managed type and forwards it to Apply.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Processes a PMI graphical element component.
/// </summary> 
public abstract class ModelData_PMIGraphicalElementComponentVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVisitor_0(IntPtr theComponent);
  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVisitor_1(IntPtr theComponent);
  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVisitor_2(IntPtr theComponent);
  /// <summary>
  /// The delegates are kept in fields so they stay reachable while native code holds their callback
  /// pointers. Local variables would let the garbage collector reclaim them.
  /// </summary>
  private SwigDelegateModelData_PMIGraphicalElementComponentVisitor_0 swigDelegate0;
  private SwigDelegateModelData_PMIGraphicalElementComponentVisitor_1 swigDelegate1;
  private SwigDelegateModelData_PMIGraphicalElementComponentVisitor_2 swigDelegate2;

  /// <summary>
  /// Callback for processing the PMI outlined component.
  /// </summary>
  /// <param name="theComponent">PMI outlined component.</param>
  public abstract void Apply(ModelData_PMIOutlinedComponent theComponent);

  /// <summary>
  /// Callback for processing the PMI text component.
  /// </summary>
  /// <param name="theComponent">PMI text component.</param>
  public abstract void Apply(ModelData_PMITextComponent theComponent);

  /// <summary>
  /// Callback for processing the PMI triangulated component.
  /// </summary>
  /// <param name="theComponent">PMI triangulated component.</param>
  public abstract void Apply(ModelData_PMITriangulatedComponent theComponent);

  public ModelData_PMIGraphicalElementComponentVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElementComponentVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMIGraphicalElementComponentVisitor obj) {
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

  ~ModelData_PMIGraphicalElementComponentVisitor() {
    Dispose(false);
  }

  /// <summary>
  /// Destroys the instance of the PMI graphical element component visitor.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIGraphicalElementComponentVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Connecting must come after the chained constructor, because it needs the native handle that
  /// constructor stores.
  /// </summary>
  public ModelData_PMIGraphicalElementComponentVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIGraphicalElementComponentVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Checks each overload by its parameter list and builds a delegate only where the runtime type
  /// overrides it. All three delegate fields, set or not, are then passed to the native connect
  /// call.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_PMIGraphicalElementComponentVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_PMIGraphicalElementComponentVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_PMIGraphicalElementComponentVisitor_2(SwigDirectorMethodApply__SWIG_2);
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElementComponentVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Returns true only for a virtual method with the given name and exactly the given parameter
  /// types. Its declaring type must be a subclass, and its base definition must lie elsewhere,
  /// which marks an override. Example: a subclass overriding Apply(ModelData_PMITextComponent)
  /// matches swigMethodTypes1, since the method is declared in that subclass and its base
  /// definition here.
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
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PMIGraphicalElementComponentVisitor)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodApply__SWIG_0(IntPtr theComponent) {
    // A zero pointer reaches Apply as null. Otherwise the component is wrapped with its ownership
    // flag set to true.
    Apply((theComponent == IntPtr.Zero) ? null : new ModelData_PMIOutlinedComponent(theComponent, true));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr theComponent) {
    Apply((theComponent == IntPtr.Zero) ? null : new ModelData_PMITextComponent(theComponent, true));
  }

  private void SwigDirectorMethodApply__SWIG_2(IntPtr theComponent) {
    Apply((theComponent == IntPtr.Zero) ? null : new ModelData_PMITriangulatedComponent(theComponent, true));
  }

  /// <summary>
  /// Parameter lists that identify each Apply overload. Their order pairs with delegates 0, 1 and 2
  /// in SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_PMIOutlinedComponent) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PMITextComponent) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_PMITriangulatedComponent) };
}

}
