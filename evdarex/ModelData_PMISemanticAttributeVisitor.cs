/*
 * Defines an abstract visitor over native semantic attribute objects: subclasses override one
 * Apply method per attribute type, and native code calls those overrides through delegates. The
 * default constructor creates the native counterpart and then connects it, installing a delegate
 * for each Apply overload that reflection finds overridden. Each delegate goes to a private thunk
 * that wraps the incoming raw pointer in the matching managed attribute wrapper and calls the
 * override. The native pointer and an ownership flag are shared by every member. They decide
 * whether Dispose, the finalizer or swigRelease deletes the native object or only forgets it.
 */
namespace evdarex {

/// <summary>
/// A concrete subclass must implement all fifteen abstract Apply overloads, so an instantiated
/// visitor always has each callback overridden somewhere below this class.
/// </summary>
public abstract class ModelData_PMISemanticAttributeVisitor : global::System.IDisposable {
  /// <summary>
  /// Wraps the native visitor pointer; after disposal or release it holds a zero handle, which
  /// every later Dispose call treats as already finished.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// When true, this object deletes the native visitor on disposal; swigRelease and Dispose clear
  /// it so the native delete can run at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// The delegate fields keep each callback reachable for as long as the visitor lives, because
  /// native code holding only a function pointer does not keep a managed delegate alive; a field
  /// left null tells the native side the overload was not overridden.
  /// </summary>
  private SwigDelegateModelData_PMISemanticAttributeVisitor_0 swigDelegate0;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_1 swigDelegate1;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_2 swigDelegate2;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_3 swigDelegate3;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_4 swigDelegate4;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_5 swigDelegate5;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_6 swigDelegate6;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_7 swigDelegate7;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_8 swigDelegate8;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_9 swigDelegate9;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_10 swigDelegate10;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_11 swigDelegate11;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_12 swigDelegate12;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_13 swigDelegate13;
  private SwigDelegateModelData_PMISemanticAttributeVisitor_14 swigDelegate14;

  /// <summary>
  /// Each Apply overload receives one attribute kind; the delegate, thunk and type array sharing an
  /// index (0 to 14, in declaration order here) all serve the same overload.
  /// </summary>
  public abstract void Apply(ModelData_PMIModifierAttribute theAttribute);

  public abstract void Apply(ModelData_PMIModifierWithValueAttribute theAttribute);

  public abstract void Apply(ModelData_PMIQualifierAttribute theAttribute);

  public abstract void Apply(ModelData_PMIPlusMinusBoundsAttribute theAttribute);

  public abstract void Apply(ModelData_PMIRangeAttribute theAttribute);

  public abstract void Apply(ModelData_PMILimitsAndFitsAttribute theAttribute);

  public abstract void Apply(ModelData_PMIDatumTargetAttribute theAttribute);

  public abstract void Apply(ModelData_PMIDatumRefAttribute theAttribute);

  public abstract void Apply(ModelData_PMIDatumRefCompartmentAttribute theAttribute);

  public abstract void Apply(ModelData_PMIMaximumValueAttribute theAttribute);

  public abstract void Apply(ModelData_PMIDisplacementAttribute theAttribute);

  public abstract void Apply(ModelData_PMILengthUnitAttribute theAttribute);

  public abstract void Apply(ModelData_PMIAngleUnitAttribute theAttribute);

  public abstract void Apply(ModelData_PMIMachiningAllowanceAttribute theAttribute);

  public abstract void Apply(ModelData_PMISurfaceTextureRequirementAttribute theAttribute);

