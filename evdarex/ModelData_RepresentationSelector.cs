/*
 * A base wrapper for native representation selectors. It exposes the selector's kind through the
 * Type enum and a virtual IsEqual that managed subclasses may override. Only the protected Type
 * constructor creates a native object and connects the callback, using the same reflection check
 * as the mask and name selectors. The public pointer constructor takes over an existing native
 * object and connects nothing. Dispose frees the native object through its own pointer before
 * handing over to Base_NoAssignment.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_RepresentationSelector : Base_NoAssignment {
  private HandleRef swigCPtr;
  private ModelData_RepresentationSelector.SwigDelegateModelData_RepresentationSelector_0 swigDelegate0;

  public ModelData_RepresentationSelector(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationSelector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_RepresentationSelector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_RepresentationSelector obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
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
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_RepresentationSelector_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// These values match the integers that SelectorType receives from native code and that the
  /// protected constructor sends: 0 for Mask, 1 for Name.
  /// </summary>
  public enum Type {
    Mask = 0,
    Name = 1,
  }

  public virtual bool IsEqual(ModelData_RepresentationSelector theOther) {
    // Unlike the two derived selectors, this calls a single native entry point with no reflection
    // check.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationSelector_IsEqual(swigCPtr, ModelData_RepresentationSelector.getCPtr(theOther));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_RepresentationSelector.Type SelectorType() {
    // The native int is cast directly, so a value other than 0 or 1 becomes an unnamed enum value
    // instead of raising an error.
    ModelData_RepresentationSelector.Type ret = (ModelData_RepresentationSelector.Type)EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationSelector_SelectorType__SWIG_0(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Being protected, this constructor can only be called by subclasses to build a native selector
  /// of a given kind. The director connection runs after the native object exists.
  /// </summary>
  protected ModelData_RepresentationSelector(ModelData_RepresentationSelector.Type theType) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_RepresentationSelector_csharp((int)theType), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("IsEqual", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_RepresentationSelector_0(SwigDirectorMethodIsEqual);
    EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationSelector_director_connect(swigCPtr, swigDelegate0);
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    global::System.Reflection.MethodInfo[] methodInfo = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo mi in methodInfo) {
      if (mi.DeclaringType == null) continue;
      if (mi.Name != methodName) continue;
      global::System.Reflection.ParameterInfo[] methodParameters = mi.GetParameters();
      if (methodParameters.Length != methodTypes.Length) continue;
      bool parametersMatches = true;
      for (int i = 0; i < methodParameters.Length; i++) {
        if (methodParameters[i].ParameterType != methodTypes[i]) {parametersMatches = false; break;}
      }
      if (!parametersMatches) continue;
      if (!mi.IsVirtual) continue;
      // The subclass test is made against this base type, so an override declared in any derived
      // class counts as derived, however deep that class sits.
      bool hasDerivedMethod = mi.DeclaringType.IsSubclassOf(typeof(ModelData_RepresentationSelector)) && (mi.DeclaringType != mi.GetBaseDefinition().DeclaringType);
      if (!hasDerivedMethod) continue;
      return true;
    }
    return false;
  }

  private bool SwigDirectorMethodIsEqual(IntPtr theOther) {
    // Native callbacks arrive as raw pointers; the non-owning wrapper lets the override read them
    // without taking over deletion.
    return IsEqual(new ModelData_RepresentationSelector(theOther, false));
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(ModelData_RepresentationSelector) };
  public delegate bool SwigDelegateModelData_RepresentationSelector_0(IntPtr theOther);
}

}
