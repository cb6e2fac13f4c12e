/*
 * Wraps a native part object, a scene graph element that holds representations, in a managed class
 * whose calls mostly forward to EvdaRexCorePINVOKE entry points using the stored native handle.
 * Nested visitor classes let managed subclasses receive callbacks from native code. Their
 * parameterless constructors create a native counterpart, use reflection to find which Apply or
 * Visit overloads a subclass overrides, and register delegates for only those. A nested iterator
 * walks a part's representations through HasNext and Next. Each wrapper tracks whether it owns its
 * native object: disposing an owner deletes that object once and zeroes the handle, while
 * swigRelease hands ownership to the caller instead.
 */
namespace evdarex {

/// <summary>
/// The base class receives an upcast pointer derived from the same native part, while this class
/// keeps the raw part pointer. The ownership flag read and cleared here is inherited, so this class
/// and its base share one flag.
/// </summary>
public class ModelData_Part : ModelData_SceneGraphElement {
  /// <summary>
  /// Handle to the native part, passed to every native call. It is zeroed on disposal so later
  /// Dispose calls skip deletion. As a HandleRef, it also keeps this wrapper reachable until each
  /// native call returns.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether disposal deletes the native part. Wrappers returned from native
  /// lookups pass true, as do all public constructors.
  /// </summary>
  public ModelData_Part(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Part_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls can receive a null part argument instead
  /// of failing here on a null dereference.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership out of the wrapper. The flag is cleared before Dispose, so Dispose only
  /// zeroes the handle without deleting, and the handle captured beforehand is returned. A wrapper
  /// that does not own its object throws, so ownership cannot be handed out twice. A null wrapper
  /// returns a zero handle.
  /// </summary>
  public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Part obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
    }
  }

  /// <summary>
  /// The lock keeps two concurrent disposal calls from both deleting. Deletion happens only while
  /// the handle is non-zero and owned. The handle is then zeroed, so a second call does nothing at
  /// this level before it chains to the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Part(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // The shared ownership flag was already cleared above, so any check of it in the base
      // disposal finds it false.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Element-level double dispatch: the static type of this selects the visitor's Apply overload
  /// for parts, with no native call involved.
  /// </summary>
  public override void Accept(ModelData_Model.ElementVisitor theVisitor) {
    theVisitor.Apply(this);
  }

