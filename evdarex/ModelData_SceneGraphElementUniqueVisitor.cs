/*
 * Wraps a native decorator that forwards scene graph callbacks to a wrapped
 * ModelData_Model.ElementVisitor. Every native call goes through EvdaRexCorePINVOKE on the pointer
 * held in swigCPtr. Building from a visitor creates the native object, then registers managed
 * callbacks only for methods that a managed subclass overrides, so native traversal can reach
 * those overrides. Each Apply, VisitEnter and VisitLeave uses the same reflection test to choose
 * between two native entry points. Disposal deletes the native object only while this wrapper owns
 * it, then passes on to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
/// <summary>
/// <para>This visitor provides the unique visiting of the scene graph elements by the SceneGraphElement::Accept(visitor) method.</para>
/// <para>It helps to decorate any ModelData_Model.ElementVisitor derived class to prevent double visiting of the same scene graph element by visitor, for example, if there are two references to the same Part.
/// If so, ModelData_Model.ElementVisitor.Apply(ModelData_Part) of the source visitor will be called
/// twice if no decorator to the source visitor is provided and once if so.</para>
/// </summary>
public class ModelData_SceneGraphElementUniqueVisitor : ModelData_SceneGraphElementVisitorDecorator {
  /// <summary>
  /// Pointer to the native object as this exact type; the base constructor is given the upcast
  /// pointer instead, so each class level keeps its own view of the same object.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Delegates are kept in fields so the garbage collector cannot reclaim them while native code
  /// may still call them; each stays null when its method is not overridden.
  /// </summary>
  private SwigDelegateModelData_SceneGraphElementUniqueVisitor_0 swigDelegate0;
  private SwigDelegateModelData_SceneGraphElementUniqueVisitor_1 swigDelegate1;
  private SwigDelegateModelData_SceneGraphElementUniqueVisitor_2 swigDelegate2;
  private SwigDelegateModelData_SceneGraphElementUniqueVisitor_3 swigDelegate3;
  private SwigDelegateModelData_SceneGraphElementUniqueVisitor_4 swigDelegate4;

  /// <summary>
  /// Wraps an existing native pointer without registering callbacks; cMemoryOwn decides whether
  /// Dispose deletes the native object.
  /// </summary>
  public ModelData_SceneGraphElementUniqueVisitor(nint cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native calls receive a null pointer instead of a
  /// managed NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(ModelData_SceneGraphElementUniqueVisitor obj) {	
    if (obj != null) {		
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Hands ownership to the caller: the flag is cleared before Dispose, so Dispose only zeroes the
  /// handle, and the returned handle still points at the live native object.
  /// </summary>
  public static HandleRef swigRelease(ModelData_SceneGraphElementUniqueVisitor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps an explicit Dispose and the finalizer from deleting twice, and zeroing the
  /// handle makes any later call a no-op before the base level releases its own state.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_SceneGraphElementUniqueVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// <para>Constructor.</para>
  /// <para>@theRef Handle to ModelData_Model.ElementVisitor that should be decorated.</para>
  /// </summary>
  public ModelData_SceneGraphElementUniqueVisitor(ModelData_Model.ElementVisitor theRef) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_SceneGraphElementUniqueVisitor_csharp(ModelData_Model.ElementVisitor.getCPtr(theRef)), true) {
    // Native construction errors are held as pending and rethrown here, before callbacks are
    // registered on an object that failed to build.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// With an override present, the explicit entry point runs the native class's own implementation;
  /// the virtual one would dispatch through the registered callback back into the override, so a
  /// subclass calling base.Apply would recurse.
  /// </summary>
  public override void Apply(ModelData_Part thePart) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_ApplySwigExplicitModelData_SceneGraphElementUniqueVisitor(swigCPtr, ModelData_Part.getCPtr(thePart)); else EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_Apply(swigCPtr, ModelData_Part.getCPtr(thePart));
  }

  public override bool VisitEnter(ModelData_Assembly theAssembly) {
    // Same choice as in Apply; the bool comes straight from whichever native entry point runs.
    bool returnValue = SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1) ? EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitEnterSwigExplicitModelData_SceneGraphElementUniqueVisitor__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly)) : EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitEnter__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
    return returnValue;
  }

  public override void VisitLeave(ModelData_Assembly theAssembly) {
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2)) EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitLeaveSwigExplicitModelData_SceneGraphElementUniqueVisitor__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly)); else EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitLeave__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
  }

  public override bool VisitEnter(ModelData_Instance theInstance) {
    bool returnValue = SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3) ? EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitEnterSwigExplicitModelData_SceneGraphElementUniqueVisitor__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance)) : EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitEnter__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
    return returnValue;
  }

  public override void VisitLeave(ModelData_Instance theInstance) {
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4)) EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitLeaveSwigExplicitModelData_SceneGraphElementUniqueVisitor__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance)); else EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_VisitLeave__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
  }

  /// <summary>
  /// Slots are passed positionally, index n pairing swigMethodTypes n with swigDelegate n; methods
  /// not overridden go across as null delegates.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_SceneGraphElementUniqueVisitor_0(SwigDirectorMethodApply);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_SceneGraphElementUniqueVisitor_1(SwigDirectorMethodVisitEnter__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_SceneGraphElementUniqueVisitor_2(SwigDirectorMethodVisitLeave__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_SceneGraphElementUniqueVisitor_3(SwigDirectorMethodVisitEnter__SWIG_1);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_SceneGraphElementUniqueVisitor_4(SwigDirectorMethodVisitLeave__SWIG_1);
    EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElementUniqueVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Scans public and non-public instance methods of the runtime type for one whose name and exact
  /// parameter types match and that overrides a method inherited from above a subclass of this
  /// class.
  /// </summary>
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
      // Example: a subclass MyVisitor overriding Apply(ModelData_Part) gives DeclaringType
      // MyVisitor, a subclass whose base definition lies elsewhere, so true; on a plain instance
      // DeclaringType is this class itself, which IsSubclassOf rejects, so false.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_SceneGraphElementUniqueVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls this with a raw pointer; a zero pointer becomes null, any other becomes a
  /// wrapper marked as owning, and the virtual Apply then reaches the override.
  /// </summary>
  private void SwigDirectorMethodApply(IntPtr thePart) {
    Apply((thePart == IntPtr.Zero) ? null : new ModelData_Part(thePart, true));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_0(IntPtr theAssembly) {
    return VisitEnter((theAssembly == IntPtr.Zero) ? null : new ModelData_Assembly(theAssembly, true));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_0(IntPtr theAssembly) {
    VisitLeave((theAssembly == IntPtr.Zero) ? null : new ModelData_Assembly(theAssembly, true));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_1(IntPtr theInstance) {
    return VisitEnter((theInstance == IntPtr.Zero) ? null : new ModelData_Instance(theInstance, true));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_1(IntPtr theInstance) {
    VisitLeave((theInstance == IntPtr.Zero) ? null : new ModelData_Instance(theInstance, true));
  }

  /// <summary>
  /// Signatures for the reflection test; the Assembly and Instance overloads share a name, so only
  /// these types tell them apart.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ModelData_Part) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ModelData_Assembly) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ModelData_Assembly) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ModelData_Instance) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ModelData_Instance) };
  /// <summary>
  /// Shapes of the callbacks native code invokes; arguments arrive as raw pointers and the bool
  /// results of delegates 1 and 3 go back to native code.
  /// </summary>
  public delegate void SwigDelegateModelData_SceneGraphElementUniqueVisitor_0(nint thePart);
  public delegate bool SwigDelegateModelData_SceneGraphElementUniqueVisitor_1(nint theAssembly);
  public delegate void SwigDelegateModelData_SceneGraphElementUniqueVisitor_2(nint theAssembly);
  public delegate bool SwigDelegateModelData_SceneGraphElementUniqueVisitor_3(nint theInstance);
  public delegate void SwigDelegateModelData_SceneGraphElementUniqueVisitor_4(nint theInstance);
}
}
