using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ModuleDechets.Tests
{
    /// <summary>What a user does on the screens (run under xvfb-run): fields of a form, menu clicks, message boxes.</summary>
    internal static class Ecran
    {
        /// <summary>IHMCommuns reads its images at the application folder + "Images_Navigator/": the test host's folder lacks the final separator.</summary>
        public static void Preparer()
        {
            string vl_Base = AppDomain.CurrentDomain.BaseDirectory;
            if (vl_Base.EndsWith("/") || vl_Base.EndsWith("\\")) return;
            // Mono keeps the setup it reads BaseDirectory from behind SetupInformationNoCopy.
            var vl_Setup = (AppDomainSetup)(typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(AppDomain.CurrentDomain)
                                            ?? AppDomain.CurrentDomain.SetupInformation);
            vl_Setup.ApplicationBase = vl_Base + System.IO.Path.DirectorySeparatorChar;
        }

        public static T Champ<T>(object objet, string nom) =>
            (T)objet.GetType().GetField(nom, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objet);

        /// <summary>Clicks the header of a menu element, as the mouse does; returns the texts of the message boxes it opened.</summary>
        public static List<string> Cliquer(AccordionControl menu, AccordionControlElement element)
        {
            Control entete = menu.Controls.Cast<Control>().First(c => c.GetType().Name == "AccordionHeader"
                && c.GetType().GetProperty("Element", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c) == element);
            return Repondre(() => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(entete, new object[] { EventArgs.Empty }));
        }

        private static IEnumerable<Control> Tous(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tous(x)));

        public static void Attendre()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Runs an action and answers each message box it opens with its default button; returns their texts.</summary>
        public static List<string> Repondre(Action va_I_Action)
        {
            var vl_Textes = new List<string>();
            using (var vl_Timer = new Timer { Interval = 100 })
            {
                vl_Timer.Tick += (s, e) =>
                {
                    // An error reported by IHMCommuns (OutilsIHM.TraiteException) is kept with its message.
                    foreach (Form vl_Erreur in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.StartsWith("frmCustomMsgBox") && f.Visible).ToList())
                    {
                        vl_Textes.Add("ERREUR " + string.Join(" ", Tous(vl_Erreur).Where(c => c is Label || c is TextBoxBase).Select(c => c.Text.Trim()).Where(t => t.Length > 0)));
                        vl_Erreur.Close();
                    }
                    foreach (Form vl_Boite in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    {
                        vl_Textes.Add(Convert.ToString(vl_Boite.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(vl_Boite)));
                        if (vl_Boite.AcceptButton is Button vl_Bouton) vl_Bouton.PerformClick();
                        else vl_Boite.Close();
                    }
                };
                vl_Timer.Start();
                va_I_Action();
                Attendre();
            }
            return vl_Textes;
        }
    }
}
