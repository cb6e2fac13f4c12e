// Stand-in for DevExpress built on Windows Forms: a label whose font can come from its appearance.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseFont && Appearance.Font != null)
                {
                    Font = Appearance.Font;
                }
            };
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        private bool _allowHtmlString;
        private string _texte;

        /// <summary>The text may hold HTML tags (&lt;b&gt;...); the label shows it without them.</summary>
        public bool AllowHtmlString
        {
            get => _allowHtmlString;
            set { _allowHtmlString = value; Text = _texte ?? base.Text; }
        }

        public override string Text
        {
            get => _texte ?? base.Text;
            set
            {
                _texte = value;
                base.Text = _allowHtmlString && value != null ? System.Text.RegularExpressions.Regex.Replace(value, "<[^>]+>", string.Empty) : value;
            }
        }
    }
}
