/*
 * Wraps the native OBJ reader. The static readFromOBJ hands a SimplicialComplexRef handle, file
 * path, scale factor and orientation flag to the native function, then rethrows any pending native
 * exception. Instances only manage their own native object through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class OBJReaderApi : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OBJReaderApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OBJReaderApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBJReaderApi() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_OBJReaderApi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Static, so no reader instance is needed; a null simplicialComplexRef is sent as a zero handle.
  /// </summary>
  public static void readFromOBJ(SimplicialComplexRef simplicialComplexRef, string file, double scaleFactor, bool invertOrientation) {
    xgl_csharpPINVOKE.OBJReaderApi_readFromOBJ(SimplicialComplexRef.getCPtr(simplicialComplexRef), file, scaleFactor, invertOrientation);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OBJReaderApi() : this(xgl_csharpPINVOKE.new_OBJReaderApi(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
