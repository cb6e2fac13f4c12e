/*
 * Wraps the native OBJ writer. The static writeToOBJ passes the complex's handle and the file path
 * to the native side, then throws if that call recorded an exception. Instances only manage their
 * own native object's lifetime.
 */
using System;
using System.Runtime.InteropServices;

namespace cysario {

public class OBJWriterApi : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public OBJWriterApi(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(OBJWriterApi obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OBJWriterApi() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          xgl_csharpPINVOKE.delete_OBJWriterApi(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null complex is sent as a zero handle rather than rejected here.
  /// </summary>
  public static void writeToOBJ(SimplicialComplexRef simplicialComplexRef, string file) {
    xgl_csharpPINVOKE.OBJWriterApi_writeToOBJ(SimplicialComplexRef.getCPtr(simplicialComplexRef), file);
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OBJWriterApi() : this(xgl_csharpPINVOKE.new_OBJWriterApi(), true) {
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
