/*
 * Static helpers that move TaskContext values in and out of data sources by forwarding to native
 * functions in rtt_interfacePINVOKE. Managed arguments are turned into raw handles with getCPtr,
 * and each returned native pointer is wrapped in a new DataSourceBasePtr or TaskContext, passing
 * false as the constructor's second argument. After every native call, an exception that the
 * native side left pending is retrieved and thrown. A zero pointer becomes null rather than an
 * empty wrapper.
 */
namespace cysario {
using System;

public class Types {
  public static DataSourceBasePtr build(long ptr) {
    IntPtr cPtr = rtt_interfacePINVOKE.Types_build(ptr);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    // The false argument is the same for every wrapper returned here.
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  public static DataSourceBasePtr data_TaskContext(TaskContext val) {
    IntPtr cPtr = rtt_interfacePINVOKE.Types_data_TaskContext(TaskContext.getCPtr(val));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new DataSourceBasePtr(cPtr, false);
  }

  public static TaskContext value_TaskContext(DataSourceBasePtr val) {
    IntPtr cPtr = rtt_interfacePINVOKE.Types_value_TaskContext(DataSourceBasePtr.getCPtr(val));
    // The wrapper is built before the pending check, so if the native call failed it is dropped
    // and the exception is thrown instead.
    TaskContext ret = (cPtr == IntPtr.Zero) ? null : new TaskContext(cPtr, false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool set_TaskContext(TaskContext val, DataSourceBasePtr ds) {
    // The bool comes straight from the native call.
    bool ret = rtt_interfacePINVOKE.Types_set_TaskContext(TaskContext.getCPtr(val), DataSourceBasePtr.getCPtr(ds));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
