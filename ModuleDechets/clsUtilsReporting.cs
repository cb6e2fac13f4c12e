/*
 * Sends a DevExpress chart to an image file, to a printed page or to the clipboard. ExportFile has
 * the chart write the file directly. Printing and the clipboard both go through ImageGraphique,
 * which renders the chart to PNG in memory. Exceptions raised during export or copy are passed to
 * OutilsIHM.TraiteException, while PrintImage has no handler of its own.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using IHM_Communs;

namespace ModuleDechets
{
    /// <summary>
    /// Fonctions de restitution des graphiques : export dans un fichier image, impression, copie dans le presse-papiers.
    /// </summary>
    public static class clsUtilsReporting
    {
        /// <summary>
        /// Exporte le graphique dans un fichier image choisi par l'utilisateur (PNG, JPEG ou BMP selon l'extension).
        /// </summary>
        public static void ExportFile(ChartControl va_I_Chart)
        {
            // A null chart returns before any dialog opens.
            if (va_I_Chart == null) return;
            try
            {
                using (SaveFileDialog vl_Dialogue = new SaveFileDialog { Filter = "Image PNG (*.png)|*.png|Image JPEG (*.jpg)|*.jpg|Image BMP (*.bmp)|*.bmp", FilterIndex = 1, RestoreDirectory = true })
                {
                    if (vl_Dialogue.ShowDialog() == DialogResult.OK)
                    {
                        // The format comes from the extension of the chosen file name, not from
                        // the selected filter.
                        va_I_Chart.ExportToImage(vl_Dialogue.FileName, FormatImage(vl_Dialogue.FileName));
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        private static ImageFormat FormatImage(string va_I_Fichier)
        {
            // The extension is lower-cased first, so ".JPG" and ".jpeg" both give JPEG. Any other
            // extension, or none, gives PNG.
            switch (Path.GetExtension(va_I_Fichier).ToLowerInvariant())
            {
                case ".jpg":
                case ".jpeg": return ImageFormat.Jpeg;
                case ".bmp": return ImageFormat.Bmp;
                default: return ImageFormat.Png;
            }
        }

        /// <summary>
        /// Dessine une page d'impression : le nom du projet en titre, puis l'image du graphique (passé en sender) ajustée
        /// aux marges.
        /// </summary>
        public static void PrintImage(object va_I_Sender, PrintPageEventArgs e, string va_I_NomProjet)
        {
            Rectangle vl_Marges = e.MarginBounds;
            using (Font vl_Police = new Font(FontFamily.GenericSansSerif, 14, FontStyle.Bold))
            {
                e.Graphics.DrawString(va_I_NomProjet ?? string.Empty, vl_Police, Brushes.Black, vl_Marges.Left, vl_Marges.Top);
                // The chart starts below the title: the top margin plus the font height plus a
                // 10-pixel gap.
                int vl_Haut = vl_Marges.Top + vl_Police.Height + 10;
                using (Image vl_Image = ImageGraphique(va_I_Sender as ChartControl))
                {
                    // When the sender is not a ChartControl, only the title is drawn.
                    if (vl_Image == null) return;
                    // The smaller ratio makes the image fit both the width and the remaining
                    // height. For a 700-wide area with 900 free pixels and a 1400x700 image,
                    // min(0.5, 1.29) = 0.5, so it is drawn at 700x350.
                    float vl_Echelle = Math.Min((float)vl_Marges.Width / vl_Image.Width, (float)(vl_Marges.Bottom - vl_Haut) / vl_Image.Height);
                    e.Graphics.DrawImage(vl_Image, vl_Marges.Left, vl_Haut, vl_Image.Width * vl_Echelle, vl_Image.Height * vl_Echelle);
                }
            }
            // Printing always stops after this one page.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Copie l'image du graphique dans le presse-papiers.
        /// </summary>
        public static void CopyPasteImage(ChartControl va_I_Chart)
        {
            try
            {
                Image vl_Image = ImageGraphique(va_I_Chart);
                if (vl_Image != null)
                {
                    // Clipboard.SetImage requires an STA thread; any exception it raises is caught
                    // below.
                    Clipboard.SetImage(vl_Image);
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        private static Image ImageGraphique(ChartControl va_I_Chart)
        {
            if (va_I_Chart == null) return null;
            using (MemoryStream vl_Flux = new MemoryStream())
            {
                va_I_Chart.ExportToImage(vl_Flux, ImageFormat.Png);
                // Rewinding is needed because the export leaves the position at the end of the
                // stream.
                vl_Flux.Position = 0;
                // Copying into a new Bitmap separates the image from the stream, which is disposed
                // when the using block ends.
                return new Bitmap(Image.FromStream(vl_Flux));
            }
        }
    }
}