  /// <summary>
  /// Wraps an existing native pointer without calling SwigDirectorConnect, so native calls on an
  /// object built this way reach no managed Apply overrides.
  /// </summary>
  public ModelData_PMISemanticAttributeVisitor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the raw handle; a null visitor maps to a zero handle rather than throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ModelData_PMISemanticAttributeVisitor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller: the managed wrapper is emptied but the
  /// native object is not deleted.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(ModelData_PMISemanticAttributeVisitor obj) {
    if (obj != null) {
      // Releasing a pointer this object does not own would let two parties believe they may delete
      // it, so this is refused with an ApplicationException.
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      // The flag is cleared before Dispose so that Dispose only zeroes the handle and skips the
      // native delete; the saved HandleRef still carries the old pointer for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization.
  /// </summary>
  ~ModelData_PMISemanticAttributeVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: the first call deletes, if owned, and zeroes the handle, and later calls see a
  /// zero handle and do nothing. The lock serializes an explicit Dispose with the finalizer or
  /// another thread.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete so that a repeated or overlapping call
          // cannot delete the same pointer twice.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISemanticAttributeVisitor_csharp(swigCPtr);
        }
        // Zeroing the handle is done whether or not the object was owned, so a released or
        // borrowed pointer is simply forgotten.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The chained constructor runs first, so swigCPtr already holds the new native object, owned by
  /// this wrapper, when SwigDirectorConnect passes it to the native connect call.
  /// </summary>
  public ModelData_PMISemanticAttributeVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMISemanticAttributeVisitor_csharp(), true) {
    // GetType inside this base constructor already returns the derived runtime type, so the
    // reflection checks see the subclass overrides even though the subclass constructor has not
    // yet run.
    SwigDirectorConnect();
  }

