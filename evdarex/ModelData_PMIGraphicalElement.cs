namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Graphical PMI element, which provides storage and access of PMI graphical components.
/// </summary> 
public class ModelData_PMIGraphicalElement : ModelData_BaseObject {
  /// <summary>
  /// Pointer to this class's view of the native object. The base class keeps the upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, which may differ from cPtr.
  /// </summary>
  public ModelData_PMIGraphicalElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership of the native element to the caller. It throws when this wrapper does not
  /// own it.
  /// </summary>
  public new static HandleRef swigRelease(ModelData_PMIGraphicalElement obj) {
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

  protected override void Dispose(bool disposing) {
    // The lock and the zeroed handle make repeated Dispose calls harmless.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIGraphicalElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Constructs an empty graphical PMI element.
  /// </summary>
  public ModelData_PMIGraphicalElement() : this(new ModelData_BaseObject.initialized()) {
  }

  /// <summary>
  /// Constructs a graphical PMI element.
  /// </summary>
  private ModelData_PMIGraphicalElement(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIGraphicalElement(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    // Native errors raised during construction are queued and rethrown here.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the class type ID.
  /// </summary>
  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_GetTypeId();
    return ret;
  }

  /// <summary>
  /// Sets plane, where the element is located.
  /// </summary>
  /// <param name="thePlane">A plane.</param>
  public void SetPlane(ModelData_PMIPlane thePlane) {
    // A null plane is sent as a null pointer, because getCPtr maps null to a zero handle.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_SetPlane(swigCPtr, ModelData_PMIPlane.getCPtr(thePlane));
  }

  /// <summary>
  /// Returns plane, where the element is located.
  /// </summary>
  public ModelData_PMIPlane Plane() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_Plane(swigCPtr);
    // Returns null when the native side gives a zero pointer. Otherwise the wrapper owns what it
    // points at and deletes it on Dispose.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIPlane(cPtr, true);
  }

  /// <summary>
  /// Iterator over an element's components. It does not derive from a wrapper base, so it carries
  /// its own ownership flag and finalizer.
  /// </summary>
  public class ComponentIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ComponentIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PMIGraphicalElement.ComponentIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_PMIGraphicalElement.ComponentIterator obj) {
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
    /// Runs only when Dispose was not called. The zeroed handle makes it a no-op after an explicit
    /// Dispose.
    /// </summary>
    ~ComponentIterator() {
      Dispose(false);
    }

    /// <summary>
    /// Destroys an instance of the PMI element component iterator.
    /// </summary>
    public void Dispose() {
      Dispose(true);
      // After an explicit Dispose the finalizer has nothing left to free, so it is suppressed.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMIGraphicalElement_ComponentIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Constructs an iterator over components of a PMI element.
    /// </summary>
    /// <param name="theElement">PMI element.</param>
    /// @htmlinclude ModelData_PMIGraphicalElement_ComponentIterator_.html
    public ComponentIterator(ModelData_PMIGraphicalElement theElement) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMIGraphicalElement_ComponentIterator(ModelData_PMIGraphicalElement.getCPtr(theElement)), true) {
    }

    /// <summary>
    /// Returns true if the iterator can return the next PMI element component.
    /// </summary>
    public bool HasNext() {
      // Check this before each Next.
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_ComponentIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Returns the next PMI element component.
    /// </summary>
    public ModelData_PMIGraphicalElementComponent Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_ComponentIterator_Next__SWIG_0(swigCPtr);
      // Each non-null result owns its native pointer, so the caller should dispose every component
      // it receives.
      return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIGraphicalElementComponent(cPtr, true);
    }
  }

  /// <summary>
  /// Adds a new component to the PMI element component list.
  /// </summary>
  /// <param name="theComponent">PMI element component to append to the element.</param>
  /// <remarks>
  /// If the method is executed several times, all new components will be inserted
  /// in front acting as a standard stack (first-in-last-out).
  /// </remarks>
  public void AddComponent(ModelData_PMIGraphicalElementComponent theComponent) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_AddComponent(swigCPtr, ModelData_PMIGraphicalElementComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns true if the element is empty.
  /// </summary>
  public bool IsEmpty() {
    // Answered by the native side, separately from NumberOfComponents.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns the number of components in the components list.
  /// </summary>
  public uint NumberOfComponents() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_NumberOfComponents(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Processes this PMI element with visitor.
  /// </summary>
  /// <param name="theVisitor">Visitor.</param>
  public void Accept(ModelData_PMIGraphicalElementComponentVisitor theVisitor) {
    // Callbacks on the visitor run during this call. Native errors queued meanwhile are rethrown
    // here after it returns.
    EvdaRexCorePINVOKE.evdarex_ModelData_PMIGraphicalElement_Accept(swigCPtr, ModelData_PMIGraphicalElementComponentVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }
}

}
