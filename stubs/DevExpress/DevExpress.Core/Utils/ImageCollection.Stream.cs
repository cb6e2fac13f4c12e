// Stand-in for DevExpress built on Windows Forms: an image collection built by a designer, with its images
// given as a stream of serialized images (a designer resource) or added one by one.
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

namespace DevExpress.Utils
{
    public partial class ImageCollection : ISupportInitialize
    {
        public ImageCollection(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ImageCollection()
        {
        }

        public Size ImageSize
        {
            get => _liste.ImageSize;
            set => _liste.ImageSize = value;
        }

        /// <summary>The images of a designer resource; the stand-in's resources give each image as a file's bytes.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer();
            set
            {
                if (value == null) return;
                foreach (Image image in value.Images) _liste.Images.Add(image);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        internal System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>();
    }

    /// <summary>Reads a streamer from a resource text: the number of blank 16×16 images it holds.</summary>
    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (!(value is string texte)) return base.ConvertFrom(context, culture, value);
            var streamer = new ImageCollectionStreamer();
            int.TryParse(texte, NumberStyles.Integer, CultureInfo.InvariantCulture, out int nombre);
            for (int i = 0; i < nombre; i++) streamer.Images.Add(new Bitmap(16, 16));
            return streamer;
        }
    }
}
