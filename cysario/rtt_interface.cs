/*
 * Static entry points that forward data-source reference counting and logger lookup to native
 * functions, and expose a shared NullEngine. After each call, any exception the native side left
 * pending is retrieved and thrown.
 */
namespace cysario {
public class rtt_interface {
  public static void intrusive_ptr_add_ref(DataSourceBase p) {
    // Both reference-count calls pass the raw handle from getCPtr and return nothing.
    rtt_interfacePINVOKE.intrusive_ptr_add_ref__SWIG_0(DataSourceBase.getCPtr(p));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public static void intrusive_ptr_release(DataSourceBase p) {
    rtt_interfacePINVOKE.intrusive_ptr_release__SWIG_0(DataSourceBase.getCPtr(p));
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
  }

  public static Logger log() {
    // The returned pointer is wrapped without a zero check, unlike the wrappers in Types.
    Logger ret = new Logger(rtt_interfacePINVOKE.log__SWIG_0(), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Logger log(Logger.LogLevel ll) {
    // The enum is passed to native code as its underlying int value.
    Logger ret = new Logger(rtt_interfacePINVOKE.log__SWIG_1((int)ll), false);
    if (rtt_interfacePINVOKE.SWIGPendingException.Pending) throw rtt_interfacePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Built once, during static initialization of rtt_interface.
  /// </summary>
  public readonly static ExecutionEngine NullEngine = new ExecutionEngine(rtt_interfacePINVOKE.NullEngine_get(), false);
}

}