  /// <summary>
  /// For each of the fifteen overloads, a delegate is created only if a subclass overrides it. All
  /// delegates, null or not, are then registered with the native object in one call, in index
  /// order.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_PMISemanticAttributeVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_PMISemanticAttributeVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_PMISemanticAttributeVisitor_2(SwigDirectorMethodApply__SWIG_2);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_PMISemanticAttributeVisitor_3(SwigDirectorMethodApply__SWIG_3);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_PMISemanticAttributeVisitor_4(SwigDirectorMethodApply__SWIG_4);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_PMISemanticAttributeVisitor_5(SwigDirectorMethodApply__SWIG_5);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_PMISemanticAttributeVisitor_6(SwigDirectorMethodApply__SWIG_6);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_PMISemanticAttributeVisitor_7(SwigDirectorMethodApply__SWIG_7);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_PMISemanticAttributeVisitor_8(SwigDirectorMethodApply__SWIG_8);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_PMISemanticAttributeVisitor_9(SwigDirectorMethodApply__SWIG_9);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_PMISemanticAttributeVisitor_10(SwigDirectorMethodApply__SWIG_10);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateModelData_PMISemanticAttributeVisitor_11(SwigDirectorMethodApply__SWIG_11);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateModelData_PMISemanticAttributeVisitor_12(SwigDirectorMethodApply__SWIG_12);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateModelData_PMISemanticAttributeVisitor_13(SwigDirectorMethodApply__SWIG_13);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateModelData_PMISemanticAttributeVisitor_14(SwigDirectorMethodApply__SWIG_14);
    // The argument order must match the index order of the delegates, so the native side calls the
    // right thunk for each attribute kind.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticAttributeVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14);
  }

  /// <summary>
  /// Returns true only when the runtime type holds a virtual instance method with this name whose
  /// parameter types match methodTypes exactly and that is declared in a subclass as an override.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // NonPublic is included so overrides declared with non-public access in the subclass are still
    // found.
    global::System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
    foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null)
        continue;
      if (methodInfo.Name != methodName)
        continue;
      global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // A parameter count mismatch rules a candidate out before its types are compared one by one.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        // The comparison is exact type equality, so a method taking a base or derived attribute
        // type does not count as a match.
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // The abstract declaration itself is excluded because its declaring type is this class, not
      // a subclass. For example, a subclass overriding Apply(ModelData_PMIRangeAttribute) has
      // declaring type that subclass while its base definition is declared here, so index 4
      // returns true.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PMISemanticAttributeVisitor)) &&
          methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    // No method passed every check, so this overload's delegate stays null.
    return false;
  }

  /// <summary>
  /// Called from native code with a raw attribute pointer; a zero pointer becomes a null argument,
  /// and any other pointer becomes a wrapper with the ownership flag set to true.
  /// </summary>
  private void SwigDirectorMethodApply__SWIG_0(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIModifierAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_1(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIModifierWithValueAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_2(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIQualifierAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_3(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIPlusMinusBoundsAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_4(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIRangeAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_5(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMILimitsAndFitsAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_6(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIDatumTargetAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_7(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIDatumRefAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_8(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIDatumRefCompartmentAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_9(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIMaximumValueAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_10(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIDisplacementAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_11(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMILengthUnitAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_12(global::System.IntPtr theAttribute) {
    Apply((theAttribute == global::System.IntPtr.Zero) ? null : new ModelData_PMIAngleUnitAttribute(theAttribute, true));
  }

  private void SwigDirectorMethodApply__SWIG_13(global::System.IntPtr theAttribute) {
    // Unlike thunks 0 to 12, this one passes false as the ownership flag and does not test for a
    // zero pointer, so the override always receives a wrapper.
    Apply(new ModelData_PMIMachiningAllowanceAttribute(theAttribute, false));
  }

  private void SwigDirectorMethodApply__SWIG_14(global::System.IntPtr theAttribute) {
    Apply(new ModelData_PMISurfaceTextureRequirementAttribute(theAttribute, false));
  }

  /// <summary>
  /// Each static array holds the single parameter type that SwigDerivedClassHasMethod must find for
  /// the overload with the same index.
  /// </summary>
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(ModelData_PMIModifierAttribute) };
  private static global::System.Type[] swigMethodTypes1 = new global::System.Type[] { typeof(ModelData_PMIModifierWithValueAttribute) };
  private static global::System.Type[] swigMethodTypes2 = new global::System.Type[] { typeof(ModelData_PMIQualifierAttribute) };
  private static global::System.Type[] swigMethodTypes3 = new global::System.Type[] { typeof(ModelData_PMIPlusMinusBoundsAttribute) };
  private static global::System.Type[] swigMethodTypes4 = new global::System.Type[] { typeof(ModelData_PMIRangeAttribute) };
  private static global::System.Type[] swigMethodTypes5 = new global::System.Type[] { typeof(ModelData_PMILimitsAndFitsAttribute) };
  private static global::System.Type[] swigMethodTypes6 = new global::System.Type[] { typeof(ModelData_PMIDatumTargetAttribute) };
  private static global::System.Type[] swigMethodTypes7 = new global::System.Type[] { typeof(ModelData_PMIDatumRefAttribute) };
  private static global::System.Type[] swigMethodTypes8 = new global::System.Type[] { typeof(ModelData_PMIDatumRefCompartmentAttribute) };
  private static global::System.Type[] swigMethodTypes9 = new global::System.Type[] { typeof(ModelData_PMIMaximumValueAttribute) };
  private static global::System.Type[] swigMethodTypes10 = new global::System.Type[] { typeof(ModelData_PMIDisplacementAttribute) };
  private static global::System.Type[] swigMethodTypes11 = new global::System.Type[] { typeof(ModelData_PMILengthUnitAttribute) };
  private static global::System.Type[] swigMethodTypes12 = new global::System.Type[] { typeof(ModelData_PMIAngleUnitAttribute) };
  private static global::System.Type[] swigMethodTypes13 = new global::System.Type[] { typeof(ModelData_PMIMachiningAllowanceAttribute) };
  private static global::System.Type[] swigMethodTypes14 = new global::System.Type[] { typeof(ModelData_PMISurfaceTextureRequirementAttribute) };
  /// <summary>
  /// Every callback signature takes one raw native attribute pointer and returns nothing; the
  /// matching thunk turns that pointer into a typed wrapper.
  /// </summary>
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_0(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_1(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_2(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_3(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_4(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_5(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_6(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_7(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_8(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_9(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_10(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_11(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_12(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_13(global::System.IntPtr theAttribute);
  public delegate void SwigDelegateModelData_PMISemanticAttributeVisitor_14(global::System.IntPtr theAttribute);
}

}
