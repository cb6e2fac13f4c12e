/*
 * Abstract visitor over PMI outline kinds whose calls can come from native code. A managed
 * subclass overrides the four Apply overloads and the VisitEnter/VisitLeave pair for composite
 * outlines. The parameterless constructor creates a native peer and hands it delegates for only
 * the methods the subclass overrides. Native calls arrive as raw pointers through those delegates,
 * are wrapped in the matching managed outline type and are dispatched to the virtual methods. The
 * native handle and its ownership flag are shared with derived wrappers, and Dispose, the
 * finalizer and swigRelease all end in Dispose(bool), which deletes the native peer at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public abstract class ModelData_PMIOutlineVisitor : IDisposable {
  public abstract void Apply(ModelData_PMIPolyOutline theOutline);

  public abstract void Apply(ModelData_PMIPoly2dOutline theOutline);

  public abstract void Apply(ModelData_PMICurveOutline theOutline);

  public abstract void Apply(ModelData_PMICurve2dOutline theOutline);

  /// <summary>
  /// Composite outlines get an enter/leave pair instead of a single Apply. The bool from VisitEnter
  /// is handed back to the native caller through the fifth delegate.
  /// </summary>
  public abstract bool VisitEnter(ModelData_PMICompositeOutline theOutline);

  public abstract void VisitLeave(ModelData_PMICompositeOutline theOutline);
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable while a P/Invoke call
  /// that receives it is running; it is zeroed once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object; protected so derived
  /// wrappers' Dispose and swigRelease can read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_PMIOutlineVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMIOutlineVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The flag is cleared before Dispose, so
  /// Dispose only zeroes the handle without deleting, and the pointer captured beforehand is
  /// returned. A non-owning wrapper throws; null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_PMIOutlineVisitor obj) {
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
  /// The finalizer passes false, yet the native peer is still deleted if this wrapper owns it.
  /// </summary>
  ~ModelData_PMIOutlineVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from both deleting. After the first run
  /// the handle is zero, so later calls do nothing. A non-owning wrapper only forgets the pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIOutlineVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Because the class is abstract, only subclasses reach this constructor. Unlike the pointer
  /// constructor it connects director callbacks, so wrappers built around an existing pointer
  /// receive no native callbacks.
  /// </summary>
  public ModelData_PMIOutlineVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIOutlineVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds a delegate only for each method the runtime type overrides; the rest stay null and are
  /// passed as null. Storing the delegates in fields keeps them referenced for the wrapper's
  /// lifetime, since a native function pointer alone does not stop a managed delegate from being
  /// collected.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_PMIOutlineVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_PMIOutlineVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_PMIOutlineVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_PMIOutlineVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_PMIOutlineVisitor_4(SwigDirectorMethodVisitEnter);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_PMIOutlineVisitor_5(SwigDirectorMethodVisitLeave);
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIOutlineVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5);
  }

  /// <summary>
  /// Scans every instance method of the runtime type. It returns true only for a virtual method
  /// with this name and exactly these parameter types that is declared in a strict subclass and is
  /// not the original declaration. Example: MyVisitor overriding Apply(ModelData_PMIPolyOutline)
  /// has DeclaringType MyVisitor while its base definition is declared here, so the result is true;
  /// the abstract declaration itself fails IsSubclassOf.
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
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PMIOutlineVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodApply__SWIG_0(global::System.IntPtr theOutline) {
    // A zero pointer becomes a null argument. Any other pointer gets a new wrapper created with
    // the ownership flag set to true.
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

  private bool SwigDirectorMethodVisitEnter(global::System.IntPtr theOutline) {
    return VisitEnter((theOutline == IntPtr.Zero) ? null : new ModelData_PMICompositeOutline(theOutline, true));
  }

  private void SwigDirectorMethodVisitLeave(global::System.IntPtr theOutline) {
    VisitLeave((theOutline == IntPtr.Zero) ? null : new ModelData_PMICompositeOutline(theOutline, true));
  }

  /// <summary>
  /// Signature tables used to look up overrides; index n matches delegate n and the director method
  /// in the same position. The last two are identical because VisitEnter and VisitLeave take the
  /// same type and differ only by name.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ModelData_PMIPolyOutline) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ModelData_PMIPoly2dOutline) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ModelData_PMICurveOutline) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ModelData_PMICurve2dOutline) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ModelData_PMICompositeOutline) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(ModelData_PMICompositeOutline) };
    /// <summary>
    /// Callback signatures take raw pointers; only the fifth returns a value, the bool from
    /// VisitEnter.
    /// </summary>
    public delegate void SwigDelegateModelData_PMIOutlineVisitor_0(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVisitor_1(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVisitor_2(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVisitor_3(IntPtr theOutline);
    public delegate bool SwigDelegateModelData_PMIOutlineVisitor_4(IntPtr theOutline);
    public delegate void SwigDelegateModelData_PMIOutlineVisitor_5(IntPtr theOutline);
  private SwigDelegateModelData_PMIOutlineVisitor_0 swigDelegate0;
  private SwigDelegateModelData_PMIOutlineVisitor_1 swigDelegate1;
  private SwigDelegateModelData_PMIOutlineVisitor_2 swigDelegate2;
  private SwigDelegateModelData_PMIOutlineVisitor_3 swigDelegate3;
  private SwigDelegateModelData_PMIOutlineVisitor_4 swigDelegate4;
  private SwigDelegateModelData_PMIOutlineVisitor_5 swigDelegate5;
}

}
