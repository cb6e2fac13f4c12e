namespace evdarex {

using System;
using System.Runtime.InteropServices;

/** 
 * \ingroup    ModelData
 * \brief A top-level node of the model tree.
 */
public class ModelData_BIMModel : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can read and clear ownership in their own Dispose overrides.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native model; cMemoryOwn decides whether Dispose or the finalizer deletes
  /// it.
  /// </summary>
  public ModelData_BIMModel(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMModel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers the native model to the caller. Ownership is cleared before Dispose so the model
  /// survives, and the method throws if this wrapper is not the owner.
  /// </summary>
  public static HandleRef swigRelease(ModelData_BIMModel obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new global::System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Runs only when Dispose was never called; it frees the native model once the wrapper is
  /// collected.
  /// </summary>
  ~ModelData_BIMModel() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the finalizer has nothing left to do, so it is suppressed.
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps a Dispose call and the finalizer from checking and deleting the same handle
    // at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete so a repeated Dispose never frees the model twice.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_evdarex_ModelData_BIMModel(swigCPtr);
        }
        // Zeroed even when not owned, so the wrapper stops referring to a model it no longer
        // tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

 /** \brief Constructor. */
  public ModelData_BIMModel() : this(EvdaRexCorePINVOKE.new_evdarex_ModelData_BIMModel(), true) {
  }

 /** \brief Writes the BIM model to a file. */
  public bool Save(Base_UTF16String theFileName, Base_ProgressStatus theProgressStatus) {
    // A false result reports failure without an exception; native errors raised during the call
    // are rethrown below.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Save__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theFileName), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /** \brief Writes the BIM model to a file. */
  public bool Save(Base_UTF16String theFileName) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Save__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theFileName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /** \brief Writes the BIM model to a file. */
  public bool Save(Base_UTF16String theFileName, ModelData_BIMWriterParameters theParameters, Base_ProgressStatus theProgressStatus) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Save__SWIG_2(swigCPtr, Base_UTF16String.getCPtr(theFileName), ModelData_BIMWriterParameters.getCPtr(theParameters), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /** \brief Writes the BIM model to a file. */
  public bool Save(Base_UTF16String theFileName, ModelData_BIMWriterParameters theParameters) {
    // The four Save overloads differ only in which native entry point they call.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Save__SWIG_3(swigCPtr, Base_UTF16String.getCPtr(theFileName), ModelData_BIMWriterParameters.getCPtr(theParameters));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /** \brief Reads the model from a EvdaRex BIM file. */
  public bool Open(Base_UTF16String theFileName, Base_ProgressStatus theProgressStatus) {
    // Open returns false on failure, as Save does, and rethrows any native error recorded during
    // the read.
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Open__SWIG_0(swigCPtr, Base_UTF16String.getCPtr(theFileName), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /** \brief Reads the model from a EvdaRex BIM file. */
  public bool Open(Base_UTF16String theFileName) {
    bool ret = EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Open__SWIG_1(swigCPtr, Base_UTF16String.getCPtr(theFileName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

 /** \brief Sets the name of the model. */
  public void SetName(Base_UTF16String theName) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_SetName(swigCPtr, Base_UTF16String.getCPtr(theName));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

 /** \brief Returns the name of the model. */
  public Base_UTF16String Name() {
    IntPtr cPtr = EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Name(swigCPtr);
    Base_UTF16String ret = new Base_UTF16String(cPtr, true);
    return ret;
  }

 /** \brief Adds property definitions to the model. */
  public void AddProperties(ModelData_BIMPropertyLibrary theProperties) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_AddProperties(swigCPtr, ModelData_BIMPropertyLibrary.getCPtr(theProperties));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

 /** \brief Returns the model object properties. */
  public ModelData_BIMPropertyLibrary Properties() {
    ModelData_BIMPropertyLibrary ret = new ModelData_BIMPropertyLibrary(EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Properties(swigCPtr), true);
    return ret;
  }

 /** \brief Returns the top entity of the model tree. */
  public ModelData_BIMSite Root() {
    // The returned site wrapper owns the pointer it is given and frees it on dispose. The pointer
    // is not checked for zero.
    ModelData_BIMSite ret = new ModelData_BIMSite(EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Root(swigCPtr), true);
    return ret;
  }

 /** \brief Sets the top entity of the model tree. */
  public void SetRoot(ModelData_BIMSite theSite) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_SetRoot(swigCPtr, ModelData_BIMSite.getCPtr(theSite));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

 /** \brief Assigns UUIDs to all model objects. */
  public void AssignUuids() {
    // No pending-exception check follows, so this call rethrows no native error.
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_AssignUuids(swigCPtr);
  }

 /** \brief Accepts model visitor. */
  public void Accept(ModelData_BIMVisitor theVisitor) {
    EvdaRexCorePINVOKE.evdarex_ModelData_BIMModel_Accept(swigCPtr, ModelData_BIMVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}