  /// <summary>
  /// Target of the parameterless constructor; the initialized token only selects this native
  /// constructor overload. The pending-exception check turns an error recorded during native
  /// construction into a managed exception thrown from the constructor.
  /// </summary>
  private ModelData_Part(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a native part carrying the given name. The resulting wrapper owns it, so disposing the
  /// wrapper deletes the native part.
  /// </summary>
  public ModelData_Part(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_1(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a part from one representation plus a name. A null argument is passed as a zero handle
  /// through getCPtr.
  /// </summary>
  public ModelData_Part(ModelData_Representation theRep, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_2(ModelData_Representation.getCPtr(theRep), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_Representation theRep) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_3(ModelData_Representation.getCPtr(theRep)), true) {
  }

  /// <summary>
  /// These overloads take a B-rep representation plus one, two or three poly representations,
  /// ordered fine to coarse by their parameter names, each with and without a name. Every one of
  /// them creates an owned native part.
  /// </summary>
  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theLOD, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_4(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theLOD), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theLOD) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_5(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theLOD)), true) {
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theCoarseLOD, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_6(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theCoarseLOD) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_7(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD)), true) {
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theMediumLOD, ModelData_PolyRepresentation theCoarseLOD, Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_8(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theMediumLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD), Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Part(ModelData_BRepRepresentation theRep, ModelData_PolyRepresentation theFineLOD, ModelData_PolyRepresentation theMediumLOD, ModelData_PolyRepresentation theCoarseLOD) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part__SWIG_9(ModelData_BRepRepresentation.getCPtr(theRep), ModelData_PolyRepresentation.getCPtr(theFineLOD), ModelData_PolyRepresentation.getCPtr(theMediumLOD), ModelData_PolyRepresentation.getCPtr(theCoarseLOD)), true) {
  }

  /// <summary>
  /// The type identifier is read from native code on every call and is not cached on the managed
  /// side.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_Part_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Forwards both handles unchanged. A null representation is sent as a zero handle by getCPtr.
  /// </summary>
  public void AddRepresentation(ModelData_Representation theRepresentation) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Part_AddRepresentation(swigCPtr, ModelData_Representation.getCPtr(theRepresentation));
  }

  /// <summary>
  /// Clears the part's representations on the native side. Wrappers obtained earlier stay valid as
  /// managed objects and hold their own handles.
  /// </summary>
  public void RemoveRepresentations() {
    EvdaRexCorePINVOKE.evdarex_ModelData_Part_RemoveRepresentations(swigCPtr);
  }

  /// <summary>
  /// A zero pointer from native code means there is no B-rep representation, and the method returns
  /// null. Otherwise it creates a fresh wrapper with ownership set, so each call yields a distinct
  /// managed object whose disposal runs its native delete.
  /// </summary>
  public ModelData_BRepRepresentation BRepRepresentation() {
    System.IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Part_BRepRepresentation(swigCPtr);
    return (cPtr == System.IntPtr.Zero) ? null : new ModelData_BRepRepresentation(cPtr, true);
  }

  /// <summary>
  /// The enum mask is passed as its int value. A zero pointer maps to null, and any other pointer
  /// becomes a new owning wrapper, as in BRepRepresentation.
  /// </summary>
  public ModelData_PolyRepresentation PolyRepresentation(ModelData_RepresentationMask theRepresentationMask) {
    System.IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Part_PolyRepresentation(swigCPtr, (int)theRepresentationMask);
    return (cPtr == System.IntPtr.Zero) ? null : new ModelData_PolyRepresentation(cPtr, true);
  }

  /// <summary>
  /// The native traversal calls back into the visitor's registered delegates. An exception recorded
  /// as pending during that traversal is rethrown here after the native call returns.
  /// </summary>
  public void Accept(ModelData_Part.RepresentationVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Part_Accept__SWIG_0(swigCPtr, ModelData_Part.RepresentationVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The same traversal, limited by a mask that is taken as a raw int here, whereas
  /// PolyRepresentation takes the enum type.
  /// </summary>
  public void Accept(ModelData_Part.RepresentationVisitor theVisitor, int theRepresentationMask) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Part_Accept__SWIG_1(swigCPtr, ModelData_Part.RepresentationVisitor.getCPtr(theVisitor), theRepresentationMask);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer, so callers test the result rather
  /// than catch an exception. A non-null result is a new owning wrapper, separate from theBase.
  /// </summary>
  public static ModelData_Part Cast(ModelData_SceneGraphElement theBase) {
    System.IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Part_Cast(ModelData_SceneGraphElement.getCPtr(theBase));
    return (cPtr == System.IntPtr.Zero) ? null : new ModelData_Part(cPtr, true);
  }

  /// <summary>
  /// Chains through the private token constructor, so the native default part is created and
  /// checked for a pending exception.
  /// </summary>
  public ModelData_Part() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// Abstract callback target with one Apply overload per representation kind. Only the
  /// parameterless constructor creates a native counterpart and connects delegates. The (IntPtr,
  /// bool) constructor just wraps an existing pointer and registers no callbacks.
  /// </summary>
  public abstract class RepresentationVisitor : System.IDisposable {
    /// <summary>
    /// This handle belongs to this level only. Derived visitors keep their own handle and hand this
    /// one an upcast pointer.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef swigCPtr;

    public abstract void Apply(ModelData_BRepRepresentation theRep 
      );

    public abstract void Apply(ModelData_PolyRepresentation theRep 
      );

    /// <summary>
    /// Ownership flag shared with derived visitors, which clear it in their own Dispose before
    /// chaining here, so the native object is deleted once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Delegates are kept in fields so they stay referenced for as long as native code may call
    /// them. A null field means that overload is not overridden and was passed to native code as
    /// null.
    /// </summary>
    private SwigDelegateRepresentationVisitor_0 swigDelegate0;
    private SwigDelegateRepresentationVisitor_1 swigDelegate1;

    /// <summary>
    /// Wraps only and does not connect. Derived visitors call this constructor with an upcast
    /// pointer, so their own connect step is the only one that runs.
    /// </summary>
    public RepresentationVisitor(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.RepresentationVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership hand-off as the part's swigRelease: it throws when the wrapper does not own
    /// the object, and otherwise clears the flag, disposes and returns the old handle.
    /// </summary>
    public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Part.RepresentationVisitor obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Finalizer path: disposing is false, yet an owned native object is still deleted.
    /// </summary>
    ~RepresentationVisitor() {
      Dispose(false);
    }


    /// <summary>
    /// Suppressing finalization after an explicit disposal skips the finalizer's Dispose(false),
    /// which would do nothing anyway once the handle is zeroed.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }


    /// <summary>
    /// The lock and the zeroed handle make repeated calls do nothing. Unlike the derived visitors,
    /// this level does not chain further.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Part_RepresentationVisitor_csharp(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Creates the native counterpart, owned by this wrapper, then registers callbacks. Connecting
    /// must come after the handle is set, because it passes swigCPtr.
    /// </summary>
    public RepresentationVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part_RepresentationVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Delegates are created only for overridden overloads, and the others are passed to native
    /// code as null. The order of the delegates in the connect call must match the native
    /// signature: BRep first, then poly.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateRepresentationVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateRepresentationVisitor_1(SwigDirectorMethodApply__SWIG_1);
      EvdaRexCorePINVOKE.evdarex_ModelData_Part_RepresentationVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }

    /// <summary>
    /// Returns true only for an override below this class. The name and the exact parameter types
    /// must match, and the method must be virtual, declared in a strict subclass and not be the
    /// original declaration. For example, if class V : RepresentationVisitor overrides
    /// Apply(ModelData_BRepRepresentation), DeclaringType is V and the base definition is declared
    /// in RepresentationVisitor, so the result is true.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameterInfos.Length; i++) {
          // Reference comparison on Type demands exact types. An Apply taking
          // ModelData_Representation would not match the ModelData_BRepRepresentation entry.
          if (!object.ReferenceEquals(parameterInfos[i].ParameterType, methodTypes[i])) {
            parametersMatch = false;
            break;
          }
        }
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(RepresentationVisitor)) && !object.ReferenceEquals(methodInfo.DeclaringType, methodInfo.GetBaseDefinition().DeclaringType))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Native callback entry point. A zero pointer becomes null; otherwise a new owning wrapper is
    /// built and handed to the managed override.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_0(System.IntPtr theRep) {
      Apply((theRep == System.IntPtr.Zero) ? null : new ModelData_BRepRepresentation(theRep, true));
    }

    /// <summary>
    /// Same as the B-rep callback, but the pointer is wrapped as a poly representation.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_1(System.IntPtr theRep) {
      Apply((theRep == System.IntPtr.Zero) ? null : new ModelData_PolyRepresentation(theRep, true));
    }

    public delegate void SwigDelegateRepresentationVisitor_0(System.IntPtr theRep);
    public delegate void SwigDelegateRepresentationVisitor_1(System.IntPtr theRep);

    /// <summary>
    /// Parameter lists looked up by reflection. Entry 0 pairs with delegate 0 and entry 1 with
    /// delegate 1.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ModelData_BRepRepresentation) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(ModelData_PolyRepresentation) };
  }

  /// <summary>
  /// Concrete visitor whose Apply overloads forward to native code. A subclass can override one
  /// overload and let the other keep forwarding.
  /// </summary>
  public class VoidRepresentationVisitor : ModelData_Part.RepresentationVisitor {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private SwigDelegateVoidRepresentationVisitor_0 swigDelegate0;
    private SwigDelegateVoidRepresentationVisitor_1 swigDelegate1;

    /// <summary>
    /// This class and its base each hold a handle; the base's handle is the upcast pointer from the
    /// same native visitor.
    /// </summary>
    public VoidRepresentationVisitor(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Part_VoidRepresentationVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.VoidRepresentationVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Part.VoidRepresentationVisitor obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Deletes through this class's native entry point and clears the shared flag first. The base
    /// Dispose that follows then only zeroes its own handle, so the native visitor is deleted once.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Part_VoidRepresentationVisitor_csharp(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Uses the explicit native entry point when a class below this one overrides this overload,
    /// for example when that override calls base.Apply, and the ordinary entry point otherwise, as
    /// for a plain VoidRepresentationVisitor. The reflection scan runs on every call.
    /// </summary>
    public override void Apply(ModelData_BRepRepresentation arg0 
    ) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.evdarex_ModelData_Part_VoidRepresentationVisitor_ApplySwigExplicitVoidRepresentationVisitor__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(arg0));
      else EvdaRexCorePINVOKE.evdarex_ModelData_Part_VoidRepresentationVisitor_Apply__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(arg0));
    }

    /// <summary>
    /// Same choice as the B-rep overload, tested against the poly parameter list.
    /// </summary>
    public override void Apply(ModelData_PolyRepresentation arg0 
    ) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) EvdaRexCorePINVOKE.evdarex_ModelData_Part_VoidRepresentationVisitor_ApplySwigExplicitVoidRepresentationVisitor__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(arg0));
      else EvdaRexCorePINVOKE.evdarex_ModelData_Part_VoidRepresentationVisitor_Apply__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(arg0));
    }

    /// <summary>
    /// Only this class's connect runs, because the base's wrapping constructor does not connect, so
    /// callbacks are registered once.
    /// </summary>
    public VoidRepresentationVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part_VoidRepresentationVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Constructing VoidRepresentationVisitor itself registers nothing. Its overrides are declared
    /// in this class, which is not a strict subclass of itself, so both delegates stay null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateVoidRepresentationVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateVoidRepresentationVisitor_1(SwigDirectorMethodApply__SWIG_1);
      EvdaRexCorePINVOKE.evdarex_ModelData_Part_VoidRepresentationVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
    }

    /// <summary>
    /// Same test as in the base visitor, but the subclass bound is this class, so only overrides
    /// declared below it count.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameterInfos.Length; i++) {
          if (!object.ReferenceEquals(parameterInfos[i].ParameterType, methodTypes[i])) {
            parametersMatch = false;
            break;
          }
        }
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(VoidRepresentationVisitor)) && !object.ReferenceEquals(methodInfo.DeclaringType, methodInfo.GetBaseDefinition().DeclaringType))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Wraps a non-zero pointer in a new owning B-rep wrapper before calling the virtual Apply; a
    /// zero pointer is passed as null.
    /// </summary>
    private void SwigDirectorMethodApply__SWIG_0(System.IntPtr arg0) {
      Apply((arg0 == System.IntPtr.Zero) ? null : new ModelData_BRepRepresentation(arg0, true));
    }

    private void SwigDirectorMethodApply__SWIG_1(System.IntPtr arg0) {
      Apply((arg0 == System.IntPtr.Zero) ? null : new ModelData_PolyRepresentation(arg0, true));
    }

    public delegate void SwigDelegateVoidRepresentationVisitor_0(System.IntPtr arg0);
    public delegate void SwigDelegateVoidRepresentationVisitor_1(System.IntPtr arg0);

    /// <summary>
    /// Exact types that an override's single parameter must have for each delegate to be
    /// registered.
    /// </summary>
    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ModelData_BRepRepresentation) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(ModelData_PolyRepresentation) };
  }

  /// <summary>
  /// Abstract visitor that adds Visit for any representation. A concrete subclass must override
  /// Visit, so connecting such a subclass registers the Visit delegate.
  /// </summary>
  public abstract class CombinedRepresentationVisitor : ModelData_Part.RepresentationVisitor {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    private SwigDelegateCombinedRepresentationVisitor_0 swigDelegate0;
    private SwigDelegateCombinedRepresentationVisitor_1 swigDelegate1;
    private SwigDelegateCombinedRepresentationVisitor_2 swigDelegate2;

    public CombinedRepresentationVisitor(System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Part_CombinedRepresentationVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.CombinedRepresentationVisitor obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Part.CombinedRepresentationVisitor obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Same single-deletion order as the void visitor: this class clears the shared flag and
    /// deletes, then the base zeroes its own handle.
    /// </summary>
    protected override void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Part_CombinedRepresentationVisitor_csharp(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        base.Dispose(disposing);
      }
    }

    /// <summary>
    /// Same choice between the explicit and ordinary entry points as the void visitor, with this
    /// class as the subclass bound.
    /// </summary>
    public override void Apply(ModelData_BRepRepresentation theRep 
    ) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0)) EvdaRexCorePINVOKE.evdarex_ModelData_Part_CombinedRepresentationVisitor_ApplySwigExplicitCombinedRepresentationVisitor__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(theRep));
      else EvdaRexCorePINVOKE.evdarex_ModelData_Part_CombinedRepresentationVisitor_Apply__SWIG_0(swigCPtr, ModelData_BRepRepresentation.getCPtr(theRep));
    }

    public override void Apply(ModelData_PolyRepresentation theRep 
    ) {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1)) EvdaRexCorePINVOKE.evdarex_ModelData_Part_CombinedRepresentationVisitor_ApplySwigExplicitCombinedRepresentationVisitor__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(theRep));
      else EvdaRexCorePINVOKE.evdarex_ModelData_Part_CombinedRepresentationVisitor_Apply__SWIG_1(swigCPtr, ModelData_PolyRepresentation.getCPtr(theRep));
    }

    /// <summary>
    /// Abstract hook that native code reaches through delegate 2.
    /// </summary>
    public abstract void Visit(ModelData_Representation theRep 
      );

    public CombinedRepresentationVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part_CombinedRepresentationVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Three delegates in a fixed order: B-rep Apply, poly Apply, then Visit. An Apply that is not
    /// overridden below this class is passed as null.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateCombinedRepresentationVisitor_0(SwigDirectorMethodApply__SWIG_0);
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
        swigDelegate1 = new SwigDelegateCombinedRepresentationVisitor_1(SwigDirectorMethodApply__SWIG_1);
      if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
        swigDelegate2 = new SwigDelegateCombinedRepresentationVisitor_2(SwigDirectorMethodVisit);
      EvdaRexCorePINVOKE.evdarex_ModelData_Part_CombinedRepresentationVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
    }

    /// <summary>
    /// Same override test, bounded by this class. For Visit, a subclass override is declared in
    /// that subclass while its base definition lies here, so the test passes.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
      foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
        if (parameterInfos.Length != methodTypes.Length)
          continue;
        bool parametersMatch = true;
        for (int i = 0; i < parameterInfos.Length; i++) {
          if (!object.ReferenceEquals(parameterInfos[i].ParameterType, methodTypes[i])) {
            parametersMatch = false;
            break;
          }
        }
        if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(CombinedRepresentationVisitor)) && !object.ReferenceEquals(methodInfo.DeclaringType, methodInfo.GetBaseDefinition().DeclaringType))
          return true;
      }
      return false;
    }

    private void SwigDirectorMethodApply__SWIG_0(System.IntPtr theRep) {
      Apply((theRep == System.IntPtr.Zero) ? null : new ModelData_BRepRepresentation(theRep, true));
    }

    private void SwigDirectorMethodApply__SWIG_1(System.IntPtr theRep) {
      Apply((theRep == System.IntPtr.Zero) ? null : new ModelData_PolyRepresentation(theRep, true));
    }

    /// <summary>
    /// Visit receives a general representation wrapper, not a B-rep or poly subtype, and it owns
    /// the pointer when that pointer is non-zero.
    /// </summary>
    private void SwigDirectorMethodVisit(System.IntPtr theRep) {
      Visit((theRep == System.IntPtr.Zero) ? null : new ModelData_Representation(theRep, true));
    }

    public delegate void SwigDelegateCombinedRepresentationVisitor_0(System.IntPtr theRep);
    public delegate void SwigDelegateCombinedRepresentationVisitor_1(System.IntPtr theRep);
    public delegate void SwigDelegateCombinedRepresentationVisitor_2(System.IntPtr theRep);

    private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(ModelData_BRepRepresentation) };
    private static System.Type[] swigMethodTypes1 = new System.Type[] { typeof(ModelData_PolyRepresentation) };
    /// <summary>
    /// Parameter list for Visit, matched exactly by reflection.
    /// </summary>
    private static System.Type[] swigMethodTypes2 = new System.Type[] { typeof(ModelData_Representation) };
  }

  /// <summary>
  /// Owns a native iterator over a part's representations. Call HasNext before each Next.
  /// </summary>
  public class RepresentationIterator : System.IDisposable {
    private System.Runtime.InteropServices.HandleRef swigCPtr;
    protected bool swigCMemOwn;
    public RepresentationIterator(System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    public static System.Runtime.InteropServices.HandleRef getCPtr(ModelData_Part.RepresentationIterator obj) {
      return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
    }

    public static System.Runtime.InteropServices.HandleRef swigRelease(ModelData_Part.RepresentationIterator obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
    }

    /// <summary>
    /// Deletes the native iterator at finalization if this wrapper still owns it.
    /// </summary>
    ~RepresentationIterator() {
      Dispose(false);
    }


    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }


    /// <summary>
    /// The lock plus the zeroed handle ensure the native iterator is deleted at most once.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_Part_RepresentationIterator(swigCPtr);
          }
          swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Builds a native iterator over thePart. A null part is passed as a zero handle.
    /// </summary>
    public RepresentationIterator(ModelData_Part thePart) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Part_RepresentationIterator(ModelData_Part.getCPtr(thePart)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Part_RepresentationIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each call returns a new owning wrapper, or null when native code returns a zero pointer.
    /// </summary>
    public ModelData_Representation Next() {
      System.IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Part_RepresentationIterator_Next__SWIG_0(swigCPtr);
      return (cPtr == System.IntPtr.Zero) ? null : new ModelData_Representation(cPtr, true);
    }
  }
}

}
