/*
 * Checks clsXMLTradEcran.InitialiseEcranCustom, which applies the labels of a per-screen XML file
 * to a form, its nested controls and its context menu items, and lets rows of the global
 * vg_dtLibelleCusto table override them. Each test writes the same FR file as frmEssai_FR.xml into
 * a fresh folder and points the static Global settings at it. Because that state is shared, the
 * tests depend on running one at a time.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Communs;
using IHM_Communs;
using Xunit;

namespace IHMCommuns.Tests
{
    public class TraductionEcranTests
    {
        /// <summary>
        /// Holds one entry per control name, with the property to set, the text and an optional
        /// TabIndex. The entry with an empty name and type CheckBox is expected to reach both check
        /// boxes, whose names match no entry.
        /// </summary>
        private const string vc_Fichier = @"<?xml version=""1.0"" encoding=""utf-8""?>
<clsBravanixResx>
  <Langue>FR</Langue>
  <Infos>
    <Data><Ctrl>frmEssai</Ctrl><Property>Text</Property><Text><value>Saisie des colis</value></Text><TypeCtrl>System.Windows.Forms.Form</TypeCtrl><TabIndex /></Data>
    <Data><Ctrl>lblNom</Ctrl><Property>Text</Property><Text><value>Nom :</value></Text><TypeCtrl>System.Windows.Forms.Label</TypeCtrl><TabIndex /></Data>
    <Data><Ctrl>cmdSave</Ctrl><Property>Text</Property><Text><value>Enregistrer</value></Text><TypeCtrl>System.Windows.Forms.Button</TypeCtrl><TabIndex>5</TabIndex></Data>
    <Data><Ctrl></Ctrl><Property>Text</Property><Text><value>Actif</value></Text><TypeCtrl>System.Windows.Forms.CheckBox</TypeCtrl><TabIndex /></Data>
    <Data><Ctrl>mnuSupprimer</Ctrl><Property>Text</Property><Text><value>Supprimer la ligne</value></Text><TypeCtrl>System.Windows.Forms.ToolStripMenuItem</TypeCtrl><TabIndex /></Data>
  </Infos>
</clsBravanixResx>";

        /// <summary>
        /// Builds frmEssai with English texts, with the button and two check boxes inside a panel
        /// and the menu item in that panel's context menu, so the translation has to walk nested
        /// controls and menus.
        /// </summary>
        private static Form Ecran(out Label va_O_Label, out Button va_O_Bouton, out ToolStripMenuItem va_O_Menu)
        {
            var vl_Ecran = new Form { Name = "frmEssai", Text = "Essai" };
            va_O_Label = new Label { Name = "lblNom", Text = "Name:" };
            va_O_Bouton = new Button { Name = "cmdSave", Text = "Save" };
            va_O_Menu = new ToolStripMenuItem { Name = "mnuSupprimer", Text = "Delete row" };
            var vl_Panel = new Panel();
            vl_Panel.Controls.AddRange(new Control[] { va_O_Bouton, new CheckBox { Name = "chkActif1" }, new CheckBox { Name = "chkActif2" } });
            vl_Panel.ContextMenuStrip = new ContextMenuStrip();
            vl_Panel.ContextMenuStrip.Items.Add(va_O_Menu);
            vl_Ecran.Controls.AddRange(new Control[] { va_O_Label, vl_Panel });
            return vl_Ecran;
        }

        private static string Repertoire()
        {
            string vl_Rep = Path.Combine(Path.GetTempPath(), "trad_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(vl_Rep);
            // The file name joins the screen name and the language code that the next line sets.
            File.WriteAllText(Path.Combine(vl_Rep, "frmEssai_FR.xml"), vc_Fichier);
            Global.vg_LangueCourante = "FR";
            // Selects the icon that the first test expects from OutilsIHM.vf_IconesDisponible.
            Global.vg_IndexIcone = 3;
            return vl_Rep;
        }

        [Fact]
        public void EcranTraduitDepuisSonFichier()
        {
            Global.vg_RepTradXML = Repertoire();
            // With no override table, only the file's labels are expected.
            Global.vg_dtLibelleCusto = null;
            using (Form vl_Ecran = Ecran(out Label vl_Label, out Button vl_Bouton, out ToolStripMenuItem vl_Menu))
            {
                clsXMLTradEcran.InitialiseEcranCustom(vl_Ecran);

                Assert.Equal("Saisie des colis", vl_Ecran.Text);
                Assert.Equal("Nom :", vl_Label.Text);
                Assert.Equal("Enregistrer", vl_Bouton.Text);
                // TabIndex 5 comes from the file entry for the button.
                Assert.Equal(5, vl_Bouton.TabIndex);
                Assert.Equal("Supprimer la ligne", vl_Menu.Text);
                Assert.All(vl_Bouton.Parent.Controls.OfType<CheckBox>(), c => Assert.Equal("Actif", c.Text));
                Assert.Same(OutilsIHM.vf_IconesDisponible[3], vl_Ecran.Icon);
            }
        }

        [Fact]
        public void LibelleCustomiseEnBaseRemplaceCeluiDuFichier()
        {
            Global.vg_RepTradXML = Repertoire();
            Global.vg_dtLibelleCusto = new DataTable();
            foreach (string vl_Colonne in new[] { "nom_ecran", "langue", "nom_ctrl", "libelle" })
            {
                Global.vg_dtLibelleCusto.Columns.Add(vl_Colonne);
            }
            // Matches frmEssai, FR and lblNom, so it replaces the file's text Nom :.
            Global.vg_dtLibelleCusto.Rows.Add("frmEssai", "FR", "lblNom", "Désignation :");
            // Names another screen, so the button keeps the file's text.
            Global.vg_dtLibelleCusto.Rows.Add("frmAutre", "FR", "cmdSave", "Valider");
            using (Form vl_Ecran = Ecran(out Label vl_Label, out Button vl_Bouton, out _))
            {
                clsXMLTradEcran.InitialiseEcranCustom(vl_Ecran);

                Assert.Equal("Désignation :", vl_Label.Text);
                Assert.Equal("Enregistrer", vl_Bouton.Text);
            }
            // Cleared so that later tests see no override table.
            Global.vg_dtLibelleCusto = null;
        }

        [Fact]
        public void SansFichierLEcranGardeSesLibelles()
        {
            Global.vg_RepTradXML = Repertoire();
            using (Form vl_Ecran = Ecran(out Label vl_Label, out _, out _))
            {
                // The second argument names the screen to look up; no frmSansTraduction_FR.xml
                // exists, so the English texts stay.
                clsXMLTradEcran.InitialiseEcranCustom(vl_Ecran, "frmSansTraduction");

                Assert.Equal("Name:", vl_Label.Text);
                Assert.Equal("Essai", vl_Ecran.Text);
            }
        }
    }
}
