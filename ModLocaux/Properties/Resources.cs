using System.Drawing;
using System.Resources;

namespace ModLocaux.Properties
{
    /// <summary>
    /// The images of the module, read from the embedded resource ModLocaux.Properties.Resources.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager => resourceMan ?? (resourceMan = new ResourceManager("ModLocaux.Properties.Resources", typeof(Resources).Assembly));

        internal static Bitmap picto_amiante => (Bitmap)ResourceManager.GetObject("picto_amiante");
    }
}
