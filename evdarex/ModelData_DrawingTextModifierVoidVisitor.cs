/*
 * Lets C# code act as a native visitor over drawing text modifiers, with one Apply overload for
 * each of eleven modifier kinds, and lets native code call back into C# overrides of those
 * overloads. The default constructor creates the native visitor, then SwigDirectorConnect uses
 * reflection to find which Apply overloads the runtime subclass overrides, builds a delegate for
 * each of them and registers all eleven slots with the native side. Slots a subclass does not
 * override stay null. A native callback arrives as a raw pointer in a SwigDirectorMethodApply
 * method, which wraps it without ownership and dispatches virtually to Apply. Each public Apply
 * forwards to native code and rethrows any exception the native call left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {

public class ModelData_DrawingTextModifierVoidVisitor : ModelData_DrawingTextModifierVisitor {
  /// <summary>
  /// Holds the pointer exactly as it was passed in, before the upcast handed to the base. Wrapping
  /// it in a HandleRef keeps this wrapper reachable for the length of each P/Invoke call that uses
  /// it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the native upcast function, while this class
  /// keeps the original pointer, so each level calls native code with a pointer of its own type.
  /// cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public ModelData_DrawingTextModifierVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native functions receive a null pointer instead of
  /// the call failing in C#.
  /// </summary>
  public static HandleRef getCPtr(ModelData_DrawingTextModifierVoidVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Passes ownership of the native object to the caller. Ownership is cleared before Dispose runs,
  /// so Dispose detaches the wrapper without deleting the object, and the saved handle returned
  /// here still points to a live native object. A wrapper that does not own its object throws
  /// instead, and a null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_DrawingTextModifierVoidVisitor obj) {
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
  /// Clearing the ownership flag before the native delete, and zeroing the handle afterwards, makes
  /// a second call a no-op, so the native object is deleted at most once. The lock keeps two
  /// concurrent disposals from both reaching the delete. base.Dispose runs in every case, including
  /// when the handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_DrawingTextModifierVoidVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The reflection check runs again on every call. When a subclass overrides this overload, the
  /// native explicit variant is called instead of the ordinary one, so a base call made from inside
  /// the override does not loop back through the director into the override again.
  /// </summary>
  public override void Apply(ModelData_DrawingTextColorModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_0(swigCPtr, ModelData_DrawingTextColorModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_0(swigCPtr, ModelData_DrawingTextColorModifier.getCPtr(arg0));
    // An error raised during the native call is stored as pending rather than thrown across the
    // native boundary, and it is rethrown here once control is back in C#.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextFontModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_1(swigCPtr, ModelData_DrawingTextFontModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_1(swigCPtr, ModelData_DrawingTextFontModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextFontSizeModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_2(swigCPtr, ModelData_DrawingTextFontSizeModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_2(swigCPtr, ModelData_DrawingTextFontSizeModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextModeModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_3(swigCPtr, ModelData_DrawingTextModeModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_3(swigCPtr, ModelData_DrawingTextModeModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextSlantModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_4(swigCPtr, ModelData_DrawingTextSlantModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_4(swigCPtr, ModelData_DrawingTextSlantModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextSpacingModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_5(swigCPtr, ModelData_DrawingTextSpacingModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_5(swigCPtr, ModelData_DrawingTextSpacingModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextStackModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_6(swigCPtr, ModelData_DrawingTextStackModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_6(swigCPtr, ModelData_DrawingTextStackModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextWidthModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_7(swigCPtr, ModelData_DrawingTextWidthModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_7(swigCPtr, ModelData_DrawingTextWidthModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextAlignModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_8(swigCPtr, ModelData_DrawingTextAlignModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_8(swigCPtr, ModelData_DrawingTextAlignModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Apply(ModelData_DrawingTextLineSpacingModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_9(swigCPtr, ModelData_DrawingTextLineSpacingModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_9(swigCPtr, ModelData_DrawingTextLineSpacingModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This overload takes an opaque pointer wrapper rather than a full modifier class, but the same
  /// override test and pending-exception rethrow apply as for the other ten overloads.
  /// </summary>
  public override void Apply(SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier arg0) {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_ApplySwigExplicitModelData_DrawingTextModifierVoidVisitor__SWIG_10(swigCPtr, SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier.getCPtr(arg0));
    else
      EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_Apply__SWIG_10(swigCPtr, SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier.getCPtr(arg0));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native object is created with ownership set to true, so disposing this wrapper deletes it.
  /// Connecting the director has to come after the base constructors, because it needs the final
  /// swigCPtr and the runtime type of the subclass being built.
  /// </summary>
  public ModelData_DrawingTextModifierVoidVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_DrawingTextModifierVoidVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Each slot is filled only if the subclass overrides the matching overload. All eleven slots are
  /// passed positionally, null or not, so their order here must match the overload numbering used
  /// everywhere else in this class.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_4(SwigDirectorMethodApply__SWIG_4);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_5(SwigDirectorMethodApply__SWIG_5);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_6(SwigDirectorMethodApply__SWIG_6);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_7(SwigDirectorMethodApply__SWIG_7);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_8(SwigDirectorMethodApply__SWIG_8);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_9(SwigDirectorMethodApply__SWIG_9);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_DrawingTextModifierVoidVisitor_10(SwigDirectorMethodApply__SWIG_10);
    EvdaRexCorePINVOKE.evdarex_ModelData_DrawingTextModifierVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10);
  }

  /// <summary>
  /// Looks through the public and non-public instance methods of the runtime type for a match on
  /// name, parameter count and exact parameter types. Take a subclass that overrides only
  /// Apply(ModelData_DrawingTextFontModifier): for swigMethodTypes1 the match is declared in that
  /// subclass, which is a strict subclass of this class and not where the method was first
  /// declared, so the result is true. For swigMethodTypes0 the match is declared in this class
  /// itself, IsSubclassOf is false, and the result is false.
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
      // IsSubclassOf is strict, so the overrides in this class never count. The base-definition
      // comparison rejects a method that starts a new virtual slot with the same signature,
      // because such a method is its own base definition.
      if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_DrawingTextModifierVoidVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Native code calls this through swigDelegate0. The pointer is wrapped with cMemoryOwn false, so
  /// disposing the temporary wrapper never deletes the native object, which remains owned by the
  /// native caller. Apply is virtual, so the call reaches the subclass override.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(IntPtr arg0) {
    Apply(new ModelData_DrawingTextColorModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_1(IntPtr arg0) {
    Apply(new ModelData_DrawingTextFontModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_2(IntPtr arg0) {
    Apply(new ModelData_DrawingTextFontSizeModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_3(IntPtr arg0) {
    Apply(new ModelData_DrawingTextModeModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_4(IntPtr arg0) {
    Apply(new ModelData_DrawingTextSlantModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_5(IntPtr arg0) {
    Apply(new ModelData_DrawingTextSpacingModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_6(IntPtr arg0) {
    Apply(new ModelData_DrawingTextStackModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_7(IntPtr arg0) {
    Apply(new ModelData_DrawingTextWidthModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_8(IntPtr arg0) {
    Apply(new ModelData_DrawingTextAlignModifier(arg0, false));
  }

  private void SwigDirectorMethodApply__SWIG_9(IntPtr arg0) {
    Apply(new ModelData_DrawingTextLineSpacingModifier(arg0, false));
  }

  /// <summary>
  /// Same pattern as the other callbacks: the opaque wrapper does not own the pointer, and the call
  /// dispatches to the subclass override of the matching Apply overload.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_10(IntPtr arg0) {
    Apply(new SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier(arg0, false));
  }

  /// <summary>
  /// The exact parameter signature that SwigDerivedClassHasMethod compares against for overload 0.
  /// Index 0 here pairs with SWIG_0 in the native calls and with swigDelegate0.
  /// </summary>
  private static readonly Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_DrawingTextColorModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_0(System.IntPtr arg0);
  /// <summary>
  /// Stored as an instance field so the delegate stays reachable while native code holds a function
  /// pointer to it. A delegate that was only a local would be eligible for garbage collection after
  /// the connect call.
  /// </summary>
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_0 swigDelegate0;
  private static readonly Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_DrawingTextFontModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_1(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_1 swigDelegate1;
  private static readonly Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_DrawingTextFontSizeModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_2(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_2 swigDelegate2;
  private static readonly Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_DrawingTextModeModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_3(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_3 swigDelegate3;
  private static readonly Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_DrawingTextSlantModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_4(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_4 swigDelegate4;
  private static readonly Type[] swigMethodTypes5 = new Type[] { typeof(ModelData_DrawingTextSpacingModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_5(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_5 swigDelegate5;
  private static readonly Type[] swigMethodTypes6 = new Type[] { typeof(ModelData_DrawingTextStackModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_6(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_6 swigDelegate6;
  private static readonly Type[] swigMethodTypes7 = new Type[] { typeof(ModelData_DrawingTextWidthModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_7(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_7 swigDelegate7;
  private static readonly Type[] swigMethodTypes8 = new Type[] { typeof(ModelData_DrawingTextAlignModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_8(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_8 swigDelegate8;
  private static readonly Type[] swigMethodTypes9 = new Type[] { typeof(ModelData_DrawingTextLineSpacingModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_9(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_9 swigDelegate9;
  /// <summary>
  /// The last of the eleven signature, delegate-type and delegate-field triples. Adding an overload
  /// would require a new triple plus matching changes in SwigDirectorConnect and the native connect
  /// call.
  /// </summary>
  private static readonly Type[] swigMethodTypes10 = new Type[] { typeof(SWIGTYPE_p_evdarex__internal__ModelData_DrawingTextUnformattedModifier) };
  public delegate void SwigDelegateModelData_DrawingTextModifierVoidVisitor_10(System.IntPtr arg0);
  private SwigDelegateModelData_DrawingTextModifierVoidVisitor_10 swigDelegate10;
}

}
