// Stand-in for DevExpress built on Windows Forms: push buttons with an image and a tooltip, and a button that
// stays pressed (CheckButton).
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    public class SimpleButtonImageOptions
    {
        private readonly SimpleButton _bouton;
        private Image _image;
        private ImageLocation _location;

        internal SimpleButtonImageOptions(SimpleButton bouton)
        {
            _bouton = bouton;
        }

        public DevExpress.Utils.DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>
        /// SvgImage and SvgImageSize are only stored here and the button draws no vector image,
        /// unlike DevExpress, which shows the SVG image.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }

        public Image Image
        {
            get => _image;
            set { _image = value; _bouton.Image = value; }
        }

        public ImageLocation Location
        {
            get => _location;
            set
            {
                _location = value;
                // Every location other than MiddleCenter and MiddleRight, top and bottom ones
                // included, puts the image at the middle left. DevExpress instead places it at the
                // named spot.
                _bouton.ImageAlign = value == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter
                                   : value == ImageLocation.MiddleRight ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
                _bouton.TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }
    }

    public class SimpleButton : Button
    {
        private ToolTip _infobulle;
        private string _toolTip;

        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) =>
            {
                if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
                if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            };
        }

        public SimpleButtonImageOptions ImageOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public DefaultBoolean ShowFocusRectangle
        {
            get => ShowFocusCues ? DefaultBoolean.True : DefaultBoolean.False;
            // False makes the button unselectable here, so it can no longer take focus by Tab or
            // click, whereas DevExpress keeps the button focusable and only stops drawing the
            // focus rectangle.
            set => SetStyle(ControlStyles.Selectable, value != DefaultBoolean.False);
        }

        public bool AllowFocus
        {
            get => GetStyle(ControlStyles.Selectable);
            set => SetStyle(ControlStyles.Selectable, value);
        }

        /// <summary>Clicks the button when it is shown and enabled, even if it takes no focus (Button.PerformClick needs a selectable button).</summary>
        public new void PerformClick()
        {
            if (Visible && Enabled) OnClick(EventArgs.Empty);
        }

        public string ToolTip
        {
            get => _toolTip;
            set
            {
                _toolTip = value;
                if (_infobulle == null) _infobulle = new ToolTip();
                _infobulle.SetToolTip(this, value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _infobulle?.Dispose();
            base.Dispose(disposing);
        }
    }

    public class CheckButton : SimpleButton
    {
        private bool _checked;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }
}
