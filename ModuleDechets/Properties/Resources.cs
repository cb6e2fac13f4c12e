using System.Globalization;
using System.Resources;

namespace ModuleDechets.Properties
{
    /// <summary>
    /// Ressources du module (Properties/Resources.resx) ; les écrans lisent leurs images dans leurs propres ressources.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager vc_ResourceManager;

        internal static ResourceManager ResourceManager =>
            vc_ResourceManager ?? (vc_ResourceManager = new ResourceManager("ModuleDechets.Properties.Resources", typeof(Resources).Assembly));

        internal static CultureInfo Culture { get; set; }
    }
}
