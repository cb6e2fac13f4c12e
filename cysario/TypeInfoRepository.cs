/*
 * Gives managed code access to a native registry of type descriptions. Instance obtains the
 * registry, after which type looks names up and addType or aliasType register entries. Each call
 * forwards the stored handle to the interop class and rethrows any pending native exception. The
 * constructor and getCPtr are internal and the ownership flag is private, so code outside the
 * assembly obtains a wrapper only through Instance.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class TypeInfoRepository : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Private with no accessor, so ownership is fixed when the wrapper is constructed.
  /// </summary>
  private bool swigCMemOwnBase;

  internal TypeInfoRepository(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TypeInfoRepository obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TypeInfoRepository() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwnBase) {
          swigCMemOwnBase = false;
          rtt_interfacePINVOKE.delete_TypeInfoRepository(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static TypeInfoRepository Instance() {
    IntPtr cPtr = rtt_interfacePINVOKE.TypeInfoRepository_Instance();
    // Each call creates a new wrapper marked as owning, so disposing or finalising it passes the
    // returned handle to the native delete.
    TypeInfoRepository ret = (cPtr == IntPtr.Zero) ? null : new TypeInfoRepository(cPtr, true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TypeInfo type(string name) {
    IntPtr cPtr = rtt_interfacePINVOKE.TypeInfoRepository_type(swigCPtr, name);
    // Returns a borrowing TypeInfo wrapper; a zero pointer from the lookup yields null.
    TypeInfo ret = (cPtr == IntPtr.Zero) ? null : new TypeInfo(cPtr, false);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addType(TypeInfo ti) {
    bool ret = rtt_interfacePINVOKE.TypeInfoRepository_addType(swigCPtr, TypeInfo.getCPtr(ti));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool aliasType(string alias, TypeInfo source) {
    // This aliasType overload sends the source type's handle with the alias, while the next sends
    // the alias alone to a separate native entry point.
    bool ret = rtt_interfacePINVOKE.TypeInfoRepository_aliasType__SWIG_0(swigCPtr, alias, TypeInfo.getCPtr(source));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool aliasType(string alias) {
    bool ret = rtt_interfacePINVOKE.TypeInfoRepository_aliasType__SWIG_1(swigCPtr, alias);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public vector_s getTypes() {
    // Caller-owned string vector; getDottedTypes below fetches its list through a separate native
    // call.
    vector_s ret = new vector_s(rtt_interfacePINVOKE.TypeInfoRepository_getTypes(swigCPtr), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public vector_s getDottedTypes() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.TypeInfoRepository_getDottedTypes(swigCPtr), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string toDot(string type) {
    string ret = rtt_interfacePINVOKE.TypeInfoRepository_toDot(swigCPtr, type);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void logTypeInfo() {
    rtt_interfacePINVOKE.TypeInfoRepository_logTypeInfo(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
