/*
 * Holds the name, description and type strings that describe one argument, stored in a native
 * object and read or written through rtt_interfacePINVOKE. The public constructors create the
 * native object and wrap it with ownership, so Dispose or the finalizer deletes it. The three
 * string properties have no managed backing field: each get and set crosses to the native side and
 * then throws any pending native exception.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class ArgumentDescription : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn true only when this wrapper should delete
  /// that object; otherwise the native side keeps the lifetime.
  /// </summary>
  public ArgumentDescription(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ArgumentDescription obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ArgumentDescription() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object only when owned, then zeroes the handle so a repeat call does
  /// nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_ArgumentDescription(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each overload calls its own native constructor, chained through the raw-pointer constructor
  /// with ownership set. The pending check runs only after that chain, so a failing native
  /// constructor throws from here.
  /// </summary>
  public ArgumentDescription(string _name, string _desc, string _type) : this(rtt_interfacePINVOKE.new_ArgumentDescription__SWIG_0(_name, _desc, _type), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public ArgumentDescription(string _name, string _desc) : this(rtt_interfacePINVOKE.new_ArgumentDescription__SWIG_1(_name, _desc), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public ArgumentDescription(string _name) : this(rtt_interfacePINVOKE.new_ArgumentDescription__SWIG_2(_name), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The parameterless form leaves all three strings to whatever the native default constructor
  /// sets.
  /// </summary>
  public ArgumentDescription() : this(rtt_interfacePINVOKE.new_ArgumentDescription__SWIG_3(), true) {
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Setting passes the string to the native field. A later get marshals a new managed string back
  /// from it rather than returning the instance that was set.
  /// </summary>
  public string name {
    set {
      rtt_interfacePINVOKE.ArgumentDescription_name_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rtt_interfacePINVOKE.ArgumentDescription_name_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Same round trip as name: nothing is cached on the managed side.
  /// </summary>
  public string description {
    set {
      rtt_interfacePINVOKE.ArgumentDescription_description_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rtt_interfacePINVOKE.ArgumentDescription_description_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Stored as a string, not as a managed Type; no check ties it to an actual type here.
  /// </summary>
  public string type {
    set {
      rtt_interfacePINVOKE.ArgumentDescription_type_set(swigCPtr, value);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = rtt_interfacePINVOKE.ArgumentDescription_type_get(swigCPtr);
      if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
