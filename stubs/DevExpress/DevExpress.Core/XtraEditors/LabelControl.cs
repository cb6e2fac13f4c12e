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
    }
}
