/*
 * Lets managed subclasses receive per-element callbacks from a native BIM traversal. The
 * parameterless constructor creates and owns a native visitor, then SwigDirectorConnect uses
 * reflection to find which Visit, VisitEnter and VisitLeave overloads the runtime type overrides.
 * It wraps the matching private trampoline methods in delegates and passes all twenty, in a fixed
 * positional order, to the native connect call. A native callback hands the trampoline a raw
 * element pointer, which is wrapped in a non-owning element object and dispatched to the overload.
 * Dispose or the finalizer deletes the native visitor only while this object still owns it, and
 * swigRelease hands that ownership to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Abstract visitor with one Visit overload per leaf element type and a VisitEnter/VisitLeave pair
/// for each of the four container types; a subclass must implement all twenty to be instantiable.
/// </summary>
public abstract class ModelData_BIMVisitor : global::System.IDisposable {
  /// <summary>
  /// Native visitor pointer, reset to a zero handle once disposed or released; a zero handle marks
  /// the object as already torn down.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True only while this object is responsible for deleting the native visitor; cleared before
  /// deletion or release so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Delegate fields 0 to 19 keep the callbacks reachable so the garbage collector cannot reclaim
  /// them while native code holds them; a field stays null when its overload was not found by
  /// SwigDerivedClassHasMethod.
  /// </summary>
  private SwigDelegateModelData_BIMVisitor_0 swigDelegate0;
  private SwigDelegateModelData_BIMVisitor_1 swigDelegate1;
  private SwigDelegateModelData_BIMVisitor_2 swigDelegate2;
  private SwigDelegateModelData_BIMVisitor_3 swigDelegate3;
  private SwigDelegateModelData_BIMVisitor_4 swigDelegate4;
  private SwigDelegateModelData_BIMVisitor_5 swigDelegate5;
  private SwigDelegateModelData_BIMVisitor_6 swigDelegate6;
  private SwigDelegateModelData_BIMVisitor_7 swigDelegate7;
  private SwigDelegateModelData_BIMVisitor_8 swigDelegate8;
  private SwigDelegateModelData_BIMVisitor_9 swigDelegate9;
  private SwigDelegateModelData_BIMVisitor_10 swigDelegate10;
  private SwigDelegateModelData_BIMVisitor_11 swigDelegate11;
  private SwigDelegateModelData_BIMVisitor_12 swigDelegate12;
  private SwigDelegateModelData_BIMVisitor_13 swigDelegate13;
  private SwigDelegateModelData_BIMVisitor_14 swigDelegate14;
  private SwigDelegateModelData_BIMVisitor_15 swigDelegate15;
  private SwigDelegateModelData_BIMVisitor_16 swigDelegate16;
  private SwigDelegateModelData_BIMVisitor_17 swigDelegate17;
  private SwigDelegateModelData_BIMVisitor_18 swigDelegate18;
  private SwigDelegateModelData_BIMVisitor_19 swigDelegate19;

  /// <summary>
  /// Wraps an existing native pointer; with cMemoryOwn false the native visitor is never deleted
  /// from here. This path does not call SwigDirectorConnect, so no callbacks are registered.
  /// </summary>
  public ModelData_BIMVisitor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls; a null wrapper maps to a zero handle
  /// instead of throwing.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef getCPtr(ModelData_BIMVisitor obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out: for an owned object it returns the saved handle and leaves the object
  /// holding a zero handle; a non-owning object throws; a null argument yields a zero handle.
  /// </summary>
  public static global::System.Runtime.InteropServices.HandleRef swigRelease(ModelData_BIMVisitor obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      // The handle is copied before Dispose zeroes it, and ownership is cleared first so Dispose
      // resets the handle without deleting the native visitor the caller now owns.
      global::System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// Finalizer path: disposing is false, but the native delete still runs if the object was never
  /// disposed and still owns the pointer.
  /// </summary>
  ~ModelData_BIMVisitor() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after an explicit dispose avoids a second pass through
  /// Dispose(false), which would find a zero handle anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Idempotent: after the first call the handle is zero, so later calls from Dispose, the
  /// finalizer or swigRelease do nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    // Locking on the instance serialises a finalizer-thread call with an explicit Dispose so the
    // check-then-delete sequence cannot run twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMVisitor_csharp(swigCPtr);
        }
        // The handle is zeroed whether or not the object owned it, so a non-owning wrapper also
        // stops handing out the pointer.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  public abstract void Visit(ModelData_BIMBeam theElement);

  public abstract void Visit(ModelData_BIMColumn theElement);

  public abstract void Visit(ModelData_BIMDoor theElement);

  public abstract void Visit(ModelData_BIMFurniture theElement);

  public abstract void Visit(ModelData_BIMPlate theElement);

  public abstract void Visit(ModelData_BIMRailing theElement);

  public abstract void Visit(ModelData_BIMRoof theElement);

  public abstract void Visit(ModelData_BIMSlab theElement);

  public abstract void Visit(ModelData_BIMStair theElement);

  public abstract void Visit(ModelData_BIMWall theElement);

  public abstract void Visit(ModelData_BIMWindow theElement);

  public abstract void Visit(ModelData_BIMCustomGeometryElement theElement);

  /// <summary>
  /// The bool returned here goes back unchanged through SwigDirectorMethodVisitEnter__SWIG_0 to the
  /// native caller.
  /// </summary>
  public abstract bool VisitEnter(ModelData_BIMCompositeElement theElement);

  public abstract void VisitLeave(ModelData_BIMCompositeElement theElement);

  public abstract bool VisitEnter(ModelData_BIMBuilding theElement);

  public abstract void VisitLeave(ModelData_BIMBuilding theElement);

  public abstract bool VisitEnter(ModelData_BIMSite theElement);

  public abstract void VisitLeave(ModelData_BIMSite theElement);

  public abstract bool VisitEnter(ModelData_BIMStorey theElement);

  public abstract void VisitLeave(ModelData_BIMStorey theElement);

  /// <summary>
  /// Creates an owned native visitor, then registers the callbacks; the connect must follow
  /// construction because it needs swigCPtr already set.
  /// </summary>
  public ModelData_BIMVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// Checks each overload in the same order as the delegate fields and swigMethodTypes arrays:
  /// index 0 to 11 for the Visit overloads, then 12 to 19 alternating VisitEnter and VisitLeave for
  /// composite element, building, site and storey.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_BIMVisitor_0(SwigDirectorMethodVisit__SWIG_0);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_BIMVisitor_1(SwigDirectorMethodVisit__SWIG_1);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_BIMVisitor_2(SwigDirectorMethodVisit__SWIG_2);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_BIMVisitor_3(SwigDirectorMethodVisit__SWIG_3);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_BIMVisitor_4(SwigDirectorMethodVisit__SWIG_4);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_BIMVisitor_5(SwigDirectorMethodVisit__SWIG_5);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_BIMVisitor_6(SwigDirectorMethodVisit__SWIG_6);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_BIMVisitor_7(SwigDirectorMethodVisit__SWIG_7);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_BIMVisitor_8(SwigDirectorMethodVisit__SWIG_8);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_BIMVisitor_9(SwigDirectorMethodVisit__SWIG_9);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_BIMVisitor_10(SwigDirectorMethodVisit__SWIG_10);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateModelData_BIMVisitor_11(SwigDirectorMethodVisit__SWIG_11);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateModelData_BIMVisitor_12(SwigDirectorMethodVisitEnter__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateModelData_BIMVisitor_13(SwigDirectorMethodVisitLeave__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateModelData_BIMVisitor_14(SwigDirectorMethodVisitEnter__SWIG_1);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateModelData_BIMVisitor_15(SwigDirectorMethodVisitLeave__SWIG_1);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateModelData_BIMVisitor_16(SwigDirectorMethodVisitEnter__SWIG_2);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateModelData_BIMVisitor_17(SwigDirectorMethodVisitLeave__SWIG_2);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateModelData_BIMVisitor_18(SwigDirectorMethodVisitEnter__SWIG_3);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateModelData_BIMVisitor_19(SwigDirectorMethodVisitLeave__SWIG_3);
    // Arguments are positional, so the delegate order here must match the order the native connect
    // function expects.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
  }

  /// <summary>
  /// Reports whether the runtime type has an override of the named method whose parameter types
  /// equal methodTypes exactly; a method taking a base or derived element type does not count.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Instance, public and non-public methods, including inherited ones, are examined.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // Name mismatches and methods with no declaring type are skipped before the parameter
      // comparison.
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
      if (!parametersMatch)
        continue;
      // Example: a subclass overriding Visit(ModelData_BIMWall) passes, because its declaring type
      // derives from this class and its base definition is declared here; the abstract declaration
      // itself fails, since a type is not a subclass of itself; a non-virtual method hiding it
      // with new fails IsVirtual.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_BIMVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  /// <summary>
  /// Trampoline called from native code with a raw element pointer; the wrapper is built with
  /// cMemoryOwn false so disposing or finalizing it never deletes the native element.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_0(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMBeam(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_1(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMColumn(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_2(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMDoor(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_3(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMFurniture(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_4(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMPlate(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_5(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMRailing(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_6(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMRoof(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_7(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMSlab(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_8(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMStair(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_9(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMWall(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_10(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMWindow(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_11(global::System.IntPtr theElement) {
    Visit(new ModelData_BIMCustomGeometryElement(theElement, false));
  }

  /// <summary>
  /// Same non-owning wrapping as the Visit trampolines, but the overload's bool result is returned
  /// to the native caller.
  /// </summary>
  private bool SwigDirectorMethodVisitEnter__SWIG_0(global::System.IntPtr theElement) {
    return VisitEnter(new ModelData_BIMCompositeElement(theElement, false));
  }

  /// <summary>
  /// Paired with the VisitEnter trampoline above for the same element type; the two are registered
  /// as separate delegates 12 and 13.
  /// </summary>
  private void SwigDirectorMethodVisitLeave__SWIG_0(global::System.IntPtr theElement) {
    VisitLeave(new ModelData_BIMCompositeElement(theElement, false));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_1(global::System.IntPtr theElement) {
    return VisitEnter(new ModelData_BIMBuilding(theElement, false));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_1(global::System.IntPtr theElement) {
    VisitLeave(new ModelData_BIMBuilding(theElement, false));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_2(global::System.IntPtr theElement) {
    return VisitEnter(new ModelData_BIMSite(theElement, false));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_2(global::System.IntPtr theElement) {
    VisitLeave(new ModelData_BIMSite(theElement, false));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_3(global::System.IntPtr theElement) {
    return VisitEnter(new ModelData_BIMStorey(theElement, false));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_3(global::System.IntPtr theElement) {
    VisitLeave(new ModelData_BIMStorey(theElement, false));
  }

  /// <summary>
  /// Native callback signatures: each receives only the raw element pointer; the VisitEnter shapes
  /// at 12, 14, 16 and 18 return bool, all others return void.
  /// </summary>
  public delegate void SwigDelegateModelData_BIMVisitor_0(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_1(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_2(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_3(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_4(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_5(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_6(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_7(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_8(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_9(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_10(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_11(global::System.IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVisitor_12(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_13(global::System.IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVisitor_14(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_15(global::System.IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVisitor_16(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_17(global::System.IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVisitor_18(global::System.IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVisitor_19(global::System.IntPtr theElement);

  /// <summary>
  /// Parameter lists used by SwigDerivedClassHasMethod; each array index matches the delegate and
  /// trampoline with the same number.
  /// </summary>
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ModelData_BIMBeam) };
  private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(ModelData_BIMColumn) };
  private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(ModelData_BIMDoor) };
  private static System.Type[] swigMethodTypes3 = new System.Type[] { typeof(ModelData_BIMFurniture) };
  private static System.Type[] swigMethodTypes4 = new System.Type[] { typeof(ModelData_BIMPlate) };
  private static System.Type[] swigMethodTypes5 = new System.Type[] { typeof(ModelData_BIMRailing) };
  private static System.Type[] swigMethodTypes6 = new System.Type[] { typeof(ModelData_BIMRoof) };
  private static System.Type[] swigMethodTypes7 = new System.Type[] { typeof(ModelData_BIMSlab) };
  private static System.Type[] swigMethodTypes8 = new System.Type[] { typeof(ModelData_BIMStair) };
  private static System.Type[] swigMethodTypes9 = new System.Type[] { typeof(ModelData_BIMWall) };
  private static System.Type[] swigMethodTypes10 = new System.Type[] { typeof(ModelData_BIMWindow) };
  private static System.Type[] swigMethodTypes11 = new System.Type[] { typeof(ModelData_BIMCustomGeometryElement) };
  /// <summary>
  /// Entries 12 and 13 share one type because the VisitEnter and VisitLeave overloads for a
  /// container take the same parameter and differ only by name.
  /// </summary>
  private static System.Type[] swigMethodTypes12 = new System.Type[] { typeof(ModelData_BIMCompositeElement) };
  private static System.Type[] swigMethodTypes13 = new System.Type[] { typeof(ModelData_BIMCompositeElement) };
  private static System.Type[] swigMethodTypes14 = new System.Type[] { typeof(ModelData_BIMBuilding) };
  private static System.Type[] swigMethodTypes15 = new System.Type[] { typeof(ModelData_BIMBuilding) };
  private static System.Type[] swigMethodTypes16 = new System.Type[] { typeof(ModelData_BIMSite) };
  private static System.Type[] swigMethodTypes17 = new System.Type[] { typeof(ModelData_BIMSite) };
  private static System.Type[] swigMethodTypes18 = new System.Type[] { typeof(ModelData_BIMStorey) };
  private static System.Type[] swigMethodTypes19 = new System.Type[] { typeof(ModelData_BIMStorey) };
}

}
