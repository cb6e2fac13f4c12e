/*
 * Forwards queries about available typekits and transports to native functions. Apart from the
 * constructors and Dispose, every method is static and needs no instance. Each call rethrows a
 * native exception left pending, and list results come back as string vectors owned by the caller.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class TypekitRepository : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; the parameterless constructor always sets it.
  /// </summary>
  protected bool swigCMemOwn;

  public TypekitRepository(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TypekitRepository obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TypekitRepository() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_TypekitRepository(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static vector_s getTypekits() {
    // No handle is passed; the list comes from the native side, and the wrapper owns it and frees
    // it on Dispose.
    vector_s ret = new vector_s(rtt_interfacePINVOKE.TypekitRepository_getTypekits(), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static vector_s getTransports() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.TypekitRepository_getTransports(), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasTypekit(string typekitname) {
    bool ret = rtt_interfacePINVOKE.TypekitRepository_hasTypekit(typekitname);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool hasTransport(string transportname) {
    bool ret = rtt_interfacePINVOKE.TypekitRepository_hasTransport(transportname);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static void Release() {
    // Takes no handle, so it does not act through any wrapper's stored handle, and no wrapper's
    // handle is cleared by it.
    rtt_interfacePINVOKE.TypekitRepository_Release();
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Allocates a new native object first and passes it, marked as owned, to the two-argument
  /// constructor; the pending-exception check runs only after that, so a native failure throws once
  /// the wrapper already exists.
  /// </summary>
  public TypekitRepository() : this(rtt_interfacePINVOKE.new_TypekitRepository(), true) {
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
