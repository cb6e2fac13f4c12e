// Stand-in for DevExpress built on Windows Forms: appearance settings that a control applies when they change.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font _font;
        private Color _backColor = Color.Empty;
        private Color _foreColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
        }

        internal event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; } = new TextOptions();

        public Font Font
        {
            get => _font;
            set { _font = value; OnChanged(); }
        }

        public Color BackColor
        {
            get => _backColor;
            set { _backColor = value; OnChanged(); }
        }

        /// <summary>Style added to the font the appearance is drawn with.</summary>
        public FontStyle FontStyleDelta
        {
            // Unlike DevExpress, which keeps the style delta apart and applies it on top of Font,
            // this stub stores it by replacing the font with a copy of GetFont() in that style, so
            // the style is not added and the getter gives the font's own style.
            get => _font?.Style ?? FontStyle.Regular;
            set { _font = new Font(GetFont(), value); OnChanged(); }
        }

        public Color ForeColor
        {
            get => _foreColor;
            set { _foreColor = value; OnChanged(); }
        }

        /// <summary>The font to draw with: this appearance's, else the default one.</summary>
        public Font GetFont() => _font ?? System.Windows.Forms.Control.DefaultFont;

        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (var pinceau = new SolidBrush(_backColor)) cache.Graphics.FillRectangle(pinceau, bounds);
        }

        public Brush GetForeBrush(Drawing.GraphicsCache cache) => new SolidBrush(_foreColor.IsEmpty ? SystemColors.ControlText : _foreColor);

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject _owner;
        private bool _useFont;
        private bool _useTextOptions;
        private bool _useBackColor;
        private bool _useForeColor;

        internal AppearanceOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public bool UseFont
        {
            get => _useFont;
            set { _useFont = value; _owner.OnChanged(); }
        }

        public bool UseTextOptions
        {
            get => _useTextOptions;
            set { _useTextOptions = value; _owner.OnChanged(); }
        }

        public bool UseBackColor
        {
            get => _useBackColor;
            set { _useBackColor = value; _owner.OnChanged(); }
        }

        public bool UseForeColor
        {
            get => _useForeColor;
            set { _useForeColor = value; _owner.OnChanged(); }
        }
    }
}
