// Stand-in for DevExpress built on Windows Forms: items of a ribbon gallery and their groups.
using System.Collections.ObjectModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class GalleryItem
    {
        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        public void AddRange(GalleryItem[] items)
        {
            foreach (GalleryItem item in items) Add(item);
        }
    }

    public class GalleryItemGroup
    {
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }
}
