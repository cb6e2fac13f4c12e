// Stand-in for DevExpress built on Windows Forms: a ribbon docked at the top of its form; the groups of its
// pages are shown side by side as large buttons of a tool strip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlColorScheme
    {
        Green,
        Orange
    }

    public enum RibbonControlStyle
    {
        Office2019
    }

    public enum ShowPageHeadersMode
    {
        Hide,
        ShowOnMultiplePages
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Hidden
    }

    public enum RibbonItemStyles
    {
        Large
    }

    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 64;
            Controls.Add(_strip);
        }

        public List<BarItem> Items { get; } = new List<BarItem>();
        public List<RibbonPage> Pages { get; } = new List<RibbonPage>();
        public BarItem ExpandCollapseItem { get; } = new BarButtonItem();
        public RibbonEmptyAreaImageOptions EmptyAreaImageOptions { get; } = new RibbonEmptyAreaImageOptions();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public bool AllowMinimizeRibbon { get; set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public int MaxItemId { get; set; }
        public int OptionsMenuMinWidth { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public ShowPageHeadersMode ShowPageHeadersMode { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>Lays out the item links of every group of every page, groups apart.</summary>
        public void EndInit()
        {
            // All pages share one strip in this stub, with no page headers, so
            // ShowPageHeadersMode, ColorScheme, RibbonStyle and the other options are stored but
            // have no effect. The DevExpress ribbon shows the groups of the selected page only,
            // below its page tabs.
            _strip.Items.Clear();
            foreach (var page in Pages)
            {
                foreach (var group in page.Groups)
                {
                    if (_strip.Items.Count > 0)
                        _strip.Items.Add(new ToolStripSeparator());
                    foreach (var item in group.ItemLinks)
                        _strip.Items.Add(item.Button);
                }
            }
        }
    }

    public class RibbonPage : Component
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public List<RibbonPageGroup> Groups { get; } = new List<RibbonPageGroup>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonPageGroup : Component
    {
        public List<BarItem> ItemLinks { get; } = new List<BarItem>();
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class RibbonEmptyAreaImageOptions
    {
        public Padding ImagePadding { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; }
    }
}
