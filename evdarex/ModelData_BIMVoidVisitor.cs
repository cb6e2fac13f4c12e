/*
 * Wraps a native visitor object so that a .NET subclass can receive native traversal callbacks for
 * BIM elements and their containers. The parameterless constructor creates and owns the native
 * object. It then connects one delegate for each Visit, VisitEnter or VisitLeave overload that the
 * runtime subclass actually overrides. The native side calls those delegates, which wrap the raw
 * element pointer in a non-owning proxy and pass it to the managed override. Calls made from .NET
 * go the other way: a reflection test chooses between a plain and an explicit native entry point,
 * and any pending native exception is rethrown afterwards.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMVoidVisitor : ModelData_BIMVisitor {
  /// <summary>
  /// This holds this class's own native pointer, kept apart from the upcast pointer handed to the
  /// base. HandleRef keeps this wrapper alive until an interop call using the handle has finished.
  /// Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Each delegate field stays null unless its overload is overridden. Storing the delegates in
  /// fields keeps them reachable for the wrapper's lifetime. Native code holds only function
  /// pointers to them, which the garbage collector cannot see.
  /// </summary>
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_0 swigDelegate0;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_1 swigDelegate1;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_2 swigDelegate2;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_3 swigDelegate3;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_4 swigDelegate4;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_5 swigDelegate5;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_6 swigDelegate6;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_7 swigDelegate7;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_8 swigDelegate8;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_9 swigDelegate9;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_10 swigDelegate10;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_11 swigDelegate11;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_12 swigDelegate12;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_13 swigDelegate13;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_14 swigDelegate14;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_15 swigDelegate15;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_16 swigDelegate16;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_17 swigDelegate17;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_18 swigDelegate18;
  private ModelData_BIMVoidVisitor.SwigDelegateModelData_BIMVoidVisitor_19 swigDelegate19;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object. This constructor does
  /// not connect any director delegates itself.
  /// </summary>
  public ModelData_BIMVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for passing to native calls without changing ownership. A null wrapper
  /// maps to a zero handle instead of throwing.
  /// </summary>
  public static HandleRef getCPtr(ModelData_BIMVoidVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Hands native ownership to the caller: it returns the handle and disposes the wrapper without
  /// deleting the native object. A null argument yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMVoidVisitor obj) {
    if (obj != null) {
      // Only an owning wrapper can give ownership away. A borrowed pointer, such as the proxies
      // made in the director methods below with ownership false, makes this throw
      // ApplicationException.
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Clearing the inherited ownership flag before Dispose is what keeps Dispose from calling
      // the native delete. The captured ptr still carries the pointer even though Dispose then
      // zeroes swigCPtr.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// A second call finds a zero handle, skips the native part and only repeats the base cleanup.
  /// </summary>
  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on this instance, so the native delete runs at
    // most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete, so a re-entrant Dispose on the same thread, which
        // the lock allows, cannot delete twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMVoidVisitor_csharp(swigCPtr);
        }
        // The handle is zeroed whether or not the object was owned, so later calls pass a null
        // pointer rather than one that may already be freed.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Base cleanup runs last, still under the same lock.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// If the runtime subclass overrides this overload, the explicit native entry is used. That entry
  /// runs the native class's own implementation without virtual dispatch, so an override that calls
  /// base.Visit is not routed back into itself through the director callback. Otherwise the
  /// ordinary virtual native call is made. Every Visit, VisitEnter and VisitLeave below follows the
  /// same pattern with its own slot index.
  /// </summary>
  public override void Visit(ModelData_BIMBeam theElement) {
  // The reflection scan runs on every call. swigMethodTypes0 selects the Visit(ModelData_BIMBeam)
  // signature, matching slot 0 of the delegates.
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_0(swigCPtr, ModelData_BIMBeam.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_0(swigCPtr, ModelData_BIMBeam.getCPtr(theElement));
  // Errors raised during the native call are stored as pending and rethrown here once it has
  // returned, so the caller sees them as ordinary .NET exceptions.
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMColumn theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_1(swigCPtr, ModelData_BIMColumn.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_1(swigCPtr, ModelData_BIMColumn.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMDoor theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_2(swigCPtr, ModelData_BIMDoor.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_2(swigCPtr, ModelData_BIMDoor.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMFurniture theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_3(swigCPtr, ModelData_BIMFurniture.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_3(swigCPtr, ModelData_BIMFurniture.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMPlate theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_4(swigCPtr, ModelData_BIMPlate.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_4(swigCPtr, ModelData_BIMPlate.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMRailing theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_5(swigCPtr, ModelData_BIMRailing.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_5(swigCPtr, ModelData_BIMRailing.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMRoof theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_6(swigCPtr, ModelData_BIMRoof.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_6(swigCPtr, ModelData_BIMRoof.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMSlab theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes7))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_7(swigCPtr, ModelData_BIMSlab.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_7(swigCPtr, ModelData_BIMSlab.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMStair theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes8))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_8(swigCPtr, ModelData_BIMStair.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_8(swigCPtr, ModelData_BIMStair.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMWall theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes9))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_9(swigCPtr, ModelData_BIMWall.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_9(swigCPtr, ModelData_BIMWall.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override void Visit(ModelData_BIMWindow theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes10))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_10(swigCPtr, ModelData_BIMWindow.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_10(swigCPtr, ModelData_BIMWindow.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Slot 11 is the last Visit overload. Slots 12 to 19 are the VisitEnter and VisitLeave pairs for
  /// container types.
  /// </summary>
  public override void Visit(ModelData_BIMCustomGeometryElement theElement) {
  if (SwigDerivedClassHasMethod("Visit", swigMethodTypes11))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitSwigExplicitModelData_BIMVoidVisitor__SWIG_11(swigCPtr, ModelData_BIMCustomGeometryElement.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_Visit__SWIG_11(swigCPtr, ModelData_BIMCustomGeometryElement.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// The bool comes back from whichever native entry was chosen. The pending-exception check runs
  /// before the return, so a failed call never hands back a value.
  /// </summary>
  public override bool VisitEnter(ModelData_BIMCompositeElement theElement) {
    bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes12)) ? EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnterSwigExplicitModelData_BIMVoidVisitor__SWIG_0(swigCPtr, ModelData_BIMCompositeElement.getCPtr(theElement)) : EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnter__SWIG_0(swigCPtr, ModelData_BIMCompositeElement.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Slot 13 shares its parameter type with slot 12. Only the method name passed to the reflection
  /// test tells the two apart.
  /// </summary>
  public override void VisitLeave(ModelData_BIMCompositeElement theElement) {
  if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes13))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeaveSwigExplicitModelData_BIMVoidVisitor__SWIG_0(swigCPtr, ModelData_BIMCompositeElement.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeave__SWIG_0(swigCPtr, ModelData_BIMCompositeElement.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override bool VisitEnter(ModelData_BIMBuilding theElement) {
    bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes14)) ? EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnterSwigExplicitModelData_BIMVoidVisitor__SWIG_1(swigCPtr, ModelData_BIMBuilding.getCPtr(theElement)) : EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnter__SWIG_1(swigCPtr, ModelData_BIMBuilding.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void VisitLeave(ModelData_BIMBuilding theElement) {
  if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes15))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeaveSwigExplicitModelData_BIMVoidVisitor__SWIG_1(swigCPtr, ModelData_BIMBuilding.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeave__SWIG_1(swigCPtr, ModelData_BIMBuilding.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override bool VisitEnter(ModelData_BIMSite theElement) {
    bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes16)) ? EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnterSwigExplicitModelData_BIMVoidVisitor__SWIG_2(swigCPtr, ModelData_BIMSite.getCPtr(theElement)) : EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnter__SWIG_2(swigCPtr, ModelData_BIMSite.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void VisitLeave(ModelData_BIMSite theElement) {
  if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes17))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeaveSwigExplicitModelData_BIMVoidVisitor__SWIG_2(swigCPtr, ModelData_BIMSite.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeave__SWIG_2(swigCPtr, ModelData_BIMSite.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  public override bool VisitEnter(ModelData_BIMStorey theElement) {
    bool ret = (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes18)) ? EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnterSwigExplicitModelData_BIMVoidVisitor__SWIG_3(swigCPtr, ModelData_BIMStorey.getCPtr(theElement)) : EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitEnter__SWIG_3(swigCPtr, ModelData_BIMStorey.getCPtr(theElement));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override void VisitLeave(ModelData_BIMStorey theElement) {
  if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes19))
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeaveSwigExplicitModelData_BIMVoidVisitor__SWIG_3(swigCPtr, ModelData_BIMStorey.getCPtr(theElement));
  else
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_VisitLeave__SWIG_3(swigCPtr, ModelData_BIMStorey.getCPtr(theElement));
  if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
}

  /// <summary>
  /// Creates a new native object that this wrapper owns, then connects the director, so native
  /// calls on this object can reach overrides in the subclass.
  /// </summary>
  public ModelData_BIMVoidVisitor() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMVoidVisitor_csharp(), true) {
    // This runs after the base constructors have stored the pointers. GetType() here already
    // returns the final subclass, which the reflection test relies on.
    SwigDirectorConnect();
  }

  /// <summary>
  /// Builds the twenty callback delegates, leaving null each one whose overload the subclass does
  /// not override, and passes all of them in slot order to the native connect call. For example, a
  /// subclass overriding only Visit(ModelData_BIMWall) and VisitEnter(ModelData_BIMStorey) sets
  /// swigDelegate9 and swigDelegate18, and the other eighteen arguments are null.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_BIMVoidVisitor_0(SwigDirectorMethodVisit__SWIG_0);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_BIMVoidVisitor_1(SwigDirectorMethodVisit__SWIG_1);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_BIMVoidVisitor_2(SwigDirectorMethodVisit__SWIG_2);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelData_BIMVoidVisitor_3(SwigDirectorMethodVisit__SWIG_3);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelData_BIMVoidVisitor_4(SwigDirectorMethodVisit__SWIG_4);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelData_BIMVoidVisitor_5(SwigDirectorMethodVisit__SWIG_5);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelData_BIMVoidVisitor_6(SwigDirectorMethodVisit__SWIG_6);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes7))
      swigDelegate7 = new SwigDelegateModelData_BIMVoidVisitor_7(SwigDirectorMethodVisit__SWIG_7);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes8))
      swigDelegate8 = new SwigDelegateModelData_BIMVoidVisitor_8(SwigDirectorMethodVisit__SWIG_8);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes9))
      swigDelegate9 = new SwigDelegateModelData_BIMVoidVisitor_9(SwigDirectorMethodVisit__SWIG_9);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes10))
      swigDelegate10 = new SwigDelegateModelData_BIMVoidVisitor_10(SwigDirectorMethodVisit__SWIG_10);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes11))
      swigDelegate11 = new SwigDelegateModelData_BIMVoidVisitor_11(SwigDirectorMethodVisit__SWIG_11);
    // From slot 12 on, VisitEnter and VisitLeave alternate per container type: composite element,
    // building, site, storey.
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes12))
      swigDelegate12 = new SwigDelegateModelData_BIMVoidVisitor_12(SwigDirectorMethodVisitEnter__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes13))
      swigDelegate13 = new SwigDelegateModelData_BIMVoidVisitor_13(SwigDirectorMethodVisitLeave__SWIG_0);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes14))
      swigDelegate14 = new SwigDelegateModelData_BIMVoidVisitor_14(SwigDirectorMethodVisitEnter__SWIG_1);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes15))
      swigDelegate15 = new SwigDelegateModelData_BIMVoidVisitor_15(SwigDirectorMethodVisitLeave__SWIG_1);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes16))
      swigDelegate16 = new SwigDelegateModelData_BIMVoidVisitor_16(SwigDirectorMethodVisitEnter__SWIG_2);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes17))
      swigDelegate17 = new SwigDelegateModelData_BIMVoidVisitor_17(SwigDirectorMethodVisitLeave__SWIG_2);
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes18))
      swigDelegate18 = new SwigDelegateModelData_BIMVoidVisitor_18(SwigDirectorMethodVisitEnter__SWIG_3);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes19))
      swigDelegate19 = new SwigDelegateModelData_BIMVoidVisitor_19(SwigDirectorMethodVisitLeave__SWIG_3);
    // Argument order must match the slot indices used by the Visit methods and the swigMethodTypes
    // arrays. A shift would route native callbacks to the wrong overload.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6, swigDelegate7, swigDelegate8, swigDelegate9, swigDelegate10, swigDelegate11, swigDelegate12, swigDelegate13, swigDelegate14, swigDelegate15, swigDelegate16, swigDelegate17, swigDelegate18, swigDelegate19);
  }

  /// <summary>
  /// Reports whether the runtime type overrides the named method with exactly the given parameter
  /// types in a class derived from this one. Take class MyVisitor : ModelData_BIMVoidVisitor
  /// overriding Visit(ModelData_BIMWall): the method is found, is virtual, MyVisitor is a subclass,
  /// and its base definition is declared higher up, so the result is true. On a plain
  /// ModelData_BIMVoidVisitor the declaring type is this class itself, which IsSubclassOf rejects,
  /// so the result is false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The flags take public and non-public instance methods, inherited ones included, so an
    // override declared at any level below this class is seen.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      // The name filter runs first because it is cheap. The null check also guards the
      // DeclaringType uses further down.
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      // Parameter types must match exactly. A method taking a base or derived element type is a
      // different overload and is skipped.
      if (parameters.Length != methodTypes.Length)
        continue;
      bool sameParameters = true;
      for (int index = 0; index < parameters.Length; index++) {
        if (parameters[index].ParameterType != methodTypes[index]) {
          sameParameters = false;
          break;
        }
      }
      // IsVirtual drops non-virtual methods that merely share the name. The last test drops a
      // method that starts a new virtual slot instead of overriding: its base definition is
      // itself, so the two declaring types are equal.
      if (sameParameters && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_BIMVoidVisitor)) && (methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType))
        return true;
    }
    // With no match, calls from .NET use the plain native entry and this slot's delegate stays
    // null.
    return false;
  }

  /// <summary>
  /// This is the callback target for slot 0. The native pointer is wrapped with ownership false, so
  /// disposing or finalizing the temporary proxy never deletes the element. The virtual Visit call
  /// then reaches the subclass override.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_0(IntPtr theElement) {
    Visit(new ModelData_BIMBeam(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_1(IntPtr theElement) {
    Visit(new ModelData_BIMColumn(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_2(IntPtr theElement) {
    Visit(new ModelData_BIMDoor(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_3(IntPtr theElement) {
    Visit(new ModelData_BIMFurniture(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_4(IntPtr theElement) {
    Visit(new ModelData_BIMPlate(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_5(IntPtr theElement) {
    Visit(new ModelData_BIMRailing(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_6(IntPtr theElement) {
    Visit(new ModelData_BIMRoof(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_7(IntPtr theElement) {
    Visit(new ModelData_BIMSlab(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_8(IntPtr theElement) {
    Visit(new ModelData_BIMStair(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_9(IntPtr theElement) {
    Visit(new ModelData_BIMWall(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_10(IntPtr theElement) {
    Visit(new ModelData_BIMWindow(theElement, false));
  }

  private void SwigDirectorMethodVisit__SWIG_11(IntPtr theElement) {
    Visit(new ModelData_BIMCustomGeometryElement(theElement, false));
  }

  /// <summary>
  /// The override's bool is returned to the native caller unchanged, which is why delegate types
  /// 12, 14, 16 and 18 return bool.
  /// </summary>
  private bool SwigDirectorMethodVisitEnter__SWIG_0(IntPtr theElement) {
    return VisitEnter(new ModelData_BIMCompositeElement(theElement, false));
  }

  /// <summary>
  /// The proxy is non-owning here too. Each callback makes a new proxy, so managed code should not
  /// rely on getting the same wrapper instance twice for one element.
  /// </summary>
  private void SwigDirectorMethodVisitLeave__SWIG_0(IntPtr theElement) {
    VisitLeave(new ModelData_BIMCompositeElement(theElement, false));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_1(IntPtr theElement) {
    return VisitEnter(new ModelData_BIMBuilding(theElement, false));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_1(IntPtr theElement) {
    VisitLeave(new ModelData_BIMBuilding(theElement, false));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_2(IntPtr theElement) {
    return VisitEnter(new ModelData_BIMSite(theElement, false));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_2(IntPtr theElement) {
    VisitLeave(new ModelData_BIMSite(theElement, false));
  }

  private bool SwigDirectorMethodVisitEnter__SWIG_3(IntPtr theElement) {
    return VisitEnter(new ModelData_BIMStorey(theElement, false));
  }

  private void SwigDirectorMethodVisitLeave__SWIG_3(IntPtr theElement) {
    VisitLeave(new ModelData_BIMStorey(theElement, false));
  }

  /// <summary>
  /// These signature tables are indexed by slot: entry N holds the single parameter type of the
  /// overload served by swigDelegateN. Being static, they are initialized before any instance
  /// exists, so the constructor's reflection checks can use them even though they appear last in
  /// the class.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_BIMBeam) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_BIMColumn) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_BIMDoor) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(ModelData_BIMFurniture) };
  private static Type[] swigMethodTypes4 = new Type[] { typeof(ModelData_BIMPlate) };
  private static Type[] swigMethodTypes5 = new Type[] { typeof(ModelData_BIMRailing) };
  private static Type[] swigMethodTypes6 = new Type[] { typeof(ModelData_BIMRoof) };
  private static Type[] swigMethodTypes7 = new Type[] { typeof(ModelData_BIMSlab) };
  private static Type[] swigMethodTypes8 = new Type[] { typeof(ModelData_BIMStair) };
  private static Type[] swigMethodTypes9 = new Type[] { typeof(ModelData_BIMWall) };
  private static Type[] swigMethodTypes10 = new Type[] { typeof(ModelData_BIMWindow) };
  private static Type[] swigMethodTypes11 = new Type[] { typeof(ModelData_BIMCustomGeometryElement) };
  /// <summary>
  /// Slots 12 and 13 share a type, as do 14 and 15, 16 and 17, and 18 and 19. The method name
  /// passed with them decides between VisitEnter and VisitLeave.
  /// </summary>
  private static Type[] swigMethodTypes12 = new Type[] { typeof(ModelData_BIMCompositeElement) };
  private static Type[] swigMethodTypes13 = new Type[] { typeof(ModelData_BIMCompositeElement) };
  private static Type[] swigMethodTypes14 = new Type[] { typeof(ModelData_BIMBuilding) };
  private static Type[] swigMethodTypes15 = new Type[] { typeof(ModelData_BIMBuilding) };
  private static Type[] swigMethodTypes16 = new Type[] { typeof(ModelData_BIMSite) };
  private static Type[] swigMethodTypes17 = new Type[] { typeof(ModelData_BIMSite) };
  private static Type[] swigMethodTypes18 = new Type[] { typeof(ModelData_BIMStorey) };
  private static Type[] swigMethodTypes19 = new Type[] { typeof(ModelData_BIMStorey) };
  /// <summary>
  /// Each delegate type takes the raw native element pointer. Its void or bool return mirrors the
  /// managed method in the same slot.
  /// </summary>
  public delegate void SwigDelegateModelData_BIMVoidVisitor_0(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_1(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_2(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_3(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_4(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_5(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_6(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_7(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_8(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_9(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_10(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_11(IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVoidVisitor_12(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_13(IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVoidVisitor_14(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_15(IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVoidVisitor_16(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_17(IntPtr theElement);
  public delegate bool SwigDelegateModelData_BIMVoidVisitor_18(IntPtr theElement);
  public delegate void SwigDelegateModelData_BIMVoidVisitor_19(IntPtr theElement);
}

}
