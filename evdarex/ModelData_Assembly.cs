/*
 * Wraps a native scene-graph assembly node so .NET code can build and walk it. Constructors create
 * the native object and wrap it as owned. AddInstance and RemoveInstance edit the native child
 * list, and Accept walks the children through ElementIterator. Each wrapper level keeps its own
 * handle, and the inherited ownership flag decides whether Dispose deletes the native object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Assembly : ModelData_SceneGraphElement {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted one, so each level passes its own native calls the pointer type they expect.
  /// </summary>
  public ModelData_Assembly(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Assembly obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller. The flag is cleared before Dispose, so Dispose only
  /// drops the handle without deleting, and the returned pointer is then the caller's to free.
  /// Releasing a non-owning wrapper throws instead.
  /// </summary>
  public static HandleRef swigRelease(ModelData_Assembly obj) {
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
  /// The lock together with the flag reset keeps a finalizer and an explicit call from deleting
  /// twice. The handle is zeroed whether or not it was owned, and base.Dispose runs last so each
  /// level clears its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_Assembly(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void Accept(ModelData_Model.ElementVisitor theVisitor) {
    // VisitEnter decides whether children are visited, and VisitLeave runs either way, so enter
    // and leave calls stay paired even when the subtree is skipped.
    if (theVisitor.VisitEnter(this)) {
      ModelData_Model.ElementIterator it = new ModelData_Model.ElementIterator(this);
      while (it.HasNext()) {
        // Each child's Accept finishes before the next child starts, so a nested assembly visits
        // its own children before its next sibling.
        it.Next().Accept(theVisitor);
      }
    }
    theVisitor.VisitLeave(this);
  }

  /// <summary>
  /// Reached only from the parameterless constructor. A native failure is rethrown here, after the
  /// owned wrapper exists.
  /// </summary>
  private ModelData_Assembly(ModelData_BaseObject.initialized arg0) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Assembly__SWIG_0(ModelData_BaseObject.initialized.getCPtr(arg0)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Assembly(Base_UTF16String theName) : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_Assembly__SWIG_1(Base_UTF16String.getCPtr(theName)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public static int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_GetTypeId();
    return ret;
  }

  public ModelData_Instance AddInstance(ModelData_SceneGraphElement theElement, Base_UTF16String theInstanceName) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_AddInstance__SWIG_0(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement), Base_UTF16String.getCPtr(theInstanceName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer from the native side becomes null; otherwise the new instance is wrapped as
    // owned by the caller.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Instance(cPtr, true);
  }

  public ModelData_Instance AddInstance(ModelData_SceneGraphElement theElement) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_AddInstance__SWIG_1(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Instance(cPtr, true);
  }

  public ModelData_Instance AddInstance(ModelData_SceneGraphElement theElement, ModelData_Transformation theTransformation, Base_UTF16String theInstanceName) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_AddInstance__SWIG_2(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement), ModelData_Transformation.getCPtr(theTransformation), Base_UTF16String.getCPtr(theInstanceName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Instance(cPtr, true);
  }

  public ModelData_Instance AddInstance(ModelData_SceneGraphElement theElement, ModelData_Transformation theTransformation) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_AddInstance__SWIG_3(swigCPtr, ModelData_SceneGraphElement.getCPtr(theElement), ModelData_Transformation.getCPtr(theTransformation));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Instance(cPtr, true);
  }

  public void AddInstance(ModelData_Instance theInstance) {
    EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_AddInstance__SWIG_4(swigCPtr, ModelData_Instance.getCPtr(theInstance));
  }

  public bool RemoveInstance(ModelData_Instance theInstance) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_RemoveInstance(swigCPtr, ModelData_Instance.getCPtr(theInstance));
    return ret;
  }

  public uint NumberOfInstances() {
    uint ret = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_NumberOfInstances(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native cast yields a zero pointer. Otherwise it returns a new wrapper,
  /// distinct from theBase, that owns the returned pointer.
  /// </summary>
  public static ModelData_Assembly Cast(ModelData_SceneGraphElement theBase) {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_Assembly_Cast(ModelData_SceneGraphElement.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Assembly(cPtr, true);
  }

  /// <summary>
  /// Creates a native assembly without a name argument by passing a fresh initialized marker object
  /// to the private constructor.
  /// </summary>
  public ModelData_Assembly() : this(new ModelData_BaseObject.initialized()) {
  }

}

}
