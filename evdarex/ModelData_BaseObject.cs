/*
 * Root wrapper for native model objects, holding the handle and the ownership flag shared with
 * derived wrappers and freeing the native object on Dispose or finalization when owned. Name, type
 * id, UUID, equality and hashing are forwarded to native calls. UUIDs are converted between
 * System.Guid byte order and the order handed to Base_Uuid. The nested initialized class is a
 * separately owned native object that ModelData_Appearance passes to its private constructor.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BaseObject : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so derived wrappers can clear it before calling this class's Dispose, which stops
  /// the native object from being deleted twice.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_BaseObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BaseObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ModelData_BaseObject obj) {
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

  ~ModelData_BaseObject() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Called with false from the finalizer and with true from Dispose; zeroing the handle makes
  /// repeated calls do nothing, and ModelData_Appearance calls this after handling its own pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BaseObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public int TypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_TypeId(swigCPtr);
    return ret;
  }

  public void SetName(Base_UTF16String theName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_SetName(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new Base_UTF16String wrapper that owns the native string it is given.
  /// </summary>
  public Base_UTF16String Name() {
    Base_UTF16String ret = new Base_UTF16String(EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_Name(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Guid.ToByteArray stores the first three fields little-endian, so bytes 0-3, 4-5 and 6-7 are
  /// reversed and bytes 8-15 are copied as they are. For 00112233-4455-6677-8899-aabbccddeeff, the
  /// array 33 22 11 00 55 44 77 66 88 99 ... becomes 00 11 22 33 44 55 66 77 88 99 ...; any pending
  /// native exception is rethrown afterwards.
  /// </summary>
  public void SetUuid(System.Guid theUuid) {
    byte[] uuid = theUuid.ToByteArray();
    byte[] tenet = new byte[16];
    tenet[0] = uuid[3];
    tenet[1] = uuid[2];
    tenet[2] = uuid[1];
    tenet[3] = uuid[0];
    tenet[4] = uuid[5];
    tenet[5] = uuid[4];
    tenet[6] = uuid[7];
    tenet[7] = uuid[6];
    for (uint i = 8; i < 16; ++i) {
      tenet[i] = uuid[i];
    }
    Base_Uuid u = new Base_Uuid(tenet);
    EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_SetUuid(swigCPtr, Base_Uuid.getCPtr(u));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The swaps undo those in SetUuid, turning the native byte order back into Guid order; when the
  /// native UUID reports IsNull, Guid.Empty is returned instead.
  /// </summary>
  public System.Guid Uuid() {
    Base_Uuid u = new Base_Uuid(EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_Uuid(swigCPtr), true);
    System.Guid ret = System.Guid.Empty;
    if (!u.IsNull()) {
      byte[] tenet = new byte[16];
      tenet[0] = u.Value((uint)3);
      tenet[1] = u.Value((uint)2);
      tenet[2] = u.Value((uint)1);
      tenet[3] = u.Value((uint)0);
      tenet[4] = u.Value((uint)5);
      tenet[5] = u.Value((uint)4);
      tenet[6] = u.Value((uint)7);
      tenet[7] = u.Value((uint)6);
      for (uint i = 8; i < 16; ++i) {
        tenet[i] = u.Value(i);
      }
      ret = new System.Guid(tenet);
    }
    return ret;
  }

  [Obsolete("Deprecated. Use 'object = null' instead of 'object.Nullify()'.")]
  public void Nullify() {
    EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_Nullify(swigCPtr);
  }

  [Obsolete("Deprecated. Use 'object != null' instead of 'object.IsNull()'.")]
  public bool IsNull() {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_IsNull(swigCPtr);
    return ret;
  }

  public bool IsEqual(ModelData_BaseObject theObj) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BaseObject_IsEqual(swigCPtr, ModelData_BaseObject.getCPtr(theObj));
    return ret;
  }

  /// <summary>
  /// A new ModelData_BaseObjectHash is created on each call and its uint result is cast to int,
  /// with the same wrap to negative values as in ModelData_Appearance.
  /// </summary>
  public override int GetHashCode() {
    ModelData_BaseObjectHash hash = new ModelData_BaseObjectHash();
    return (int) hash.Apply(this);
  }

  /// <summary>
  /// The same reference is equal at once; otherwise the object must be a ModelData_BaseObject and
  /// native IsEqual decides, so null gives false.
  /// </summary>
  public override bool Equals(object o) {
    if (o == this) {
      return true;
    }
    return (o is ModelData_BaseObject) && IsEqual((ModelData_BaseObject) o);
  }

  /// <summary>
  /// Owns the native object created by its parameterless constructor and deletes it on Dispose or
  /// finalization.
  /// </summary>
  public class initialized : IDisposable {
    private HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public initialized(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(ModelData_BaseObject.initialized obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    public static HandleRef swigRelease(ModelData_BaseObject.initialized obj) {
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

    ~initialized() {
      Dispose(false);
    }

    public void Dispose() {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing) {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            EvdaRexCorePINVOKE.delete_evdarex_ModelData_BaseObject_initialized(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

    public initialized() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BaseObject_initialized(), true) {
    }

  }

}

}
