/*
 * Returns a fixed HTML help text about a source surface in m², in French when the current language
 * is "FR" and in English for any other language. The texts are held as static strings in this
 * class.
 */
using System;

namespace IHM_Communs
{
    /// <summary>
    /// classe de traitement des informations sur les écrans
    /// </summary>
    public static class clsTraiteInfoXML
    {
        #region Méthodes de classes


        /// <summary>
        /// Fait le traitement de récupération d'un info de l'écran
        /// </summary>
        /// <returns></returns>
        public static string GetInfoMessage(string va_I_CodeEcran)
        {
            try
            {
                // Only the exact value "FR" selects French; null, "fr" or any other code gets the
                // English text.
                if (Communs.Global.vg_LangueCourante == "FR")
                {
                    return frmChantierDefinirSource2SpeSurfaceFR;
                }
                else
                {
                    return frmChantierDefinirSource2SpeSurfaceEN;
                }
            }
            catch (Exception ex)
            {
                // On failure the exception is reported and an empty string is returned, so callers
                // must accept "" as a valid result.
                OutilsIHM.TraiteException(ex, "", true);
                return string.Empty;
            }
        }

        #endregion

        #region Attributs

        /// <summary>
        /// The text is an HTML fragment using FONT tags and line breaks, meant for a control that
        /// renders HTML markup.
        /// </summary>
        private static string frmChantierDefinirSource2SpeSurfaceFR = "       \r\n        <article>\r\n          <header>\r\n            <h1><FONT face = \"Calibri\" > Surface(en m²) </FONT></h1>\r\n          </header>\r\n          <div>\r\n            <FONT face=\"Calibri\">\r\n            <b>Surface en m² utilisée pour calculer l'activité surfacique de la source lors des calculs de contamination.</b>\r\n            <br></br>\r\n            Par défaut, cette surface est initialisée avec la surface de l'objet associé lorsque celle-ci a été renseignée dans l'inventaire.\r\n            </FONT>\r\n          </div>\r\n        </article>";

        private static string frmChantierDefinirSource2SpeSurfaceEN = "       \r\n        <article>\r\n          <header>\r\n            <h1><FONT face = \"Calibri\" > Surface(in m²) </FONT></h1>\r\n          </header>\r\n          <div>\r\n            <FONT face=\"Calibri\">\r\n            <b>Surface in m² used to calculate the surface activity of the source during calculations of contamination.</b>\r\n            <br></br>\r\n            By default, this surface is initialized with the surface of the associated object when it has been entered in the inventory.\r\n            </FONT>\r\n          </div>\r\n        </article>";

        #endregion Attributs
    }
}
