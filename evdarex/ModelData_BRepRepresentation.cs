/*
 * Wraps a native boundary-representation object so managed code can build, query and annotate it
 * through P/Invoke calls on EvdaRexCorePINVOKE. Each wrapper holds a handle to its native object,
 * and every method passes that handle and its arguments' handles to a native entry point. Returned
 * pointers are wrapped in new owning objects, or become null when zero. Names, appearances,
 * property tables, PMI data and layers are attached per subshape by passing that subshape. Nested
 * iterators walk layers, PMI data and subshapes through HasNext/Next, and an abstract visitor lets
 * native code call back into a managed Apply override during Accept.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Manages two handles to the same native object: its own handle for calls on this type, and the
/// handle the base class was given after the upcast.
/// </summary>
public class ModelData_BRepRepresentation : ModelData_Representation {
  /// <summary>
  /// Handle to the native object as this derived type; it becomes a zero handle after Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// When cMemoryOwn is true, this wrapper deletes the native object on Dispose; the base
  /// constructor receives the upcast pointer and the same ownership flag.
  /// </summary>
  public ModelData_BRepRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so a native function receives a null pointer instead of
  /// the call throwing in managed code.
  /// </summary>
  public static HandleRef getCPtr(ModelData_BRepRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands ownership of the native object to the caller. The own flag is cleared before Dispose, so
  /// Dispose only zeroes the handle without deleting the object, and the saved handle is returned
  /// still valid. Throws if this wrapper never owned the memory; a null argument yields a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BRepRepresentation obj) {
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
  /// The lock serializes an explicit Dispose against the finalizer. Zeroing the handle makes a
  /// second call skip deletion, and the native delete runs only while the wrapper owns the object.
  /// The base Dispose then releases the base-class handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BRepRepresentation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The tag argument only selects this overload; the native constructor's result is taken as owned
  /// (true).
  /// </summary>
  private ModelData_BRepRepresentation(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BRepRepresentation__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    // A native-side error is recorded as pending rather than crossing the boundary; this rethrows
    // it here as a managed exception.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a representation from one shape, and the new wrapper owns the native result.
  /// </summary>
  public ModelData_BRepRepresentation(ModelData_Shape theShape) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BRepRepresentation__SWIG_1(ModelData_Shape.getCPtr(theShape)), true) {
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Returns a new owning wrapper for the pointer the native Add returns, or null if that pointer
  /// is zero.
  /// </summary>
  public ModelData_Shape Add(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Add(swigCPtr, ModelData_Shape.getCPtr(theShape));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

  /// <summary>
  /// The native body list is wrapped as owned, so disposing it frees only that returned list.
  /// </summary>
  public ModelData_BodyList Get() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Get(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BodyList(cPtr, true);
  }

  public void Clear() {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Clear(swigCPtr);
  }

  /// <summary>
  /// The result comes from the native side and is not derived from NumberOfSubshapes here.
  /// </summary>
  public bool HasSubshapes() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_HasSubshapes(swigCPtr);
    return ret;
  }

  public uint NumberOfSubshapes() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_NumberOfSubshapes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only this setter and the no-argument SetName check for a pending native error; the appearance,
  /// property table, PMI and layer setters do not.
  /// </summary>
  public void SetName(ModelData_Shape theSubshape, Base_UTF16String theName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SetName__SWIG_0(swigCPtr, ModelData_Shape.getCPtr(theSubshape), Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAppearance(ModelData_Shape theSubshape, ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SetAppearance(swigCPtr, ModelData_Shape.getCPtr(theSubshape), ModelData_Appearance.getCPtr(theAppearance));
  }

  public void SetPropertyTable(ModelData_Shape theSubshape, ModelData_PropertyTable thePTable) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SetPropertyTable(swigCPtr, ModelData_Shape.getCPtr(theSubshape), ModelData_PropertyTable.getCPtr(thePTable));
  }

  public void AddPMIData(ModelData_Shape theSubshape, ModelData_PMIData thePMIData) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_AddPMIData(swigCPtr, ModelData_Shape.getCPtr(theSubshape), ModelData_PMIData.getCPtr(thePMIData));
  }

  /// <summary>
  /// Never returns null: the native result is always wrapped, unlike Appearance and PropertyTable,
  /// which return null for a zero pointer.
  /// </summary>
  public Base_UTF16String Name(ModelData_Shape theSubshape) {
    Base_UTF16String ret = new Base_UTF16String(EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Name__SWIG_0(swigCPtr, ModelData_Shape.getCPtr(theSubshape)), true);
    return ret;
  }

  /// <summary>
  /// Null means the native side returned no appearance for this subshape.
  /// </summary>
  public ModelData_Appearance Appearance(ModelData_Shape theSubshape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Appearance(swigCPtr, ModelData_Shape.getCPtr(theSubshape));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  public ModelData_PropertyTable PropertyTable(ModelData_Shape theSubshape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_PropertyTable(swigCPtr, ModelData_Shape.getCPtr(theSubshape));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PropertyTable(cPtr, true);
  }

  public void AddToLayer(ModelData_Shape theSubshape, ModelData_Layer theLayer) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_AddToLayer(swigCPtr, ModelData_Shape.getCPtr(theSubshape), ModelData_Layer.getCPtr(theLayer));
  }

  /// <summary>
  /// Returns the native boolean result unchanged.
  /// </summary>
  public bool RemoveFromLayer(ModelData_Shape theSubshape, ModelData_Layer theLayer) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_RemoveFromLayer(swigCPtr, ModelData_Shape.getCPtr(theSubshape), ModelData_Layer.getCPtr(theLayer));
    return ret;
  }

  public bool FindInLayer(ModelData_Shape theSubshape, ModelData_Layer theLayer) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_FindInLayer(swigCPtr, ModelData_Shape.getCPtr(theSubshape), ModelData_Layer.getCPtr(theLayer));
    return ret;
  }

  /// <summary>
  /// Walks the layers tied to one subshape of a representation. Call HasNext before each Next,
  /// because Next maps a zero pointer to null. The class does not derive from the representation,
  /// so it carries its own handle, ownership flag and dispose logic.
  /// </summary>
  public class LayerIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public LayerIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_BRepRepresentation.LayerIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Same ownership hand-off as the outer class: clear the flag, zero the handle, and return the
    /// still-valid handle.
    /// </summary>
    public static HandleRef swigRelease(ModelData_BRepRepresentation.LayerIterator obj) {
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
    /// Frees the native iterator if Dispose was never called; the public Dispose suppresses this,
    /// so deletion happens at most once.
    /// </summary>
    ~LayerIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Guarded the same way as the outer Dispose, but there is no base class to chain to.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_BRepRepresentation_LayerIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native iterator is created from the subshape and representation handles and owned by
    /// this wrapper.
    /// </summary>
    public LayerIterator(ModelData_Shape theSubshape, ModelData_BRepRepresentation theRep) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BRepRepresentation_LayerIterator(ModelData_Shape.getCPtr(theSubshape), ModelData_BRepRepresentation.getCPtr(theRep)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_LayerIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_Layer Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_LayerIterator_Next(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_Layer(cPtr, true);
    }
  }

  /// <summary>
  /// Same lifetime pattern as LayerIterator, but yields the PMI data attached to one subshape.
  /// </summary>
  public class PMIDataIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public PMIDataIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_BRepRepresentation.PMIDataIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_BRepRepresentation.PMIDataIterator obj) {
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

    ~PMIDataIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Deletes the native PMI iterator only while owned, then zeroes the handle so repeat calls do
    /// nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_BRepRepresentation_PMIDataIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public PMIDataIterator(ModelData_Shape theSubshape, ModelData_BRepRepresentation theRep) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BRepRepresentation_PMIDataIterator(ModelData_Shape.getCPtr(theSubshape), ModelData_BRepRepresentation.getCPtr(theRep)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_PMIDataIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each non-zero result becomes a new owning PMI wrapper.
    /// </summary>
    public ModelData_PMIData Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_PMIDataIterator_Next(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIData(cPtr, true);
    }
  }

  /// <summary>
  /// Iterates subshapes of a whole representation, so no subshape argument is needed. The
  /// HasNext/Next and dispose rules match the other iterators.
  /// </summary>
  public class SubshapeIterator : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SubshapeIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_BRepRepresentation.SubshapeIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_BRepRepresentation.SubshapeIterator obj) {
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

    ~SubshapeIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_BRepRepresentation_SubshapeIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public SubshapeIterator(ModelData_BRepRepresentation theRep) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BRepRepresentation_SubshapeIterator(ModelData_BRepRepresentation.getCPtr(theRep)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SubshapeIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns null when the native side yields a zero pointer, so check HasNext first.
    /// </summary>
    public ModelData_Shape Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SubshapeIterator_Next(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
    }
  }

  /// <summary>
  /// Base for managed callbacks over subshapes: subclass it, implement Apply, and pass an instance
  /// to Accept. The parameterless constructor creates the native counterpart and wires the
  /// callback.
  /// </summary>
  public abstract class SubshapeVisitor : global::System.IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public SubshapeVisitor(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_BRepRepresentation.SubshapeVisitor obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_BRepRepresentation.SubshapeVisitor obj) {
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

    ~SubshapeVisitor() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_BRepRepresentation_SubshapeVisitor_csharp(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// The native counterpart must exist before SwigDirectorConnect, which passes swigCPtr to the
    /// connect call.
    /// </summary>
    public SubshapeVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BRepRepresentation_SubshapeVisitor_csharp(), true) {
      SwigDirectorConnect();
    }

    /// <summary>
    /// Creates the delegate only when a subclass overrides Apply; otherwise swigDelegate0 stays
    /// null and null is passed to the native connect.
    /// </summary>
    private void SwigDirectorConnect() {
      if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateSubshapeVisitor_0(SwigDirectorMethodApply);
      EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SubshapeVisitor_director_connect(swigCPtr, swigDelegate0);
    }

    /// <summary>
    /// Scans every public and non-public instance method for one named methodName whose parameter
    /// types match methodTypes exactly, then accepts it only if it is a virtual override declared
    /// in a subclass.
    /// </summary>
    private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
      global::System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
      foreach (global::System.Reflection.MethodInfo methodInfo in methodInfos) {
        if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
          continue;
        global::System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
        if (parameters.Length != methodTypes.Length)
          continue;
        bool typesMatch = true;
        for (int i = 0; i < parameters.Length; i++) {
          if (parameters[i].ParameterType != methodTypes[i]) {
            typesMatch = false;
            break;
          }
        }
        // For a subclass overriding Apply(ModelData_Shape), the declaring type is that subclass
        // but GetBaseDefinition points back to SubshapeVisitor, so the types differ and this
        // returns true. The abstract declaration itself fails the subclass test.
        if (typesMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_BRepRepresentation.SubshapeVisitor)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
          return true;
      }
      return false;
    }

    /// <summary>
    /// Target of native callbacks: the raw shape pointer becomes an owning wrapper, or null when
    /// zero, before the managed Apply runs.
    /// </summary>
    private void SwigDirectorMethodApply(IntPtr theShape) {
      Apply((theShape == IntPtr.Zero) ? null : new ModelData_Shape(theShape, true));
    }

    public abstract void Apply(ModelData_Shape theShape);

    /// <summary>
    /// The single parameter list that SwigDerivedClassHasMethod matches for Apply.
    /// </summary>
    private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(ModelData_Shape) };
    public delegate void SwigDelegateSubshapeVisitor_0(IntPtr theShape);
    /// <summary>
    /// Keeping the delegate in a field keeps it reachable for as long as the visitor lives, while
    /// native code holds it.
    /// </summary>
    private SwigDelegateSubshapeVisitor_0 swigDelegate0;
  }

  /// <summary>
  /// Looks up a shape by integer id; ShapeId performs the reverse lookup. Returns null when the
  /// native side returns a zero pointer.
  /// </summary>
  public ModelData_Shape Shape(int theId) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Shape(swigCPtr, theId);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

  public int ShapeId(ModelData_Shape theShape) {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_ShapeId(swigCPtr, ModelData_Shape.getCPtr(theShape));
    return ret;
  }

  /// <summary>
  /// Passes the visitor's native handle to the representation; any callbacks reach Apply through
  /// the delegate connected in the visitor's constructor. Pending native errors are rethrown
  /// afterward.
  /// </summary>
  public void Accept(ModelData_BRepRepresentation.SubshapeVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Accept__SWIG_0(swigCPtr, ModelData_BRepRepresentation.SubshapeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Overload for the part-level visitor type; it uses its own native entry point and the same
  /// pending-error check.
  /// </summary>
  public void Accept(ModelData_Part.RepresentationVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Accept__SWIG_1(swigCPtr, ModelData_Part.RepresentationVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Name of the representation itself, as opposed to Name(theSubshape); the result is always
  /// wrapped, never null.
  /// </summary>
  public Base_UTF16String Name() {
    Base_UTF16String ret = new Base_UTF16String(EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Name__SWIG_1(swigCPtr), true);
    return ret;
  }

  public void SetName(Base_UTF16String theName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_SetName__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native downcast from the base representation: a zero result becomes null, so callers can test
  /// the outcome without an exception.
  /// </summary>
  public static ModelData_BRepRepresentation Cast(ModelData_Representation theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BRepRepresentation_Cast(ModelData_Representation.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BRepRepresentation(cPtr, true);
  }

  /// <summary>
  /// Chains through the private tag constructor, which calls the native default constructor and
  /// checks for a pending error.
  /// </summary>
  public ModelData_BRepRepresentation() : this(new ModelData_BaseObject.initialized()) {
  }

}

}
