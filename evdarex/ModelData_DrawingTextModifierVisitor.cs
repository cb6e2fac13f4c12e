/*
 * Lets managed code receive native callbacks, one per text modifier type, in visitor style. The
 * parameterless constructor creates a native director object, and SwigDirectorConnect uses
 * reflection to find which Apply overloads the runtime subclass overrides. It registers a delegate
 * only for those and passes null for the rest. When native code visits a modifier, the matching
 * delegate wraps the raw pointer in a non-owning modifier wrapper and calls the virtual Apply,
 * which runs in the subclass. The swigMethodTypes arrays, the delegate fields and the numbered
 * director methods share one index, which must match the argument order of director_connect.
 */
namespace evdarex {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Implementers must override all ten abstract Apply overloads; the eleventh, for the unformatted
/// modifier, is virtual and may be left as is.
/// </summary>
public abstract class ModelData_DrawingTextModifierVisitor : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native director object; swigRelease clears it to hand the
  /// object over without deleting it.
  /// </summary>
  protected bool swigCMemOwn;

  public abstract void Apply(ModelData_DrawingTextColorModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextFontModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextFontSizeModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextModeModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextSlantModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextSpacingModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextStackModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextWidthModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextAlignModifier theModifier);

  public abstract void Apply(ModelData_DrawingTextLineSpacingModifier theModifier);

  /// <summary>
  /// This constructor only stores the pointer and never calls SwigDirectorConnect, so overrides on
  /// an object built this way get no delegates registered with native code.
  /// </summary>
  public ModelData_DrawingTextModifierVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingTextModifierVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_DrawingTextModifierVisitor obj) {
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
  /// Runs only if Dispose was never called, since Dispose suppresses finalization; disposing is
  /// false on this path.
  /// </summary>
  ~ModelData_DrawingTextModifierVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock and the zeroed handle together ensure the native delete happens at most once across
  /// repeated Dispose calls and the finalizer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextModifierVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// This is not abstract, so a subclass may leave it alone. Then SwigDerivedClassHasMethod finds
  /// no override and swigDelegate10 stays null. The base call forwards to native code and rethrows
  /// any pending native exception. From an override, it takes the explicit entry point, which runs
  /// the native base behaviour without dispatching back to the override.
  /// </summary>
  public virtual void Apply(SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier theModifier) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10)) EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVisitor_ApplySwigExplicitModelData_DrawingTextModifierVisitor__SWIG_10(swigCPtr, SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier.getCPtr(theModifier));
    else EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVisitor_Apply__SWIG_10(swigCPtr, SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier.getCPtr(theModifier));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The chained IntPtr constructor runs first and stores the new pointer, so SwigDirectorConnect
  /// passes a valid handle to director_connect.
  /// </summary>
  public ModelData_DrawingTextModifierVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextModifierVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each slot has its own delegate type that takes the native modifier pointer. Slots 0 to 9
  /// follow the abstract Apply overloads in declaration order, and slot 10 is the unformatted
  /// modifier.
  /// </summary>
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_0(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_1(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_2(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_3(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_4(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_5(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_6(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_7(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_8(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_9(IntPtr theModifier);
  public delegate void SwigDelegateModelData_DrawingTextModifierVisitor_10(IntPtr theModifier);

  /// <summary>
  /// Keeping the delegates in fields keeps them reachable as long as this object. Native code holds
  /// only function pointers to them, and a collected delegate would leave those pointers dangling.
  /// </summary>
  private SwigDelegateModelData_DrawingTextModifierVisitor_0 swigDelegate0;
  private SwigDelegateModelData_DrawingTextModifierVisitor_1 swigDelegate1;
  private SwigDelegateModelData_DrawingTextModifierVisitor_2 swigDelegate2;
  private SwigDelegateModelData_DrawingTextModifierVisitor_3 swigDelegate3;
  private SwigDelegateModelData_DrawingTextModifierVisitor_4 swigDelegate4;
  private SwigDelegateModelData_DrawingTextModifierVisitor_5 swigDelegate5;
  private SwigDelegateModelData_DrawingTextModifierVisitor_6 swigDelegate6;
  private SwigDelegateModelData_DrawingTextModifierVisitor_7 swigDelegate7;
  private SwigDelegateModelData_DrawingTextModifierVisitor_8 swigDelegate8;
  private SwigDelegateModelData_DrawingTextModifierVisitor_9 swigDelegate9;
  private SwigDelegateModelData_DrawingTextModifierVisitor_10 swigDelegate10;

  /// <summary>
  /// A concrete subclass must override the ten abstract overloads, so slots 0 to 9 always get
  /// delegates. Slot 10 gets one only if the subclass overrides the unformatted Apply; otherwise
  /// null is passed for it.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_DrawingTextModifierVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_DrawingTextModifierVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_DrawingTextModifierVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_DrawingTextModifierVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_DrawingTextModifierVisitor_4(SwigDirectorMethodApply__SWIG_4);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_DrawingTextModifierVisitor_5(SwigDirectorMethodApply__SWIG_5);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_DrawingTextModifierVisitor_6(SwigDirectorMethodApply__SWIG_6);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_DrawingTextModifierVisitor_7(SwigDirectorMethodApply__SWIG_7);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_DrawingTextModifierVisitor_8(SwigDirectorMethodApply__SWIG_8);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_DrawingTextModifierVisitor_9(SwigDirectorMethodApply__SWIG_9);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_DrawingTextModifierVisitor_10(SwigDirectorMethodApply__SWIG_10);
    // Null slots are still passed by position, so a delegate placed in the wrong position would
    // send callbacks to the wrong Apply overload.
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Scans the runtime type's instance methods, public and non-public, for one named methodName
  /// whose parameter types equal methodTypes exactly and in order.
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
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          parametersMatch = false;
          break;
        }
      }
      // Requires an override declared below this class. This class's own declarations fail
      // IsSubclassOf, and a subclass method declared new virtual is its own base definition, so it
      // fails the last test. Example: MyVisitor overriding
      // Apply(ModelData_DrawingTextFontModifier) has DeclaringType MyVisitor and a base definition
      // declared here, so it matches.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_DrawingTextModifierVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// With ownership off, the wrapper's Dispose only zeroes its handle and never deletes the native
  /// modifier, which stays with the native caller.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextColorModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextFontModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_2(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextFontSizeModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_3(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextModeModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_4(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextSlantModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_5(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextSpacingModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_6(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextStackModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_7(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextWidthModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_8(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextAlignModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_9(IntPtr theModifier) {
    Apply(new ModelData_DrawingTextLineSpacingModifier(theModifier, false));
  }

  private void SwigDirectorMethodApply__SWIG_10(IntPtr theModifier) {
    Apply(new SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier(theModifier, false));
  }

  /// <summary>
  /// Static initializers run before any instance constructor, so these arrays are ready when the
  /// parameterless constructor calls SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_DrawingTextColorModifier) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_DrawingTextFontModifier) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_DrawingTextFontSizeModifier) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_DrawingTextModeModifier) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_DrawingTextSlantModifier) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ModelData_DrawingTextSpacingModifier) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ModelData_DrawingTextStackModifier) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ModelData_DrawingTextWidthModifier) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ModelData_DrawingTextAlignModifier) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ModelData_DrawingTextLineSpacingModifier) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier) };
}

}
