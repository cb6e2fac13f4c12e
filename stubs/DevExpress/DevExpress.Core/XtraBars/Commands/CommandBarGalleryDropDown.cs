// Stand-in for DevExpress built on Windows Forms: a drop-down gallery of a command bar (the spreadsheet's
// ribbon galleries); it keeps its item groups, the stand-in's spreadsheet having no ribbon to show them.
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars.Ribbon
{
    public enum GallerySizeMode { None, Vertical, Both }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        public void AddRange(GalleryItemGroup[] groups)
        {
            foreach (GalleryItemGroup group in groups) Add(group);
        }
    }

    public class InDropDownGallery
    {
        public GallerySizeMode AutoSize { get; set; }
        public int ColumnCount { get; set; }
        public int RowCount { get; set; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public ImageLayoutMode ItemImageLayout { get; set; }
        public Locations ItemImageLocation { get; set; }
        public bool ShowGroupCaption { get; set; }
        public bool ShowItemText { get; set; }
    }
}

namespace DevExpress.XtraBars.Commands
{
    /// <summary>
    /// Nothing here opens a popup or draws the gallery, whereas in DevExpress this component is a
    /// popup that shows the gallery's groups when its bar item drops down.
    /// </summary>
    public class CommandBarGalleryDropDown : Component, ISupportInitialize
    {
        public CommandBarGalleryDropDown(IContainer container)
        {
            container?.Add(this);
        }

        public InDropDownGallery Gallery { get; } = new InDropDownGallery();
        public object Manager { get; set; }
        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils
{
    public enum Locations { Default, Top, Bottom, Left, Right }
}

namespace DevExpress.Utils.Drawing
{
    public enum ImageLayoutMode { Default, Stretch, ZoomInside, ZoomOutside, Squeeze, StretchHorizontal, StretchVertical, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
}
