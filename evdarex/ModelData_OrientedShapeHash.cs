/*
 * Computes a uint hash of a shape through an unmanaged hasher object. The parameterless
 * constructor creates and owns the hasher, and Apply passes in the shape's handle and returns the
 * result. Disposal deletes the hasher once, when owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Hash of a shape that takes its orientation into account.
/// </summary>
public class ModelData_OrientedShapeHash : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_OrientedShapeHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_OrientedShapeHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_OrientedShapeHash() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_OrientedShapeHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the hasher it creates.
  /// </summary>
  public ModelData_OrientedShapeHash() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_OrientedShapeHash(), true) {
  }

  public uint Apply(ModelData_Shape theShape) {
    // A null theShape is sent as a zero handle through getCPtr.
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_OrientedShapeHash_Apply(swigCPtr, ModelData_Shape.getCPtr(theShape));
    return ret;
  }
}

}
