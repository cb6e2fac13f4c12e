/*
 * Starts the waste module: reads appSettings with defaults, applies the culture to the main
 * thread, fills the shared Global settings, starts traces, loads the connected user's rights and
 * custom labels, then runs the main MDI window until it closes. Settings and culture are set
 * before any data load or form creation.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Communs;

namespace ModuleDechets
{
    static class Program
    {
        /// <summary>
        /// Démarre le module déchets : réglages (App.config, appSettings), traces, droits de l'utilisateur connecté,
        /// puis fenêtre principale. L'identification de l'utilisateur est faite en amont.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // A key that is missing, not a string, or empty gives the default; a missing "Culture"
            // key, for example, yields "fr-FR".
            string Reglage(string va_I_Cle, string va_I_Defaut) => ConfigurationManager.AppSettings[va_I_Cle] is string v && v.Length > 0 ? v : va_I_Defaut;

            Global.vg_CultureCourante = new CultureInfo(Reglage("Culture", "fr-FR"));
            Thread.CurrentThread.CurrentCulture = Global.vg_CultureCourante;
            Thread.CurrentThread.CurrentUICulture = Global.vg_CultureCourante;
            Global.vg_LangueCourante = Reglage("Langue", "FR");
            Global.vg_RepTemp = Reglage("RepertoireTemp", Path.GetTempPath());
            Global.vg_RepTradXML = Reglage("RepertoireTraductions", string.Empty);
            Global.vg_UserConnecte = Reglage("Utilisateur", "admin");
            Global.vg_TenantActif = Reglage("Tenant", "local");
            Global.vg_LibelleTenantMDI = Reglage("LibelleTenant", "Module déchets");
            Traces.InitTraces(Reglage("RepertoireTraces", Path.Combine(Path.GetTempPath(), "ModuleDechets")));
            Donnees.clsRequetesConfig.ChargerDroitsUtilisateurConnecte();
            Global.vg_dtLibelleCusto = Donnees.clsRequetesConfig.ChargerLibellesCusto();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Global.vg_FenetreEditionLibelle = new frmEditionLibelles();
            Application.Run(new mdiModuleDechetsPrincipal());
        }
    }
}
