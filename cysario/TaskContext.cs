/*
 * Wraps a native task-context object behind a handle so managed code can drive it through calls
 * into rtt_interfacePINVOKE. Every method passes the stored handle, plus the handles of any
 * wrapper arguments obtained through their getCPtr, to a native entry point. It then checks the
 * pending-exception slot and rethrows whatever the native side recorded during the call. Returned
 * objects get wrappers whose ownership flag decides whether their own Dispose deletes the native
 * object. So the results of getPort, getActivity and getPeer only borrow, while the vectors and
 * the Service returned are owned by the caller.
 */
namespace cysario {

using System;
using System.Runtime.InteropServices;

public class TaskContext : IDisposable {
  /// <summary>
  /// Handle to the native object; holding this wrapper inside the HandleRef keeps it alive for the
  /// length of each native call, and the handle is reset to zero once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false, something else frees it and this
  /// wrapper only borrows it.
  /// </summary>
  protected bool swigCMemOwn;

  public TaskContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(TaskContext obj) {
    // A null wrapper maps to a zero handle, so passing null to a method such as addPeer hands the
    // native side a null pointer rather than throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TaskContext() {
    // The finalizer runs the same release path, so a wrapper that owns its native object still
    // frees it if Dispose is never called.
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises Dispose against a second Dispose call on the same wrapper.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // The flag is cleared before the delete, and the handle is zeroed below, so a repeated
          // Dispose neither deletes twice nor touches the native object again.
          swigCMemOwn = false;
          rtt_interfacePINVOKE.delete_TaskContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs whether or not anything was released, since after the first Dispose the finalizer has
      // nothing left to do.
      GC.SuppressFinalize(this);
    }
  }

  public void setOwnership(bool cMemoryOwn) {
    // Changes only what Dispose does: setting false before handing the object to another owner
    // stops this wrapper from deleting it.
    swigCMemOwn = cMemoryOwn;
  }

  public bool getOwnership() {
    return swigCMemOwn;
  }

  public void setActivity(ActivityInterface act) {
    rtt_interfacePINVOKE.TaskContext_setActivity(swigCPtr, ActivityInterface.getCPtr(act));
// Native failures are not returned; they are stored as a pending exception during the call and
// thrown here, and every native call below is followed by the same check.
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public ActivityInterface getActivity() {
    IntPtr cPtr = rtt_interfacePINVOKE.TaskContext_getActivity(swigCPtr);
    // A zero pointer means no activity and yields null; otherwise the wrapper borrows the object,
    // so disposing it leaves the native activity in place.
    ActivityInterface ret = (cPtr == IntPtr.Zero) ? null : new ActivityInterface(cPtr, false);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setWaitPolicy(int policy) {
    rtt_interfacePINVOKE.TaskContext_setWaitPolicy(swigCPtr, policy);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public uint getThreadId() {
    uint ret = rtt_interfacePINVOKE.TaskContext_getThreadId(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = rtt_interfacePINVOKE.TaskContext_getName(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public Service getService() {
    IntPtr cPtr = rtt_interfacePINVOKE.TaskContext_getService(swigCPtr);
    // Unlike the other getters here, the Service wrapper owns its native object, so disposing or
    // finalising it calls the native delete for it.
    Service ret = (cPtr == IntPtr.Zero) ? null : new Service(cPtr, true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public PortInterface getPort(string name) {
    IntPtr cPtr = rtt_interfacePINVOKE.TaskContext_getPort(swigCPtr, name);
    // Null when the native lookup returns a zero pointer; a non-null wrapper does not own the
    // port.
    PortInterface ret = (cPtr == IntPtr.Zero) ? null : new PortInterface(cPtr, false);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void addPort(PortInterface port) {
    rtt_interfacePINVOKE.TaskContext_addPort(swigCPtr, PortInterface.getCPtr(port));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void addEventPort(PortInterface port) {
    rtt_interfacePINVOKE.TaskContext_addEventPort(swigCPtr, PortInterface.getCPtr(port));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void removePort(string name) {
    rtt_interfacePINVOKE.TaskContext_removePort(swigCPtr, name);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_s getPortNames() {
    // The native call returns a string vector that this wrapper owns and frees on Dispose;
    // getPeerList below does the same.
    vector_s ret = new vector_s(rtt_interfacePINVOKE.TaskContext_getPortNames(swigCPtr), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addPeer(TaskContext peer, string alias) {
    // Each addPeer overload maps to its own native entry point; this one sends an alias with the
    // peer, the next sends the peer alone.
    bool ret = rtt_interfacePINVOKE.TaskContext_addPeer__SWIG_0(swigCPtr, TaskContext.getCPtr(peer), alias);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool addPeer(TaskContext peer) {
    bool ret = rtt_interfacePINVOKE.TaskContext_addPeer__SWIG_1(swigCPtr, TaskContext.getCPtr(peer));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void removePeer(string name) {
    rtt_interfacePINVOKE.TaskContext_removePeer(swigCPtr, name);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool connectPeers(TaskContext peer) {
    bool ret = rtt_interfacePINVOKE.TaskContext_connectPeers(swigCPtr, TaskContext.getCPtr(peer));
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void disconnect() {
    rtt_interfacePINVOKE.TaskContext_disconnect(swigCPtr);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public void disconnectPeers(string name) {
    rtt_interfacePINVOKE.TaskContext_disconnectPeers(swigCPtr, name);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public vector_s getPeerList() {
    vector_s ret = new vector_s(rtt_interfacePINVOKE.TaskContext_getPeerList(swigCPtr), true);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasPeer(string peer_name) {
    bool ret = rtt_interfacePINVOKE.TaskContext_hasPeer(swigCPtr, peer_name);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public TaskContext getPeer(string peer_name) {
    IntPtr cPtr = rtt_interfacePINVOKE.TaskContext_getPeer(swigCPtr, peer_name);
    // The peer wrapper borrows the native object, so disposing it neither removes nor deletes the
    // peer; a zero pointer gives null.
    TaskContext ret = (cPtr == IntPtr.Zero) ? null : new TaskContext(cPtr, false);
if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
