/*
 * Wraps a native representation selector built from a mask, and lets a managed subclass override
 * IsEqual so that native code can call back into it. Both public constructors create an owned
 * native object and then run SwigDirectorConnect. That method uses reflection to check whether the
 * runtime type overrides IsEqual, and if so it registers a delegate for native code to invoke.
 * IsEqual repeats the same reflection check on every call to choose between two native entry
 * points.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_RepresentationMaskSelector : ModelData_RepresentationSelector {
  private HandleRef swigCPtr;
  /// <summary>
  /// The delegate is held in a field so it stays reachable for as long as the wrapper lives;
  /// without this, the garbage collector could collect it while native code still holds it.
  /// </summary>
  private ModelData_RepresentationMaskSelector.SwigDelegateModelData_RepresentationMaskSelector_0 swigDelegate0;

  public ModelData_RepresentationMaskSelector(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationMaskSelector_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_RepresentationMaskSelector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_RepresentationMaskSelector obj) {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_RepresentationMaskSelector_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_RepresentationMaskSelector(int theMask) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_RepresentationMaskSelector_csharp__SWIG_0(theMask), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// The enum is passed as its int value, so this behaves like the int constructor given the enum's
  /// numeric value.
  /// </summary>
  public ModelData_RepresentationMaskSelector(ModelData_RepresentationMask theMask) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_RepresentationMaskSelector_csharp__SWIG_1((int)theMask), true) {
    SwigDirectorConnect();
  }

  public override bool IsEqual(ModelData_RepresentationSelector theOther) {
    // When a subclass overrides IsEqual, the call goes to the Explicit entry point; otherwise it
    // goes to the plain one. Reflection runs each time this method is called.
    bool ret = (SwigDerivedClassHasMethod("IsEqual", swigMethodTypes0) 
    ? EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationMaskSelector_IsEqualSwigExplicitModelData_RepresentationMaskSelector(swigCPtr, ModelData_RepresentationSelector.getCPtr(theOther)) 
    : EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationMaskSelector_IsEqual(swigCPtr, ModelData_RepresentationSelector.getCPtr(theOther)));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_RepresentationMask Mask() {
    ModelData_RepresentationMask ret = (ModelData_RepresentationMask)EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationMaskSelector_Mask__SWIG_0(swigCPtr);
    return ret;
  }

  private void SwigDirectorConnect() {
    // If there is no override, swigDelegate0 stays null, and null is what native code receives.
    if (SwigDerivedClassHasMethod("IsEqual", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_RepresentationMaskSelector_0(SwigDirectorMethodIsEqual);
    EvdaRexCorePINVOKE.evdarex_ModelData_RepresentationMaskSelector_director_connect(swigCPtr, swigDelegate0);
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
      // Example: class MySel derives from this type and overrides IsEqual. Its DeclaringType is
      // MySel, which is a subclass, and GetBaseDefinition points to
      // ModelData_RepresentationSelector, so the result is true. For a plain
      // ModelData_RepresentationMaskSelector, IsSubclassOf its own type is false.
      bool hasDerivedMethod = mi.DeclaringType.IsSubclassOf(typeof(ModelData_RepresentationMaskSelector)) && (mi.DeclaringType != mi.GetBaseDefinition().DeclaringType);
      if (!hasDerivedMethod) continue;
      return true;
    }
    return false;
  }

  private bool SwigDirectorMethodIsEqual(IntPtr theOther) {
    // The pointer is wrapped without ownership, so disposing or finalizing this temporary wrapper
    // never deletes a native object the caller still uses.
    return IsEqual(new ModelData_RepresentationSelector(theOther, false));
  }

  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(ModelData_RepresentationSelector) };
  public delegate bool SwigDelegateModelData_RepresentationMaskSelector_0(IntPtr theOther);
}

}
