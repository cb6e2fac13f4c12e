using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Communs;
using Donnees;

namespace ModuleDechets.Tests
{
    /// <summary>The program's settings for the inventory screens, and the answers a user gives to their dialogs.</summary>
    internal static class Dialogues
    {
        /// <summary>Settings read by the screens, as the program's start sets them: connected user and rights, temporary folder.</summary>
        public static void Preparer()
        {
            Ecran.Preparer();
            Global.vg_UserConnecte = "admin";
            clsRequetesConfig.ChargerDroitsUtilisateurConnecte();
            Global.vg_RepTemp = Path.Combine(Path.GetTempPath(), "ModuleDechets.Tests") + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Global.vg_RepTemp);
        }

        /// <summary>
        /// Runs an action; each modal window it opens is answered once by the answer given for its type name, message
        /// boxes by their default button. Returns the texts of the message boxes.
        /// </summary>
        public static List<string> Repondre(Action va_I_Action, params (string Type, Action<Form> Reponse)[] va_I_Reponses)
        {
            var vl_Traitees = new HashSet<Form>();
            using (var vl_Timer = new Timer { Interval = 150 })
            {
                vl_Timer.Tick += (s, e) =>
                {
                    foreach (Form vl_Form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !vl_Traitees.Contains(f)).ToList())
                    {
                        var vl_Reponse = va_I_Reponses.FirstOrDefault(r => r.Type == vl_Form.GetType().Name);
                        if (vl_Reponse.Reponse == null) continue;
                        vl_Traitees.Add(vl_Form);
                        Ecran.Attendre();
                        vl_Reponse.Reponse(vl_Form);
                    }
                };
                vl_Timer.Start();
                return Ecran.Repondre(va_I_Action);
            }
        }

        /// <summary>Answers a save dialog with a file name.</summary>
        public static (string, Action<Form>) Enregistrer(string va_I_Fichier) => ("DialogForm", f =>
        {
            IEnumerable<Control> Tous(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tous(x)));
            Tous(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = va_I_Fichier;
            ((Button)f.AcceptButton).PerformClick();
        });

        /// <summary>Writes a workbook whose first sheet has a title, a header row and data rows, through the spreadsheet the program reads.</summary>
        public static string Classeur(string va_I_Nom, string[] va_I_Entete, params object[][] va_I_Lignes)
        {
            var vl_Classeur = new DevExpress.Spreadsheet.Workbook();
            DevExpress.Spreadsheet.Worksheet vl_Feuille = vl_Classeur.Worksheets[0];
            vl_Feuille.Cells[0, 0].SetValue("Fichier de test");
            for (int j = 0; j < va_I_Entete.Length; j++) vl_Feuille.Cells[1, j].SetValue(va_I_Entete[j]);
            for (int i = 0; i < va_I_Lignes.Length; i++)
                for (int j = 0; j < va_I_Lignes[i].Length; j++)
                    if (va_I_Lignes[i][j] != null) vl_Feuille.Cells[2 + i, j].SetValue(va_I_Lignes[i][j]);
            string vl_Fichier = Path.Combine(Global.vg_RepTemp, va_I_Nom);
            vl_Classeur.SaveDocument(vl_Fichier, global::DevExpress.Spreadsheet.DocumentFormat.Xlsx);
            return vl_Fichier;
        }

        /// <summary>The cells of the first sheet of a workbook, as displayed.</summary>
        public static List<string[]> Lire(string va_I_Fichier)
        {
            var vl_Classeur = new DevExpress.Spreadsheet.Workbook();
            vl_Classeur.LoadDocument(va_I_Fichier);
            DevExpress.Spreadsheet.Worksheet vl_Feuille = vl_Classeur.Worksheets[0];
            DevExpress.Spreadsheet.CellRange vl_Plage = vl_Feuille.GetUsedRange();
            return Enumerable.Range(0, vl_Plage.BottomRowIndex + 1)
                             .Select(i => Enumerable.Range(0, vl_Plage.RightColumnIndex + 1).Select(j => vl_Feuille.Cells[i, j].DisplayText).ToArray()).ToList();
        }
    }
}
