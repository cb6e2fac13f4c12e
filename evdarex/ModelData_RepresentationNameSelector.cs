/*
 * Wraps a native representation selector identified by a Base_UTF16String name, and lets a managed
 * subclass override IsEqual for native callbacks. The constructor creates an owned native object
 * from the name and rethrows any pending native error. Only after that does it run
 * SwigDirectorConnect, whose reflection check decides whether a callback delegate is registered.
 * IsEqual repeats the check on every call to pick a native entry point, and Name returns the
 * stored name as a new wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_RepresentationNameSelector : ModelData_RepresentationSelector {
  private HandleRef swigCPtr;
  private ModelData_RepresentationNameSelector.SwigDelegateModelData_RepresentationNameSelector_0 swigDelegate0;

  public ModelData_RepresentationNameSelector(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationNameSelector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_RepresentationNameSelector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_RepresentationNameSelector obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_RepresentationNameSelector_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_RepresentationNameSelector(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_RepresentationNameSelector_csharp(Base_UTF16String.getCPtr(theName)), true) {
    // Checking here means a native failure during construction surfaces as an exception before the
    // director connection is attempted on the new pointer.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public override bool IsEqual(ModelData_RepresentationSelector theOther) {
    // A subclass that overrides IsEqual and calls base.IsEqual lands here and takes the Explicit
    // entry point; a plain instance takes the ordinary one.
    bool ret = (SwigDerivedClassHasMethod("IsEqual", swigMethodTypes0) 
    ? EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationNameSelector_IsEqualSwigExplicitModelData_RepresentationNameSelector(swigCPtr, ModelData_RepresentationSelector.getCPtr(theOther)) 
    : EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationNameSelector_IsEqual(swigCPtr, ModelData_RepresentationSelector.getCPtr(theOther)));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationNameSelector_Name__SWIG_0(swigCPtr);
    // Each call returns a new Base_UTF16String wrapper with ownership set to true, without any
    // check for a zero pointer.
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// A callback is registered only for subclasses that override IsEqual. swigDelegate0 keeps that
  /// delegate referenced while native code may call it, and it stays null otherwise.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("IsEqual", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_RepresentationNameSelector_0(SwigDirectorMethodIsEqual);
    EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationNameSelector_director_connect(swigCPtr, swigDelegate0);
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
      // An override counts only if it is declared in a strict subclass, and not in the type where
      // the method was first declared. ModelData_RepresentationNameSelector's own IsEqual fails
      // the subclass test, so a plain instance returns false.
      bool hasDerivedMethod = mi.DeclaringType.IsSubclassOf(typeof(ModelData_RepresentationNameSelector)) && (mi.DeclaringType != mi.GetBaseDefinition().DeclaringType);
      if (!hasDerivedMethod) continue;
      return true;
    }
    return false;
  }

  private bool SwigDirectorMethodIsEqual(IntPtr theOther) {
    // The native argument is wrapped without ownership, then passed through the virtual IsEqual so
    // the subclass override handles it.
    return IsEqual(new ModelData_RepresentationSelector(theOther, false));
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(ModelData_RepresentationSelector) };
  public delegate bool SwigDelegateModelData_RepresentationNameSelector_0(IntPtr theOther);
}

}
