// Stand-in for DevExpress built on Windows Forms: a layout control placing its items (a caption and a control)
// one under the other; an item can be hidden through its Visibility.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
}

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem
    {
        private readonly LayoutControl _controle;
        private LayoutVisibility _visibility;
        private bool _textVisible = true;
        private string _text;

        internal LayoutControlItem(LayoutControl controle, string text, Control control)
        {
            _controle = controle;
            _text = text;
            Control = control;
        }

        public Control Control { get; }
        internal Label Libelle { get; } = new Label { AutoSize = true };

        public string Text
        {
            get => _text;
            set { _text = value; _controle.Disposer(); }
        }

        public bool TextVisible
        {
            get => _textVisible;
            set { _textVisible = value; _controle.Disposer(); }
        }

        public LayoutVisibility Visibility
        {
            get => _visibility;
            set { _visibility = value; _controle.Disposer(); }
        }
    }

    public class LayoutControl : Panel
    {
        private readonly List<LayoutControlItem> _items = new List<LayoutControlItem>();

        public LayoutControl()
        {
            AutoScroll = true;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem(this, text, control);
            _items.Add(item);
            Controls.Add(item.Libelle);
            Controls.Add(control);
            Disposer();
            return item;
        }

        public LayoutControlItem AddItem(Control control) => AddItem(null, control);

        public LayoutControlItem GetItemByControl(Control control) => _items.FirstOrDefault(i => i.Control == control);

        protected override void OnSizeChanged(System.EventArgs e)
        {
            base.OnSizeChanged(e);
            Disposer();
        }

        /// <summary>Places the visible items one under the other, the caption on the left of its control.</summary>
        internal void Disposer()
        {
            // Items are only stacked in one column, each control stretched to the client width,
            // while the DevExpress layout control can also place items side by side, in groups and
            // in tabs.
            int y = Padding.Top + 4;
            int largeurLibelle = _items.Where(i => i.TextVisible && !string.IsNullOrEmpty(i.Text)).Select(i => TextRenderer.MeasureText(i.Text, Font).Width + 8).DefaultIfEmpty(0).Max();
            foreach (LayoutControlItem item in _items)
            {
                bool visible = item.Visibility != LayoutVisibility.Never && item.Visibility != LayoutVisibility.OnlyInCustomization;
                item.Control.Visible = visible;
                item.Libelle.Visible = visible && item.TextVisible && !string.IsNullOrEmpty(item.Text);
                if (!visible) continue;
                item.Libelle.Text = item.Text;
                item.Libelle.Location = new System.Drawing.Point(4, y + 3);
                int x = item.Libelle.Visible ? largeurLibelle + 4 : 4;
                item.Control.Location = new System.Drawing.Point(x, y);
                item.Control.Width = System.Math.Max(40, ClientSize.Width - x - 4);
                y += item.Control.Height + 6;
            }
        }
    }
}
