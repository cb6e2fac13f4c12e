// Stand-in for DevExpress built on Windows Forms: appearance settings that a control applies when they change.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font _font;
        private Color _backColor = Color.Empty;

        public AppearanceObject()
        {
            Options = new AppearanceOptions(this);
        }

        internal event EventHandler Changed;

        public AppearanceOptions Options { get; }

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

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class AppearanceOptions
    {
        private readonly AppearanceObject _owner;
        private bool _useFont;

        internal AppearanceOptions(AppearanceObject owner)
        {
            _owner = owner;
        }

        public bool UseFont
        {
            get => _useFont;
            set { _useFont = value; _owner.OnChanged(); }
        }
    }
}
