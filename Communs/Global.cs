using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Communs
{
    /// <summary>
    /// Paramètres globaux de l'application, renseignés au démarrage et par la couche de données
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// Type d'action d'un écran de saisie : 1 -> ajout d'un élément, 2 -> consultation/modification d'un élément existant
        /// </summary>
        public enum TypeAction
        {
            Ajouter = 1,
            Consulter = 2
        }

        /// <summary>
        /// Contrôle de saisie porté par un Cyretor_Tag : seul OBLIGATOIRE est vérifié par OutilsIHM.VerifieControleObligatoires
        /// </summary>
        public enum eTypeControle
        {
            JAMAIS = 0,
            OBLIGATOIRE = 1,
            SOUS_CONDITION = 2
        }

        public static CultureInfo vg_CultureCourante = new CultureInfo("fr-FR");
        public static string vg_LangueCourante = "FR";
        public static string vg_RepTemp = Path.GetTempPath();
        public static string vg_RepTradXML = string.Empty;
        public static int vg_IndexIcone;
        public static string vg_UserConnecte = string.Empty;
        public static string vg_NomUserConnecte = string.Empty;
        public static string vg_PrenomUserConnecte = string.Empty;
        public static DataTable vg_dtLibelleCusto;
        public static string vg_TenantActif = string.Empty;
        public static string vg_LibelleTenantMDI = string.Empty;
        public static string vg_SeparateurDecimalWindows = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
        public static string vg_EcranEdition;
        public static Form vg_FenetreEditionLibelle;

        /// <summary>
        /// Droits (codes fonction) de l'utilisateur connecté, remplis par la couche de données
        /// </summary>
        public static readonly HashSet<long> vg_FonctionsAutorisees = new HashSet<long>();

        /// <summary>
        /// Indique si l'utilisateur connecté possède le droit sur la fonction passée en entrée
        /// </summary>
        public static bool FonctionAutorisee(long va_I_IdFonction)
        {
            return vg_FonctionsAutorisees.Contains(va_I_IdFonction);
        }
    }
}
