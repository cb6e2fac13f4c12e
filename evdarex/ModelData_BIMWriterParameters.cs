namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMWriterParameters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_BIMWriterParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMWriterParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Throws if this wrapper does not own the native object. Otherwise it gives up ownership, zeroes
  /// its own handle and returns the old one to the caller.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMWriterParameters obj) {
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
  /// Runs only when Dispose was never called. Dispose(bool) frees the native object the same way
  /// whether disposing is true or false.
  /// </summary>
  ~ModelData_BIMWriterParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock plus zeroing swigCPtr make Dispose idempotent: after the first call the handle check
  /// fails and nothing is deleted again.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMWriterParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_BIMWriterParameters() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMWriterParameters(), true) {
  }

  public FileFormatType FileFormat() {
    ModelData_BIMWriterParameters.FileFormatType ret = (ModelData_BIMWriterParameters.FileFormatType)EvdaRexCorePINVOKE.evdarex_ModelData_BIMWriterParameters_FileFormat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned wrapper is built with ownership false, so disposing or finalizing it never
  /// deletes the native geometry parameters.
  /// </summary>
  public ModelData_WriterParameters GeometryWriterParameters() {
    ModelData_WriterParameters ret = new ModelData_WriterParameters(EvdaRexCorePINVOKE.evdarex_ModelData_BIMWriterParameters_GeometryWriterParameters(swigCPtr), false);
    return ret;
  }

  public void SetFileFormat(ModelData_BIMWriterParameters.FileFormatType theFileFormat) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMWriterParameters_SetFileFormat(swigCPtr, (int)theFileFormat);
  }

  /// <summary>
  /// A null argument reaches native code as a zero pointer. Any error recorded there is rethrown
  /// here.
  /// </summary>
  public void SetGeometryWriterParameters(ModelData_WriterParameters theGeometryWriterParameters) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMWriterParameters_SetGeometryWriterParameters(swigCPtr, ModelData_WriterParameters.getCPtr(theGeometryWriterParameters));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// There is no member for 0, so default(FileFormatType) is an unnamed value.
  /// </summary>
  public enum FileFormatType {
    CDX = 1,
    CDXWEB = 2
  };
}
}
