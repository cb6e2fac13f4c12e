/*
 * Builds one shared ImageList of 16×16, 8-bit icons the first time the class is used, and loads
 * five navigator images into it under text keys. Grid helpers look buttons up by key (for example
 * IndexOfKey("Remove")).
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IHM_Communs
{
    /// <summary>
    /// Gestion d'un imageList pour les onglets de manipulation des données des grilles
    /// </summary>
    public static class clsImageListWrapper
    {
        static clsImageListWrapper()
        {
            ImageList = new ImageList();
            ImageList.ColorDepth = ColorDepth.Depth8Bit;
            ImageList.ImageSize = new Size(16, 16);

            // Size and depth are set before any image is added, because changing them on a filled
            // ImageList discards its images.
            LoadImages();
        }

        private static void LoadImages()
        {
            // Paths are relative to the application base directory. If a file is missing,
            // Image.FromFile throws inside the static constructor, and every later use of the
            // class then fails with a TypeInitializationException.
            string vf_BaseDir = AppDomain.CurrentDomain.BaseDirectory;

            ImageList.Images.Add("Remove", Image.FromFile(vf_BaseDir + "Images_Navigator/Small_bin_02.png"));
            ImageList.Images.Add("Add", Image.FromFile(vf_BaseDir + "Images_Navigator/Small_Add.png"));
            ImageList.Images.Add("Cancel", Image.FromFile(vf_BaseDir + "Images_Navigator/Small_cancel.png"));
            ImageList.Images.Add("ValidEdit", Image.FromFile(vf_BaseDir + "Images_Navigator/Small_Check.png"));
            ImageList.Images.Add("Edit", Image.FromFile(vf_BaseDir + "Images_Navigator/Small_Edit.png"));
        }

        /// <summary>
        /// Retourne la liste des images
        /// </summary>
        public static ImageList ImageList { get; }
    }
}
