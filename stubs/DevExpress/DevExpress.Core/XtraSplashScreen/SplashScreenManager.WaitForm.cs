// Stand-in for DevExpress built on Windows Forms: a splash screen manager that shows its wait form over its
// parent form while a long task runs, with a caption and a description.
using System;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager
    {
        private readonly Form _parent;
        private readonly Type _typeAttente;

        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, so the wait form appears and closes
        /// at once, while DevExpress fades it in and out when they are true.
        /// </summary>
        public SplashScreenManager(Form parentForm, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _parent = parentForm;
            _typeAttente = waitFormType;
        }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible) return;
            _splash = (Form)Activator.CreateInstance(_typeAttente);
            _splash.StartPosition = FormStartPosition.CenterScreen;
            _splash.TopMost = true;
            _splash.ShowInTaskbar = false;
            // The form is shown on the calling thread, so it repaints only when that thread
            // handles messages, hence the Refresh; DevExpress runs the wait form on a thread of
            // its own.
            _splash.Show();
            _splash.Refresh();
            Default = this;
        }

        public void CloseWaitForm()
        {
            if (_splash == null) return;
            _splash.Close();
            _splash.Dispose();
            _splash = null;
            _parent?.Activate();
        }

        public void SetWaitFormCaption(string caption) => (_splash as WaitForm)?.SetCaption(caption);

        public void SetWaitFormDescription(string description) => (_splash as WaitForm)?.SetDescription(description);
    }
}

namespace DevExpress.XtraWaitForm
{
    public enum ShowFormOnTopMode { Default, ObsoleteAboveParent, AboveAll, AboveParent }

    /// <summary>A form shown while a long task runs; its caption and description are set by the splash screen manager.</summary>
    public class WaitForm : Form
    {
        public ShowFormOnTopMode ShowOnTopMode { get; set; }

        public virtual void SetCaption(string caption)
        {
        }

        public virtual void SetDescription(string description)
        {
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }
    }

    /// <summary>A caption and a description above a marquee progress bar.</summary>
    public class ProgressPanel : Control
    {
        private readonly Label _titre = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly Label _description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        private readonly ProgressBar _barre = new ProgressBar { Dock = DockStyle.Top, Style = ProgressBarStyle.Marquee, Height = 14 };

        public ProgressPanel()
        {
            Controls.Add(_barre);
            Controls.Add(_description);
            Controls.Add(_titre);
            AppearanceCaption.Changed += (s, e) => { if (AppearanceCaption.Font != null) _titre.Font = AppearanceCaption.Font; };
            AppearanceDescription.Changed += (s, e) => { if (AppearanceDescription.Font != null) _description.Font = AppearanceDescription.Font; };
        }

        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceCaption { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceDescription { get; } = new Utils.AppearanceObject();
        public bool AutoHeight { get; set; }
        public int ImageHorzOffset { get; set; }

        public string Caption
        {
            get => _titre.Text;
            set => _titre.Text = value;
        }

        public string Description
        {
            get => _description.Text;
            set => _description.Text = value;
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
}
