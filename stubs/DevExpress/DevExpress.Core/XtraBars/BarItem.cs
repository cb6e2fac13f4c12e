// Stand-in for DevExpress built on Windows Forms: a command of a ribbon, shown as a tool strip button.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : System.EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public class BarItemImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private ToolStripButton _button;

        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();
        public RibbonItemStyles RibbonStyle { get; set; }

        public string Caption
        {
            get => _caption;
            set { _caption = value; if (_button != null) _button.Text = value; }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; if (_button != null) _button.Enabled = value; }
        }

        public BarItemVisibility Visibility
        {
            get => _visibility;
            set { _visibility = value; if (_button != null) _button.Visible = value == BarItemVisibility.Always; }
        }

        public event ItemClickEventHandler ItemClick;

        /// <summary>The button that shows this item on a ribbon, made on first use.</summary>
        internal ToolStripButton Button
        {
            get
            {
                if (_button == null)
                {
                    // The image is read once, when the button is made; setting ImageOptions.Image
                    // later does not reach the button, and SvgImage is never drawn, unlike
                    // DevExpress, which shows either image when it changes.
                    _button = new ToolStripButton(_caption, ImageOptions.Image)
                    {
                        Enabled = _enabled,
                        Visible = _visibility == BarItemVisibility.Always,
                        TextImageRelation = TextImageRelation.ImageAboveText,
                        ImageScaling = ToolStripItemImageScaling.None
                    };
                    _button.Click += (s, e) => OnClick();
                }
                return _button;
            }
        }

        protected virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarButtonItem : BarItem
    {
    }

    public class BarStaticItem : BarItem
    {
    }

    public class BarSubItem : BarItem
    {
    }

    /// <summary>A check item: a click toggles Checked and raises CheckedChanged.</summary>
    public class BarCheckItem : BarItem
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                Button.Checked = value;
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        public event ItemClickEventHandler CheckedChanged;

        protected override void OnClick()
        {
            Checked = !Checked;
            base.OnClick();
        }
    }

    public class BarToggleSwitchItem : BarCheckItem
    {
        public bool BindableChecked { get => Checked; set => Checked = value; }
    }
}
