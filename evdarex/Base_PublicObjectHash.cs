/*
 * Supplies native hashing and equality for Base_PublicObject through IEqualityComparer, so these
 * objects can key .NET dictionaries and sets. Hashing goes to a native call on the hasher's own
 * native object, and equality defers to Base_PublicObject.IsEqual.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class Base_PublicObjectHash : IEqualityComparer<Base_PublicObject> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_PublicObjectHash(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_PublicObjectHash obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Base_PublicObjectHash obj) {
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

  ~Base_PublicObjectHash() {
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
          EvdaRexCorePINVOKE.delete_evdarex_Base_PublicObjectHash(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns the native hash of theObject; a null theObject sends a zero handle.
  /// </summary>
  public uint Apply(Base_PublicObject theObject) {
    uint ret = EvdaRexCorePINVOKE.evdarex_Base_PublicObjectHash_Apply(swigCPtr, Base_PublicObject.getCPtr(theObject));
    return ret;
  }

  public bool Equals(Base_PublicObject theObject1, Base_PublicObject theObject2)
  {
    // Base_PublicObject defines no == operator here, so this is a reference test. Two nulls give
    // true, one null gives false, and anything else goes to the native IsEqual.
    if (theObject1 == theObject2) return true;
    if ((object)theObject1 == null ||
    (object)theObject2 == null) return false;

    return theObject1.IsEqual(theObject2);
  }

/// <summary>
/// Uses the same uint-to-int wrap as Base_PublicObject.GetHashCode, so both produce the same int
/// for the same object.
/// </summary>
public int GetHashCode(Base_PublicObject theObject)
{
  uint h = Apply(theObject);

  return (int) h;
}

  public Base_PublicObjectHash() : this(EvdaRexCorePINVOKE.new_evdarex_Base_PublicObjectHash(), true) {
  }

}

}
