/*
 * Exposes native logger setup and rethrows any pending native exception.
 */
namespace cysario {
public class xgl_csharp {
  public static void initSimpleLogger() {
    xgl_csharpPINVOKE.initSimpleLogger();
    if (xgl_csharpPINVOKE.SWIGPendingException.Pending) throw xgl_csharpPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
