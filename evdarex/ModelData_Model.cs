/*
 * Wraps a native model object and its nested visitor and iterator types for managed callers,
 * forwarding almost every operation to an EvdaRexCorePINVOKE entry point along with a raw pointer
 * held in a HandleRef. Each wrapper keeps an ownership flag that Dispose, the finalizer and
 * swigRelease all read and clear, so one wrapper deletes its native object at most once. The
 * abstract visitor classes let managed subclasses receive native callbacks. Their parameterless
 * constructors create a native peer, use reflection to find which methods the subclass overrides,
 * and pass delegates for just those methods to the native side. Native errors are recorded as
 * pending exceptions and rethrown after the call returns, in the methods that check for them.
 * Accept(ElementVisitor) walks the model in managed code with an ElementIterator and passes the
 * visitor to each element it yields.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Managed handle for a native model. Every instance method passes swigCPtr as the first native
/// argument, so after Dispose those calls send a zero pointer.
/// </summary>
public class ModelData_Model : IDisposable {
  /// <summary>
  /// Holds the native pointer together with this wrapper. HandleRef keeps the wrapper reachable for
  /// the length of each P/Invoke call, so the finalizer cannot release the native object in the
  /// middle of one. It is reset to a zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper is responsible for deleting the native object. It is cleared before
  /// deletion and on release, so the delete runs at most once per wrapper.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer, and cMemoryOwn decides whether Dispose or the finalizer
  /// deletes it. The public constructors further down pass true for the model they have just
  /// created natively.
  /// </summary>
  public ModelData_Model(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to hand to native calls. A null wrapper maps to a zero pointer, so passing
  /// null reaches native code as a null pointer instead of throwing here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Model obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. The flag is cleared first, so the following Dispose
  /// only zeroes the handle without deleting. The pointer captured beforehand is then returned for
  /// the caller to own. It throws if this wrapper never owned the pointer, and a null argument
  /// yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Model obj) {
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
  /// Finalizer path. Dispose(bool) never reads its flag, so a wrapper that was never disposed still
  /// deletes its owned native object here.
  /// </summary>
  ~ModelData_Model() {
    Dispose(false);
  }

  /// <summary>
  /// Deterministic release. Suppressing finalization afterwards skips a later Dispose(false), which
  /// would find a zero handle and do nothing anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on the wrapper so the flag and handle are read and changed together. Once the handle is
  /// zero, repeat calls do nothing, and a non-owning wrapper only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call. If that call throws, a later Dispose sees
          // the flag false, skips the delete and just zeroes the handle.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Model(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Abstract base for managed visitors that native traversal calls back into. Subclasses override
  /// Apply for parts and the VisitEnter/VisitLeave pairs for assemblies and instances, and the bool
  /// from each VisitEnter goes back to the native caller. Only the parameterless constructor wires
  /// callbacks; the (IntPtr, bool) constructor wraps a native visitor without connecting any.
  /// </summary>
  public abstract class ElementVisitor : IDisposable {
    /// <summary>
    /// Pointer to the native visitor peer. Subclasses keep their own pointer to the derived native
    /// type and pass the upcast one here.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Protected and shared with subclasses, so a subclass Dispose that clears it stops this class
    /// from deleting the same native object a second time.
    /// </summary>
    protected bool swigCMemOwn;

    public abstract void Apply(ModelData_Part thePart);
    public abstract bool VisitEnter(ModelData_Assembly theAssembly);
    public abstract void VisitLeave(ModelData_Assembly theAssembly);
    public abstract bool VisitEnter(ModelData_Instance theInstance);
    public abstract void VisitLeave(ModelData_Instance theInstance);

    /// <summary>
    /// Wraps an existing native visitor with no callback wiring. Subclass constructors also reach
    /// the base through here, which is why each subclass connects its own delegates.
    /// </summary>
    public ElementVisitor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Same null-to-zero-handle rule as the model's getCPtr.
    /// </summary>
    public static HandleRef getCPtr(ModelData_Model.ElementVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership hand-off as the model's swigRelease: clear the flag, dispose without
    /// deleting, then return the saved pointer.
    /// </summary>
    public static HandleRef swigRelease(ModelData_Model.ElementVisitor obj) {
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
    /// Finalizer path. It deletes the native peer when owned, just as explicit Dispose does.
    /// </summary>
    ~ElementVisitor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes through the visitor's native destructor when owned. When a subclass Dispose runs
    /// first, it has already deleted the object and cleared the shared flag, so this only zeroes
    /// the handle.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Model_ElementVisitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates a native peer owned by this wrapper and then connects callbacks. SwigDirectorConnect
    /// must run after the this(...) call has stored the pointer, because it passes swigCPtr to
    /// native code.
    /// </summary>
    public ElementVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_ElementVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Signatures the native side invokes, one per overridable method, passed to director_connect
    /// in index order. Arguments arrive as raw pointers and are wrapped before they reach the
    /// overrides.
    /// </summary>
    public delegate void SwigDelegateElementVisitor_0(IntPtr thePart);
    public delegate bool SwigDelegateElementVisitor_1(IntPtr theAssembly);
    public delegate void SwigDelegateElementVisitor_2(IntPtr theAssembly);
    public delegate bool SwigDelegateElementVisitor_3(IntPtr theInstance);
    public delegate void SwigDelegateElementVisitor_4(IntPtr theInstance);
    /// <summary>
    /// Delegates are held in fields so they stay reachable, and the function pointers given to
    /// native code stay valid, for as long as this wrapper lives. A field stays null when the
    /// subclass does not override the matching method.
    /// </summary>
    private SwigDelegateElementVisitor_0 swigDelegate0;
    private SwigDelegateElementVisitor_1 swigDelegate1;
    private SwigDelegateElementVisitor_2 swigDelegate2;
    private SwigDelegateElementVisitor_3 swigDelegate3;
    private SwigDelegateElementVisitor_4 swigDelegate4;

    /// <summary>
    /// Builds a delegate only for the methods the runtime type overrides, then passes all five to
    /// native code, nulls included. For example, a subclass overriding only Apply gets
    /// swigDelegate0 set and passes the other four as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateElementVisitor_0(SwigDirectorMethodApply);
      if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateElementVisitor_1(SwigDirectorMethodVisitEnter__SWIG_0);
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateElementVisitor_2(SwigDirectorMethodVisitLeave__SWIG_0);
      if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateElementVisitor_3(SwigDirectorMethodVisitEnter__SWIG_1);
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateElementVisitor_4(SwigDirectorMethodVisitLeave__SWIG_1);
      EvdaRexCorePINVOKE.evdarex_ModelData_Model_ElementVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
    }

    /// <summary>
    /// Searches the runtime type's public and non-public instance methods for an override of
    /// methodName whose parameters match methodTypes exactly. A match must be virtual and declared
    /// in a strict subclass of ElementVisitor, since IsSubclassOf is false for the class itself. It
    /// must also be declared somewhere other than the class that first introduced the method.
    /// Example: MyVisitor overriding Apply(ModelData_Part) is declared in MyVisitor, with its base
    /// definition in ElementVisitor, so this returns true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
        // Requiring the count and every parameter type to match is what separates the
        // ModelData_Assembly and ModelData_Instance overloads that share a name.
        if (parameters.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameters.Length; i++) {
          if (parameters[i].ParameterType != methodTypes[i]) {
            parametersMatch = false;
            break;
          }
        }
        // The last test rejects methods that only introduce a name, so only a real override
        // counts.
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_Model.ElementVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Callback entry for Apply. A zero pointer becomes null; otherwise a new wrapper is made with
    /// ownership set, so its Dispose or finalizer deletes that native object.
    /// </summary>
    private void SwigDirectorMethodApply(IntPtr thePart) {
      Apply((thePart == IntPtr.Zero) ? null : new ModelData_Part(thePart, true));
    }

    /// <summary>
    /// The bool from the managed override is returned unchanged to the native caller.
    /// </summary>
    private bool SwigDirectorMethodVisitEnter__SWIG_0(IntPtr theAssembly) {
      return VisitEnter((theAssembly == IntPtr.Zero) ? null : new ModelData_Assembly(theAssembly, true));
    }

    private void SwigDirectorMethodVisitLeave__SWIG_0(IntPtr theAssembly) {
      VisitLeave((theAssembly == IntPtr.Zero) ? null : new ModelData_Assembly(theAssembly, true));
    }

    /// <summary>
    /// Instance overload, kept apart from the assembly callback by its own delegate slot, index 3.
    /// </summary>
    private bool SwigDirectorMethodVisitEnter__SWIG_1(IntPtr theInstance) {
      return VisitEnter((theInstance == IntPtr.Zero) ? null : new ModelData_Instance(theInstance, true));
    }

    private void SwigDirectorMethodVisitLeave__SWIG_1(IntPtr theInstance) {
      VisitLeave((theInstance == IntPtr.Zero) ? null : new ModelData_Instance(theInstance, true));
    }

    /// <summary>
    /// Parameter lists used by SwigDerivedClassHasMethod. Index n pairs with swigDelegate n and
    /// with the nth callback method. Lists 1 and 3 differ only in type, which is what picks the
    /// VisitEnter overload.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_Part) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_Assembly) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_Assembly) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_Instance) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_Instance) };

  }

  /// <summary>
  /// Concrete visitor whose five methods fall back to native implementations, so a subclass
  /// overrides only the ones it needs. Each method picks one of two native entry points, depending
  /// on whether the runtime type overrides it. The base constructor used here skips the base
  /// wiring, so this class connects its own callbacks.
  /// </summary>
  public class VoidElementVisitor : ModelData_Model.ElementVisitor {
    /// <summary>
    /// Pointer typed as the derived native visitor. The base keeps the upcast pointer to the same
    /// native object.
    /// </summary>
    private HandleRef swigCPtr;

    /// <summary>
    /// The native upcast turns cPtr into the base-class pointer the base wrapper stores, while this
    /// class keeps the original.
    /// </summary>
    public VoidElementVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// A null wrapper gives a zero handle; otherwise it returns the derived pointer, not the base's
    /// upcast one.
    /// </summary>
    public static HandleRef getCPtr(ModelData_Model.VoidElementVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same hand-off as in ElementVisitor. Dispose then runs this class's override, which sees the
    /// flag cleared and deletes nothing.
    /// </summary>
    public static HandleRef swigRelease(ModelData_Model.VoidElementVisitor obj) {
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
    /// Deletes through the derived native destructor and clears the shared ownership flag, then
    /// calls base.Dispose, which only zeroes its upcast handle. The native object is deleted once,
    /// through the most derived destructor.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Model_VoidElementVisitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// If the runtime type overrides Apply, this body runs only through a base.Apply call from that
    /// override. In that case the explicit entry point runs the native default instead of
    /// dispatching back to the managed override. Otherwise the ordinary entry point is used.
    /// </summary>
    public override void Apply(ModelData_Part thePart) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_ApplySwigExplicitVoidElementVisitor(swigCPtr, ModelData_Part.getCPtr(thePart));
      else
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_Apply(swigCPtr, ModelData_Part.getCPtr(thePart));
    }

    /// <summary>
    /// Same selection as Apply, and the native result is returned unchanged. The reflection scan
    /// runs on every call, not once per instance.
    /// </summary>
    public override bool VisitEnter(ModelData_Assembly theAssembly) {
      bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1)) ? EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitEnterSwigExplicitVoidElementVisitor__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly)) : EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitEnter__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
      return ret;
    }

    /// <summary>
    /// The assembly overload is matched on swigMethodTypes2, so overriding only the instance
    /// overload of VisitLeave does not change which entry point this one uses.
    /// </summary>
    public override void VisitLeave(ModelData_Assembly theAssembly) {
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2))
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitLeaveSwigExplicitVoidElementVisitor__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
      else
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitLeave__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
    }

    /// <summary>
    /// Instance overload of VisitEnter, matched on swigMethodTypes3 and independent of the assembly
    /// overload.
    /// </summary>
    public override bool VisitEnter(ModelData_Instance theInstance) {
      bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3)) ? EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitEnterSwigExplicitVoidElementVisitor__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance)) : EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitEnter__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
      return ret;
    }

    /// <summary>
    /// Instance overload of VisitLeave, using the same explicit-or-ordinary choice with
    /// swigMethodTypes4.
    /// </summary>
    public override void VisitLeave(ModelData_Instance theInstance) {
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4))
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitLeaveSwigExplicitVoidElementVisitor__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
      else
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_VisitLeave__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
    }

    /// <summary>
    /// Creates the derived native peer, owned by this wrapper, and connects callbacks to it.
    /// </summary>
    public VoidElementVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_VoidElementVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    public delegate void SwigDelegateVoidElementVisitor_0(IntPtr thePart);
    public delegate bool SwigDelegateVoidElementVisitor_1(IntPtr theAssembly);
    public delegate void SwigDelegateVoidElementVisitor_2(IntPtr theAssembly);
    public delegate bool SwigDelegateVoidElementVisitor_3(IntPtr theInstance);
    public delegate void SwigDelegateVoidElementVisitor_4(IntPtr theInstance);
    /// <summary>
    /// Kept alive here for the same reason as the base fields: native code holds function pointers
    /// to them.
    /// </summary>
    private SwigDelegateVoidElementVisitor_0 swigDelegate0;
    private SwigDelegateVoidElementVisitor_1 swigDelegate1;
    private SwigDelegateVoidElementVisitor_2 swigDelegate2;
    private SwigDelegateVoidElementVisitor_3 swigDelegate3;
    private SwigDelegateVoidElementVisitor_4 swigDelegate4;

    /// <summary>
    /// Same wiring as in ElementVisitor, but against the derived native pointer and the derived
    /// connect entry point.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateVoidElementVisitor_0(SwigDirectorMethodApply);
      if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateVoidElementVisitor_1(SwigDirectorMethodVisitEnter__SWIG_0);
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateVoidElementVisitor_2(SwigDirectorMethodVisitLeave__SWIG_0);
      if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateVoidElementVisitor_3(SwigDirectorMethodVisitEnter__SWIG_1);
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateVoidElementVisitor_4(SwigDirectorMethodVisitLeave__SWIG_1);
      EvdaRexCorePINVOKE.evdarex_ModelData_Model_VoidElementVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
    }

    /// <summary>
    /// Same test as in ElementVisitor, except that overrides must be declared below
    /// VoidElementVisitor. The overrides in this class itself do not count, so a plain
    /// VoidElementVisitor connects no callbacks and always uses the native defaults.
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
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_Model.VoidElementVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Each callback wraps a nonzero pointer in a new owning wrapper and passes null for zero.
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
    /// Same index pairing as in ElementVisitor.
    /// </summary>
    private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_Part) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_Assembly) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_Assembly) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_Instance) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_Instance) };
  }

  /// <summary>
  /// Abstract visitor that adds a VisitEnter/VisitLeave pair for ModelData_SceneGraphElement
  /// alongside the inherited ones. Subclasses must supply the new VisitEnter, while the other six
  /// methods fall back to native implementations. The wiring covers seven callbacks, with indices 5
  /// and 6 for the element pair.
  /// </summary>
  public abstract class CombinedElementVisitor : ModelData_Model.ElementVisitor {
    private HandleRef swigCPtr;

    /// <summary>
    /// Abstract, with no native fallback here, so every concrete subclass must implement it.
    /// </summary>
    public abstract bool VisitEnter(ModelData_SceneGraphElement theElement);

    /// <summary>
    /// Upcasts to the base native pointer in the same way as VoidElementVisitor.
    /// </summary>
    public CombinedElementVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Model.CombinedElementVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership hand-off as the other wrappers, returning the derived pointer.
    /// </summary>
    public static HandleRef swigRelease(ModelData_Model.CombinedElementVisitor obj) {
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
    /// Deletes through the derived native destructor first, then lets the base zero its handle,
    /// since the shared flag is already cleared.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Model_CombinedElementVisitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Uses the explicit entry point when the runtime type overrides Apply, as in
    /// VoidElementVisitor.Apply.
    /// </summary>
    public override void Apply(ModelData_Part thePart) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_ApplySwigExplicitCombinedElementVisitor(swigCPtr, ModelData_Part.getCPtr(thePart));
      else
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_Apply(swigCPtr, ModelData_Part.getCPtr(thePart));
    }

    /// <summary>
    /// The native result is returned unchanged. Matching on swigMethodTypes1 keeps this choice
    /// separate from the element and instance overloads.
    /// </summary>
    public override bool VisitEnter(ModelData_Assembly theAssembly) {
      bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1)) ? EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitEnterSwigExplicitCombinedElementVisitor__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly)) : EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitEnter__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
      return ret;
    }

    public override void VisitLeave(ModelData_Assembly theAssembly) {
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2))
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitLeaveSwigExplicitCombinedElementVisitor__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
      else
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitLeave__SWIG_0(swigCPtr, ModelData_Assembly.getCPtr(theAssembly));
    }

    public override bool VisitEnter(ModelData_Instance theInstance) {
      bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3)) ? EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitEnterSwigExplicitCombinedElementVisitor__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance)) : EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitEnter__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
      return ret;
    }

    public override void VisitLeave(ModelData_Instance theInstance) {
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4))
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitLeaveSwigExplicitCombinedElementVisitor__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
      else
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitLeave__SWIG_1(swigCPtr, ModelData_Instance.getCPtr(theInstance));
    }

    /// <summary>
    /// Virtual rather than override, because the element overload is new at this level. It is
    /// matched on swigMethodTypes6, so its index lines up with swigDelegate6.
    /// </summary>
    public virtual void VisitLeave(ModelData_SceneGraphElement theElement) {
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes6))
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitLeaveSwigExplicitCombinedElementVisitor__SWIG_2(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement));
      else
        EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_VisitLeave__SWIG_2(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement));
    }

    /// <summary>
    /// Creates the derived native peer, owned by this wrapper, and connects all seven callback
    /// slots.
    /// </summary>
    public CombinedElementVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_CombinedElementVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    public delegate void SwigDelegateCombinedElementVisitor_0(IntPtr thePart);
    public delegate bool SwigDelegateCombinedElementVisitor_1(IntPtr theAssembly);
    public delegate void SwigDelegateCombinedElementVisitor_2(IntPtr theAssembly);
    public delegate bool SwigDelegateCombinedElementVisitor_3(IntPtr theInstance);
    public delegate void SwigDelegateCombinedElementVisitor_4(IntPtr theInstance);
    public delegate bool SwigDelegateCombinedElementVisitor_5(IntPtr theElement);
    public delegate void SwigDelegateCombinedElementVisitor_6(IntPtr theElement);
    private SwigDelegateCombinedElementVisitor_0 swigDelegate0;
    private SwigDelegateCombinedElementVisitor_1 swigDelegate1;
    private SwigDelegateCombinedElementVisitor_2 swigDelegate2;
    private SwigDelegateCombinedElementVisitor_3 swigDelegate3;
    private SwigDelegateCombinedElementVisitor_4 swigDelegate4;
    private SwigDelegateCombinedElementVisitor_5 swigDelegate5;
    private SwigDelegateCombinedElementVisitor_6 swigDelegate6;

    /// <summary>
    /// Seven delegates are built. A subclass that implements only the abstract
    /// VisitEnter(ModelData_SceneGraphElement) sets swigDelegate5 and passes the rest as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCombinedElementVisitor_0(SwigDirectorMethodApply);
      if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCombinedElementVisitor_1(SwigDirectorMethodVisitEnter__SWIG_0);
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateCombinedElementVisitor_2(SwigDirectorMethodVisitLeave__SWIG_0);
      if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes3))
        swigDelegate3 = new SwigDelegateCombinedElementVisitor_3(SwigDirectorMethodVisitEnter__SWIG_1);
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes4))
        swigDelegate4 = new SwigDelegateCombinedElementVisitor_4(SwigDirectorMethodVisitLeave__SWIG_1);
      if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes5))
        swigDelegate5 = new SwigDelegateCombinedElementVisitor_5(SwigDirectorMethodVisitEnter__SWIG_2);
      if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes6))
        swigDelegate6 = new SwigDelegateCombinedElementVisitor_6(SwigDirectorMethodVisitLeave__SWIG_2);
      EvdaRexCorePINVOKE.evdarex_ModelData_Model_CombinedElementVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
    }

    /// <summary>
    /// Overrides must be declared below CombinedElementVisitor. Its own overrides of the inherited
    /// methods fail the subclass test, so they do not count.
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
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_Model.CombinedElementVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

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
    /// Callback for the element overload. As with the other callbacks, the new wrapper owns the
    /// pointer.
    /// </summary>
    private bool SwigDirectorMethodVisitEnter__SWIG_2(IntPtr theElement) {
      return VisitEnter((theElement == IntPtr.Zero) ? null : new ModelData_SceneGraphElement(theElement, true));
    }

    private void SwigDirectorMethodVisitLeave__SWIG_2(IntPtr theElement) {
      VisitLeave((theElement == IntPtr.Zero) ? null : new ModelData_SceneGraphElement(theElement, true));
    }

    private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_Part) };
    private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_Assembly) };
    private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_Assembly) };
    private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_Instance) };
    private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_Instance) };
    /// <summary>
    /// Entries 5 and 6 share a type and are told apart only by method name.
    /// </summary>
    private static Type[] swigMethodTypes5 = new Type[] { typeof(ModelData_SceneGraphElement) };
    private static Type[] swigMethodTypes6 = new Type[] { typeof(ModelData_SceneGraphElement) };
  }

  /// <summary>
  /// Forward-only cursor over scene-graph elements, built from a model, an element or a layer. The
  /// loop in Accept(ElementVisitor) shows the usage: test HasNext, then take Next.
  /// </summary>
  public class ElementIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ElementIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Model.ElementIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership hand-off as the model wrapper.
    /// </summary>
    public static HandleRef swigRelease(ModelData_Model.ElementIterator obj) {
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

    ~ElementIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same single-delete pattern as the model wrapper, using the iterator's native destructor.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Model_ElementIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Of the three constructors, only the model one checks for a pending native exception, so a
    /// failure there surfaces as a managed throw.
    /// </summary>
    public ElementIterator(ModelData_Model theModel) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_ElementIterator__SWIG_0(ModelData_Model.getCPtr(theModel)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public ElementIterator(ModelData_SceneGraphElement theElement) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_ElementIterator__SWIG_1(ModelData_SceneGraphElement.getCPtr(theElement)), true) {
    }

    public ElementIterator(ModelData_Layer theLayer) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_ElementIterator__SWIG_2(ModelData_Layer.getCPtr(theLayer)), true) {
    }

    /// <summary>
    /// Forwards to native code on each call; nothing is cached on the managed side.
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_ElementIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each call returns a new wrapper that owns the returned pointer, or null for a zero pointer.
    /// Callers that use the result directly rely on HasNext having returned true.
    /// </summary>
    public ModelData_SceneGraphElement Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Model_ElementIterator_Next__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_SceneGraphElement(cPtr, true);
    }

  }

  /// <summary>
  /// Forward-only cursor over a model's layers, with the same HasNext/Next usage and ownership
  /// rules as ElementIterator.
  /// </summary>
  public class LayerIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public LayerIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Model.LayerIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_Model.LayerIterator obj) {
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

    ~LayerIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same single-delete pattern, using the layer iterator's native destructor.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Model_LayerIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Rethrows a native error raised while building the iterator, once the wrapper has stored the
    /// pointer.
    /// </summary>
    public LayerIterator(ModelData_Model theModel) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_LayerIterator(ModelData_Model.getCPtr(theModel)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_LayerIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns a new owning ModelData_Layer on each call, or null for a zero pointer.
    /// </summary>
    public ModelData_Layer Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Model_LayerIterator_Next__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_Layer(cPtr, true);
    }

  }

  /// <summary>
  /// Abstract visitor with a single callback for layers, used by
  /// ModelData_Model.Accept(LayerVisitor). Native code reaches the managed Apply only through the
  /// delegate wired by the parameterless constructor.
  /// </summary>
  public abstract class LayerVisitor : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public abstract void Apply(ModelData_Layer theLayer);

    public LayerVisitor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_Model.LayerVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_Model.LayerVisitor obj) {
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

    ~LayerVisitor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Same single-delete pattern, using the layer visitor's native destructor.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Model_LayerVisitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates an owned native peer and then wires its one callback.
    /// </summary>
    public LayerVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model_LayerVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    public delegate void SwigDelegateLayerVisitor_0(IntPtr theLayer);
    private SwigDelegateLayerVisitor_0 swigDelegate0;

    /// <summary>
    /// Sets swigDelegate0 only when a subclass overrides Apply. Apply is abstract, so every
    /// concrete subclass does.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateLayerVisitor_0(SwigDirectorMethodApply);
      EvdaRexCorePINVOKE.evdarex_ModelData_Model_LayerVisitor_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// Same reflection test as in ElementVisitor, scoped to subclasses of LayerVisitor.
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
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_Model.LayerVisitor)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
          return true;
      }
      return false;
    }

    /// <summary>
    /// A zero pointer becomes null; otherwise it becomes a new wrapper that owns the layer pointer.
    /// </summary>
    private void SwigDirectorMethodApply(IntPtr theLayer) {
      Apply((theLayer == IntPtr.Zero) ? null : new ModelData_Layer(theLayer, true));
    }

    private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_Layer) };

  }

  /// <summary>
  /// Creates an owned native model with the given name. A native error raised during construction
  /// is rethrown here.
  /// </summary>
  public ModelData_Model(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model__SWIG_0(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an unnamed model owned by this wrapper. No pending-exception check follows this call.
  /// </summary>
  public ModelData_Model() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Model__SWIG_1(), true) {
  }

  /// <summary>
  /// Passes both model pointers and the progress status to the native merge. A native error is
  /// rethrown as a managed exception right after the call.
  /// </summary>
  public void Merge(ModelData_Model theSrcModel, Base_ProgressStatus theProgressStatus) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_Merge__SWIG_0(swigCPtr, ModelData_Model.getCPtr(theSrcModel), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Maps to its own native entry point instead of calling the longer overload with a default
  /// status.
  /// </summary>
  public void Merge(ModelData_Model theSrcModel) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_Merge__SWIG_1(swigCPtr, ModelData_Model.getCPtr(theSrcModel));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A native error from setting the name surfaces here as a managed exception.
  /// </summary>
  public void SetName(Base_UTF16String theName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_SetName(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Always wraps the returned pointer as an owned string, with no zero-pointer check.
  /// </summary>
  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Name(swigCPtr);
    return new Base_UTF16String(cPtr, true);
  }

  /// <summary>
  /// The native bool is returned as is after the pending-exception check, and theToAppend is
  /// forwarded unchanged.
  /// </summary>
  public bool Open(Base_UTF16String theFileName, bool theToAppend, Base_ProgressStatus theProgressStatus) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Open__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theFileName), theToAppend, Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The shorter Open overloads each map to a separate native entry point rather than filling in
  /// defaults in managed code.
  /// </summary>
  public bool Open(Base_UTF16String theFileName, bool theToAppend) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Open__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theFileName), theToAppend);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Open(Base_UTF16String theFileName) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Open__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theFileName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Each Save overload maps to its own native entry point, except the one taking only a file name,
  /// which builds default writer parameters itself.
  /// </summary>
  public bool Save(Base_UTF16String theFileName, Base_ProgressStatus theProgressStatus) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Save__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theFileName), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Save(Base_UTF16String theFileName, ModelData_WriterParameters theParameters, Base_ProgressStatus theProgressStatus) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Save__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theFileName), ModelData_WriterParameters.getCPtr(theParameters), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Save(Base_UTF16String theFileName, ModelData_WriterParameters theParameters) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Save__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theFileName), ModelData_WriterParameters.getCPtr(theParameters));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Clear, IsEmpty and AssignUuids are direct native calls with no pending-exception check.
  /// </summary>
  public void Clear() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_Clear(swigCPtr);
  }

  public bool IsEmpty() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_IsEmpty(swigCPtr);
    return ret;
  }

  public void AssignUuids() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_AssignUuids(swigCPtr);
  }

  /// <summary>
  /// Returns a new owning wrapper for the pointer the native side hands back, or null when it
  /// returns zero. A non-null result is always a new wrapper object, never theElement itself.
  /// </summary>
  public ModelData_SceneGraphElement AddRoot(ModelData_SceneGraphElement theElement) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Model_AddRoot(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SceneGraphElement(cPtr, true);
  }

  public bool RemoveRoot(ModelData_SceneGraphElement theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_RemoveRoot(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement));
    return ret;
  }

  /// <summary>
  /// The count comes back as an unsigned 32-bit value.
  /// </summary>
  public uint NumberOfRoots() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_Model_NumberOfRoots(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A native error from setting the drawing surfaces here as a managed exception.
  /// </summary>
  public void SetDrawing(ModelData_Drawing theDrawing) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_SetDrawing(swigCPtr, ModelData_Drawing.getCPtr(theDrawing));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as an owned drawing with no zero-pointer check.
  /// </summary>
  public ModelData_Drawing Drawing() {
    ModelData_Drawing ret = new ModelData_Drawing(EvdaRexCorePINVOKE.evdarex_ModelData_Model_Drawing(swigCPtr), true);
    return ret;
  }

  public void AddLayer(ModelData_Layer theLayer) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_AddLayer(swigCPtr, ModelData_Layer.getCPtr(theLayer));
  }

  /// <summary>
  /// Hands the visitor's native pointer to native code. A null visitor becomes a zero pointer
  /// through getCPtr.
  /// </summary>
  public void Accept(ModelData_Model.LayerVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_Accept(swigCPtr, ModelData_Model.LayerVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddProperties(ModelData_PropertyTable theProperties) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Model_AddProperties(swigCPtr, ModelData_PropertyTable.getCPtr(theProperties));
  }

  /// <summary>
  /// Unlike Name and Drawing, this checks for a zero pointer and returns null.
  /// </summary>
  public ModelData_PropertyTable Properties() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Model_Properties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PropertyTable(cPtr, true);
  }

  /// <summary>
  /// Walks the elements in managed code rather than in a single native call. A GCHandle keeps the
  /// model reachable while the iterator, which holds only the model's native pointer, is in use,
  /// and each yielded element's own Accept receives the visitor. The handle is freed after the
  /// loop.
  /// </summary>
  public void Accept(ModelData_Model.ElementVisitor theVisitor) {
    GCHandle gch1 = GCHandle.Alloc(this);
    ModelData_Model.ElementIterator it = new ModelData_Model.ElementIterator(this);
    while (it.HasNext()) {
      it.Next().Accept(theVisitor);
    }
    gch1.Free();
  }

  /// <summary>
  /// Builds a new default ModelData_WriterParameters on each call and delegates to the two-argument
  /// overload, so its result and any exception come from that overload.
  /// </summary>
  public bool Save(Base_UTF16String theFileName) {
    ModelData_WriterParameters defaultWriterParameters = new ModelData_WriterParameters();
    return Save(theFileName, defaultWriterParameters);
  }

}

}
