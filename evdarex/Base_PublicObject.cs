/*
 * Wraps a native object handle and maps .NET equality onto native comparison. Equals returns true
 * for the same reference and otherwise asks the native IsEqual. GetHashCode takes its value from a
 * Base_PublicObjectHash, so Equals and GetHashCode both rest on native code. The nested
 * initialized class is a separate owning wrapper with its own native create and delete pair and no
 * other members.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_PublicObject : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_PublicObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_PublicObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Base_PublicObject obj) {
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

  ~Base_PublicObject() {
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
          EvdaRexCorePINVOKE.delete_evdarex_Base_PublicObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  
  /// <summary>
  /// Forwards to native code. The attribute only produces a compiler warning for callers.
  /// </summary>
  [Obsolete("Deprecated. Use 'object = null' instead of 'object.Nullify()'.")]
  public void Nullify() {
    EvdaRexCorePINVOKE.evdarex_Base_PublicObject_Nullify(swigCPtr);
  }
  
  [Obsolete("Deprecated. Use 'object != null' instead of 'object.IsNull()'.")]
  public bool IsNull() {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_PublicObject_IsNull(swigCPtr);
    return ret;
  }

  public bool IsEqual(Base_PublicObject theObject) {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_PublicObject_IsEqual(swigCPtr, Base_PublicObject.getCPtr(theObject));
    return ret;
  }

  public bool IsNotEqual(Base_PublicObject theObject) {
    bool ret = EvdaRexCorePINVOKE.evdarex_Base_PublicObject_IsNotEqual(swigCPtr, Base_PublicObject.getCPtr(theObject));
    return ret;
  }

/// <summary>
/// Creates a new hasher on every call. The uint-to-int cast in the default unchecked context wraps,
/// so values above int.MaxValue become negative; for example, 0x80000000 becomes int.MinValue.
/// </summary>
public override int GetHashCode()
{
   Base_PublicObjectHash hasher = new Base_PublicObjectHash();
   return (int)hasher.Apply(this);
}

/// <summary>
/// Compares references first, which skips the native call for the same object. Null or any
/// non-Base_PublicObject gives false without a native call.
/// </summary>
public override bool Equals(object o)
{
  if (o == this) return true;
  return (o is Base_PublicObject) ? IsEqual((Base_PublicObject)o) : false;
}

public class initialized : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public initialized(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_PublicObject.initialized obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Base_PublicObject.initialized obj) {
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

  ~initialized() {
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
          EvdaRexCorePINVOKE.delete_evdarex_Base_PublicObject_initialized(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native object that this wrapper owns and deletes on Dispose.
  /// </summary>
  public initialized() : this(EvdaRexCorePINVOKE.new_evdarex_Base_PublicObject_initialized(), true) {
  }

}

}
}
