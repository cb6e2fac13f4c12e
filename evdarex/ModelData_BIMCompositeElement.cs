/*
 * Wraps a native composite element that holds child BIM elements. Add appends a child,
 * NumberOfElements counts the direct children, Accept hands a visitor to native code, and the
 * nested ElementIterator walks the direct children one at a time. Calls that take wrapper
 * arguments check for a pending native exception afterwards and rethrow it as a managed exception.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMCompositeElement : ModelData_BIMElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by the upcast call, and this class keeps the
  /// original pointer for its own native calls.
  /// </summary>
  public ModelData_BIMCompositeElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMCompositeElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMCompositeElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// empties the wrapper and does not delete the native object. A non-owning wrapper throws, and
  /// null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMCompositeElement obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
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
      // The zero-handle check turns repeat calls into no-ops. The handle is reset even when the
      // wrapper never owned the object.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMCompositeElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMCompositeElement() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMCompositeElement(), true) {
  }

  /// <summary>
  /// theElement = element
  ///
  /// Adds a child element.
  /// </summary>
  public void Add(ModelData_BIMElement theElement) {
    // A null child is passed as a zero handle, and any native error is rethrown afterwards.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMCompositeElement_Add(swigCPtr, ModelData_BIMElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the number of direct child elements.
  /// </summary>
  public uint NumberOfElements() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMCompositeElement_NumberOfElements(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theVisitor = visitor
  ///
  /// Visits the composite element.
  /// </summary>
  public void Accept(ModelData_BIMVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMCompositeElement_Accept(swigCPtr, ModelData_BIMVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theElement = the BIM element to compare with ModelData::BIMCompositeElement.
  ///
  /// Checks if the given element has ModelData::BIMCompositeElement type or a type derived from BIMCompositeElement.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMCompositeElement_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This iterator provides access to all direct components of the composite element.
  /// </summary>
  public class ElementIterator : IDisposable {
    /// <summary>
    /// ElementIterator derives from no wrapper class, so it declares its own pointer and ownership
    /// flag.
    /// </summary>
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ElementIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ElementIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ElementIterator obj) {
      if (obj != null) {
        if (!obj.swigCMemOwn)
          throw new System.ApplicationException("Cannot release ownership as memory is not owned");
        HandleRef ptr = obj.swigCPtr;
        obj.swigCMemOwn = false;
        obj.Dispose();
        return ptr;
      } else {
        return new HandleRef(null, IntPtr.Zero);
      }
    }

    /// <summary>
    /// The finalizer lets an undisposed owning iterator still release its native iterator when it
    /// is collected.
    /// </summary>
    ~ElementIterator() {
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
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMCompositeElement_ElementIterator(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
    }

    /// <summary>
    /// theElement = element
    ///
    /// Initializes the iterator for the element.
    /// </summary>
    public ElementIterator(ModelData_BIMCompositeElement theElement) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMCompositeElement_ElementIterator(ModelData_BIMCompositeElement.getCPtr(theElement)), true) {
      // The iterator built here owns its native iterator, so it should be disposed after the walk.
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMCompositeElement_ElementIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_BIMElement Next() {
      // The child wrapper is created without ownership, so disposing it never deletes the child.
      // Its static type is always ModelData_BIMElement, so a subtype's CompareType must be used to
      // tell what it really is.
      ModelData_BIMElement ret = new ModelData_BIMElement(EvdaRexCorePINVOKE.evdarex_ModelData_BIMCompositeElement_ElementIterator_Next(swigCPtr), false);
      return ret;
    }

  }

}

}
