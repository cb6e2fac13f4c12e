namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Represents a part of a model in some specific way.
/// </summary>
public class ModelData_Representation : ModelData_BaseObject {
  /// <summary>
  /// Pointer typed as this class on the native side. The base class keeps its own upcast pointer to
  /// the same object.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and holds swigCMemOwn, which this class reads and clears as
  /// inherited state.
  /// </summary>
  public ModelData_Representation(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Representation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a pointer to the native object.
  /// </summary>
  /// <param name="obj">Object being converted to a pointer.</param>
  /// <returns>Pointer to the native object or null if <paramref name="obj"/> is null.</returns>
  public static HandleRef getCPtr(ModelData_Representation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Returns a pointer to the native object and releases its ownership.
  /// </summary>
  /// <param name="obj">Object being converted to a pointer.</param>
  /// <returns>Pointer to the native object or null if <paramref name="obj"/> is null.</returns>
  /// <exception cref="System.ApplicationException">Thrown when <paramref name="obj"/> does not own its native memory.</exception>
  public static HandleRef swigRelease(ModelData_Representation obj) {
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
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag after deleting through this class's deleter means
          // base.Dispose sees the object as no longer owned.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Representation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always called, even when already detached, so the base class also drops its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Accepts a representation visitor.
  /// </summary>
  /// <param name="theVisitor">A reference to the visitor.</param>
  public void Accept(ModelData_Part.RepresentationVisitor theVisitor) {
    // The visitor is passed by pointer, and the caller keeps ownership of it. Queued native errors
    // are rethrown after the call.
    EvdaRexCorePINVOKE.evdarex_ModelData_Representation_Accept(swigCPtr, ModelData_Part.RepresentationVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
