/*
 * Wraps a native visitor decorator that holds another ModelData_Model.ElementVisitor, the base of
 * ModelData_SceneGraphElementUniqueVisitor. Creating it from a visitor builds the native object,
 * checks for a pending native exception, and then hands native code delegates for whichever of the
 * five visit methods a managed subclass overrides. Calls made from managed code pick a native
 * entry point by that same override test, while calls from native code arrive through the private
 * callback methods as raw pointers wrapped in new managed objects. Ownership of the native object
 * decides whether disposal deletes it.
 */
using System;
using System.Runtime.InteropServices;
namespace evdarex {
public class ModelData_SceneGraphElementVisitorDecorator : ModelData_Model.ElementVisitor {
  /// <summary>
  /// Holds the pointer typed as this class; the base receives an upcast pointer obtained through
  /// evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_SWIGUpcast.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Kept alive as fields for as long as native code may invoke them; null for every method not
  /// overridden.
  /// </summary>
  private SwigDelegateModelData_SceneGraphElementVisitorDecorator_0 swigDelegate0;
  private SwigDelegateModelData_SceneGraphElementVisitorDecorator_1 swigDelegate1;
  private SwigDelegateModelData_SceneGraphElementVisitorDecorator_2 swigDelegate2;
  private SwigDelegateModelData_SceneGraphElementVisitorDecorator_3 swigDelegate3;
  private SwigDelegateModelData_SceneGraphElementVisitorDecorator_4 swigDelegate4;

  /// <summary>
  /// Subclass constructors chain here, so this class's own callback registration runs only through
  /// the visitor constructor below.
  /// </summary>
  public ModelData_SceneGraphElementVisitorDecorator(nint cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives a zero handle for null so the native side sees a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ModelData_SceneGraphElementVisitorDecorator obj) {	
    if (obj != null) {		
      return obj.swigCPtr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Throws when not owned, since there is nothing to hand over; otherwise clears ownership first
  /// so the Dispose call below zeroes the handle without deleting, leaving the returned pointer
  /// valid.
  /// </summary>
  public static HandleRef swigRelease(ModelData_SceneGraphElementVisitorDecorator obj) {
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
  /// Deletes only when owned and the handle is non-zero, then zeroes it, so repeated calls and the
  /// finalizer are harmless; base.Dispose runs after this level is cleared.
  /// </summary>
  protected override void Dispose(bool disposing) {
	lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_SceneGraphElementVisitorDecorator(ModelData_Model.ElementVisitor theRef) : this(EvdaRexCorePINVOKE.new_evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_csharp(ModelData_Model.ElementVisitor.getCPtr(theRef)), true) {
    // Surfaces an exception recorded by the native constructor before any callbacks are connected.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Override present: call the native class's own Apply directly, since the virtual entry would
  /// route through the callback into the override again; no override: the virtual entry is used.
  /// </summary>
  public override void Apply(ModelData_Part thePart) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_ApplySwigExplicitModelData_SceneGraphElementVisitorDecorator(swigCPtr, ModelData_Part.getCPtr(thePart)); else EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_Apply(swigCPtr, ModelData_Part.getCPtr(thePart));
  }

  public override bool VisitEnter(ModelData_Assembly theAssembly) {
    // A subclass overriding VisitEnter(ModelData_Assembly) takes the explicit path; otherwise
    // native virtual dispatch decides the result.
    bool returnValue = SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1) ? EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitEnterSwigExplicitModelData_SceneGraphElementVisitorDecorator__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly)) : EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitEnter__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
    return returnValue;
  }

  public override bool VisitEnter(ModelData_Instance theInstance) {
    bool returnValue = SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3) ? EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitEnterSwigExplicitModelData_SceneGraphElementVisitorDecorator__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance)) : EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitEnter__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
    return returnValue;
  }

  public override void VisitLeave(ModelData_Assembly theAssembly) {
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2)) EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitLeaveSwigExplicitModelData_SceneGraphElementVisitorDecorator__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly)); else EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitLeave__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
  }

  public override void VisitLeave(ModelData_Instance theInstance) {
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4)) EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitLeaveSwigExplicitModelData_SceneGraphElementVisitorDecorator__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance)); else EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_VisitLeave__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
  }

  /// <summary>
  /// Order matters: the five delegates must reach director_connect in the slot order matching
  /// swigMethodTypes0 to swigMethodTypes4.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_SceneGraphElementVisitorDecorator_0(SwigDirectorMethodApply);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_SceneGraphElementVisitorDecorator_1(SwigDirectorMethodVisitEnter__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_SceneGraphElementVisitorDecorator_2(SwigDirectorMethodVisitLeave__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_SceneGraphElementVisitorDecorator_3(SwigDirectorMethodVisitEnter__SWIG_1);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_SceneGraphElementVisitorDecorator_4(SwigDirectorMethodVisitLeave__SWIG_1);
    EvdaRexCorePINVOKE.evdarex_internal_ModelData_SceneGraphElementVisitorDecorator_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
  }

  /// <summary>
  /// Runs reflection on every call from the visit methods, not once per instance.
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
      // Accepts only virtual methods declared in a subclass of this class that are not themselves
      // the first declaration; a plain ModelData_SceneGraphElementVisitorDecorator fails the
      // IsSubclassOf check, and a subclass overriding VisitLeave(ModelData_Instance) passes.
      bool hasDerivedMethod = parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_SceneGraphElementVisitorDecorator)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType;
      if (hasDerivedMethod)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Entry point for native callbacks; a zero pointer becomes null, otherwise a new wrapper marked
  /// as owning is passed to the virtual method.
  /// </summary>
  private void SwigDirectorMethodApply(IntPtr thePart) {
    Apply((thePart == IntPtr.Zero) ? null : new ModelData_Part(thePart, true));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_0(IntPtr theAssembly) {
    // Returns the override's bool unchanged to native code.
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
  /// Exact parameter types for the reflection match, one array per delegate slot.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ModelData_Part) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ModelData_Assembly) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ModelData_Assembly) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ModelData_Instance) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ModelData_Instance) };
  /// <summary>
  /// Callback signatures native code invokes, taking raw pointers; delegates 1 and 3 return the
  /// VisitEnter result.
  /// </summary>
  public delegate void SwigDelegateModelData_SceneGraphElementVisitorDecorator_0(nint thePart);
  public delegate bool SwigDelegateModelData_SceneGraphElementVisitorDecorator_1(nint theAssembly);
  public delegate void SwigDelegateModelData_SceneGraphElementVisitorDecorator_2(nint theAssembly);
  public delegate bool SwigDelegateModelData_SceneGraphElementVisitorDecorator_3(nint theInstance);
  public delegate void SwigDelegateModelData_SceneGraphElementVisitorDecorator_4(nint theInstance);
}
}
