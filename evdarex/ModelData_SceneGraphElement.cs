/*
 * Base wrapper for native scene-graph nodes, carrying appearance, property tables, PMI,
 * configurations and layer membership through calls on its handle. Accept compares the native
 * TypeId with each concrete type's id, casts to that wrapper type and forwards the visitor, so the
 * concrete overrides drive traversal. LayerIterator walks an element's layers through a separate
 * native iterator with its own ownership and disposal. Appearance, Properties and PMI turn a zero
 * native pointer into null.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_SceneGraphElement : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the unconverted pointer for this level's own native calls, while the base receives the
  /// upcast pointer.
  /// </summary>
  public ModelData_SceneGraphElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SceneGraphElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_SceneGraphElement obj) {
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
  /// Deletes only when owned, zeroes this level's handle, then lets the base clear its handle. The
  /// lock stops concurrent disposal from deleting twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_SceneGraphElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public virtual void Accept(ModelData_Model.ElementVisitor theVisitor) {
    // Cast to the smart pointer concrete types.
    ModelData_SceneGraphElement seAsConcreteType = null;
    // Each Cast returns a new owning wrapper of the concrete type around this node, so that type's
    // override handles the visit.
    if (TypeId() == ModelData_Assembly.GetTypeId()) {
      seAsConcreteType = ModelData_Assembly.Cast(this);
    } else if (TypeId() == ModelData_Instance.GetTypeId()) {
      seAsConcreteType = ModelData_Instance.Cast(this);
    } else if (TypeId() == ModelData_Part.GetTypeId()) {
      seAsConcreteType = ModelData_Part.Cast(this);
    }

    // Invoke the concrete type method.
    seAsConcreteType.Accept(theVisitor);
  }

  public void SetAppearance(ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_SetAppearance(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
  }

  public ModelData_Appearance Appearance() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_Appearance(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  public void AddProperties(ModelData_PropertyTable theProperties) {
    EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_AddProperties(swigCPtr, ModelData_PropertyTable.getCPtr(theProperties));
  }

  public ModelData_PropertyTable Properties() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_Properties(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PropertyTable(cPtr, true);
  }

  public void AddPMI(ModelData_PMITable thePMI) {
    EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_AddPMI(swigCPtr, ModelData_PMITable.getCPtr(thePMI));
  }

  public ModelData_PMITable PMI() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_PMI(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMITable(cPtr, true);
  }

  /// <summary>
  /// Unlike the other Add methods here, this one checks for a pending native exception and rethrows
  /// it.
  /// </summary>
  public void AddConfigurations(ModelData_ConfigurationManager theConfigurations) {
    EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_AddConfigurations(swigCPtr, ModelData_ConfigurationManager.getCPtr(theConfigurations));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_ConfigurationManager Configurations() {
    // Wrapped without a zero check, so a manager object is returned in every case.
    ModelData_ConfigurationManager ret = new ModelData_ConfigurationManager(EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_Configurations(swigCPtr), true);
    return ret;
  }

  public void AddToLayer(ModelData_Layer theLayer) {
    EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_AddToLayer(swigCPtr, ModelData_Layer.getCPtr(theLayer));
  }

  /// <summary>
  /// Iterator over an element's layers. Create it with the element, loop while HasNext is true
  /// calling Next once per step, and dispose it to free the native iterator.
  /// </summary>
  public class LayerIterator : IDisposable {
    private HandleRef swigCPtr;
    /// <summary>
    /// Set by the constructors; only an owning iterator deletes its native object in Dispose.
    /// </summary>
    protected bool swigCMemOwn;

    public LayerIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_SceneGraphElement.LayerIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Clears ownership before Dispose so the native iterator survives, and returns its pointer to
    /// the caller. A non-owning iterator throws.
    /// </summary>
    public static HandleRef swigRelease(ModelData_SceneGraphElement.LayerIterator obj) {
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
    /// Finalizer fallback for iterators that were never disposed explicitly.
    /// </summary>
    ~LayerIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_SceneGraphElement_LayerIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// An iterator built from an element always owns its native object.
    /// </summary>
    public LayerIterator(ModelData_SceneGraphElement theSGE) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_SceneGraphElement_LayerIterator(ModelData_SceneGraphElement.getCPtr(theSGE)), true) {
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_LayerIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each call takes the next layer; a zero pointer becomes null, and otherwise an owned layer
    /// wrapper is returned.
    /// </summary>
    public ModelData_Layer Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_SceneGraphElement_LayerIterator_Next(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_Layer(cPtr, true);
    }

  }

}

}
