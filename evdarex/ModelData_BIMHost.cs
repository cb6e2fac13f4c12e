/*
 * Wraps a native host of BIM base objects and is the base of the building wrapper. It counts
 * direct children, hands a visitor to native code, and provides ObjectIterator to step through the
 * direct children. Filling a host is left to subclasses such as ModelData_BIMBuilding, which add
 * their own Add methods. Ownership uses the same pointer-and-flag pattern as the other wrappers.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMHost : ModelData_BIMBaseObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the upcast pointer, while swigCPtr keeps the original for this class's
  /// native calls.
  /// </summary>
  public ModelData_BIMHost(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMHost_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMHost obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BIMHost obj) {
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
      // Only a non-zero handle is processed, so a second Dispose does nothing. Ownership is
      // cleared before deleting so base classes sharing the flag do not delete again.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMHost(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_BIMHost() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMHost(), true) {
  }

  /// <summary>
  /// Returns the number of direct child BIM elements.
  /// </summary>
  public uint NumberOfElements() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMHost_NumberOfElements(swigCPtr);
    return ret;
  }

  /// <summary>
  /// theVisitor = visitor
  ///
  /// Visits the host of ModelData::BIMBaseObject-derived objects.
  /// </summary>
  public void Accept(ModelData_BIMVisitor theVisitor) {
    // A null visitor is passed as a zero handle. Any native error is rethrown after the call.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMHost_Accept(swigCPtr, ModelData_BIMVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// theElement = the BIM element to compare with ModelData::BIMHost.
  ///
  /// Checks if the given element has ModelData::BIMHost type or a type derived from BIMHost.
  /// </summary>
  public static bool CompareType(ModelData_BIMBaseObject theElement) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMHost_CompareType(ModelData_BIMBaseObject.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This iterator provides access to the direct child ModelData::BIMBaseObject-derived objects of the element.
  /// </summary>
  public class ObjectIterator : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public ObjectIterator(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ObjectIterator obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ObjectIterator obj) {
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
    /// The finalizer releases an owning native iterator that was never disposed explicitly.
    /// </summary>
    ~ObjectIterator() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      // Once the native iterator is released, the finalizer no longer needs to run.
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMHost_ObjectIterator(swigCPtr);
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
    public ObjectIterator(ModelData_BIMHost theElement) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMHost_ObjectIterator(ModelData_BIMHost.getCPtr(theElement)), true) {
      // The new iterator owns its native iterator, and a native failure during creation is
      // rethrown here.
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

    public bool HasNext() {
      bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMHost_ObjectIterator_HasNext(swigCPtr);
      return ret;
    }

    public ModelData_BIMBaseObject Next() {
      // Each child comes back as a non-owning ModelData_BIMBaseObject wrapper. Disposing it leaves
      // the child intact, and a static CompareType such as ModelData_BIMBuilding.CompareType tests
      // its real kind.
      ModelData_BIMBaseObject ret = new ModelData_BIMBaseObject(EvdaRexCorePINVOKE.evdarex_ModelData_BIMHost_ObjectIterator_Next(swigCPtr), false);
      return ret;
    }

  }

}

}
