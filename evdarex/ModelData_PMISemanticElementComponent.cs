/*
 * Wraps a native semantic element component that collects semantic attributes, and nests
 * AttributeIterator for walking them. Attributes are added with AddAttribute and then counted or
 * tested for presence. Accept passes either an attribute visitor or a component visitor to the
 * native side. AttributeIterator is built from a component and driven by alternating HasNext and
 * Next calls. It tracks ownership of its own native iterator and disposes separately from the
 * component.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMISemanticElementComponent : ModelData_BaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base object receives the upcast pointer and this class keeps cPtr for its own native
  /// calls.
  /// </summary>
  public ModelData_PMISemanticElementComponent(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMISemanticElementComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_PMISemanticElementComponent obj) {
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
  /// Deletes through this class's delete call while owned. Because the shared flag is cleared
  /// before base.Dispose, the base sees nothing left to own.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISemanticElementComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// After adding, any exception the native layer recorded during the call is rethrown here.
  /// </summary>
  public void AddAttribute(ModelData_PMISemanticAttribute theAttribute) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_AddAttribute(swigCPtr, ModelData_PMISemanticAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool HasAttributes() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_HasAttributes(swigCPtr);
    return ret;
  }

  public uint NumberOfAttributes() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_NumberOfAttributes(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two Accept overloads differ only in visitor type. An exception raised during the native
  /// visit is rethrown after the call returns.
  /// </summary>
  public void Accept(ModelData_PMISemanticAttributeVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_Accept__SWIG_0(swigCPtr, ModelData_PMISemanticAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_PMISemanticElementComponentVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_Accept__SWIG_1(swigCPtr, ModelData_PMISemanticElementComponentVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Does not derive from ModelData_BaseObject, so it keeps its own handle and ownership flag and
  /// must be disposed or finalized on its own.
  /// </summary>
  public class AttributeIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public AttributeIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_PMISemanticElementComponent.AttributeIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Takes the native iterator away from this wrapper. Throws when it owns nothing; otherwise it
    /// clears the flag so Dispose skips the delete, and returns the old handle.
    /// </summary>
    public static HandleRef swigRelease(ModelData_PMISemanticElementComponent.AttributeIterator obj) {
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
    /// The finalizer path passes false but still deletes the native iterator if it is owned. An
    /// explicit Dispose() suppresses this finalizer.
    /// </summary>
    ~AttributeIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The lock keeps the zero check, the flag reset and the delete together, so a second Dispose
    /// finds a zero handle and returns.
    /// </summary>
    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if (swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_PMISemanticElementComponent_AttributeIterator(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    /// <summary>
    /// Only the component's pointer is passed. The iterator keeps no managed reference to
    /// theElement, so nothing here keeps that wrapper from being collected during iteration. A
    /// native exception from the constructor is rethrown.
    /// </summary>
    public AttributeIterator(ModelData_PMISemanticElementComponent theElement) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_PMISemanticElementComponent_AttributeIterator(ModelData_PMISemanticElementComponent.getCPtr(theElement)), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Call before each Next, as in a loop of the form while (it.HasNext()) { var a = it.Next(); }.
    /// </summary>
    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_AttributeIterator_HasNext(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Each result is a new owning ModelData_PMISemanticAttribute wrapper, or null when the native
    /// side returns zero.
    /// </summary>
    public ModelData_PMISemanticAttribute Next() {
      IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_PMISemanticElementComponent_AttributeIterator_Next__SWIG_0(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new ModelData_PMISemanticAttribute(cPtr, true);
    }

  }

}
}
