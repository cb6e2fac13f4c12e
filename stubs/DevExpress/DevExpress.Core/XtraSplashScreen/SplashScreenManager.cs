// Stand-in for DevExpress built on Windows Forms: holds the splash form shown while a long task runs.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager
    {
        private Form _splash;

        public static SplashScreenManager Default { get; private set; }

        public bool IsSplashFormVisible => _splash != null && !_splash.IsDisposed && _splash.Visible;

        /// <summary>
        /// closingDelay is ignored in this stub: the form closes at once, unlike DevExpress, which
        /// waits that delay first.
        /// </summary>
        public static void CloseForm(bool throwExceptionIfAlreadyClosed, int closingDelay, Form parentForm)
        {
            if (Default == null || !Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed)
                {
                    throw new InvalidOperationException("Splash form is already closed");
                }
                return;
            }
            Default._splash.Close();
            Default._splash.Dispose();
            Default._splash = null;
            parentForm?.Activate();
        }
    }
}
