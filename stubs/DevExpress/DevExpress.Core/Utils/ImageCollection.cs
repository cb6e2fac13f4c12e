// Stand-in for DevExpress built on Windows Forms: a named image list.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class ImageCollection : Component
    {
        private readonly ImageList _liste = new ImageList { ColorDepth = ColorDepth.Depth32Bit };

        public ImageList.ImageCollection Images => _liste.Images;

        public void AddImage(Image image) => _liste.Images.Add(image);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _liste.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
