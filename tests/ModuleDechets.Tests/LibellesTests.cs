/*
 * Writes a temporary French translation file for one screen, opens the label editor on that
 * screen, types a new text for its only label and saves it, then opens the screen itself and
 * checks that the saved text replaces the translated one. The finally block writes an empty label
 * for that control and resets the two globals the test set, so later tests start without this
 * label.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Communs;
using Donnees;
using Xunit;

namespace ModuleDechets.Tests
{
    /// <summary>Custom screen labels: typed in the F12 label editor, stored in the database and shown by the screen when it opens again.</summary>
    public class LibellesTests
    {
        [Fact]
        public void LibelleSaisiDansLEditeur_EstAfficheALaProchaineOuverture()
        {
            Ecran.Preparer();
            Global.vg_LangueCourante = "FR";
            // A fresh folder per run keeps this translation file apart from any other, and the
            // file is named after the screen in vg_EcranEdition and the language in
            // vg_LangueCourante.
            Global.vg_RepTradXML = Path.Combine(Path.GetTempPath(), "trad_" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Global.vg_RepTradXML);
            File.WriteAllText(Path.Combine(Global.vg_RepTradXML, "frmCreerInventaireDechets_FR.xml"),
                "<clsBravanixResx><Langue>FR</Langue><Infos><Data><Ctrl>lblNom</Ctrl><Property>Text</Property><Text><value>Nom :</value></Text>" +
                "<TypeCtrl>System.Windows.Forms.Label</TypeCtrl><TabIndex /></Data></Infos></clsBravanixResx>");
            Global.vg_dtLibelleCusto = clsRequetesConfig.ChargerLibellesCusto();
            Global.vg_EcranEdition = "frmCreerInventaireDechets";
            try
            {
                using (var vl_Editeur = new frmEditionLibelles())
                {
                    vl_Editeur.Show();
                    DataGridView vl_Grille = Ecran.Champ<DataGridView>(vl_Editeur, "grdLibelles");
                    // Single() also asserts that the grid holds exactly one row, the one control
                    // the XML describes.
                    var vl_Ligne = (DataRowView)vl_Grille.Rows.Cast<DataGridViewRow>().Single().DataBoundItem;
                    Assert.Equal(("lblNom", "Nom :"), ((string)vl_Ligne["nom_ctrl"], (string)vl_Ligne["texte"]));
                    vl_Ligne["libelle"] = "Désignation :";
                    Ecran.Champ<Button>(vl_Editeur, "cmdEnregistrer").PerformClick();
                }
                using (var vl_Ecran = new frmCreerInventaireDechets())
                    Assert.Equal("Désignation :", Ecran.Champ<Label>(vl_Ecran, "lblNom").Text);
            }
            finally
            {
                clsRequetesConfig.EnregistrerLibelleCusto("frmCreerInventaireDechets", "FR", "lblNom", string.Empty);
                Global.vg_dtLibelleCusto = null;
                Global.vg_RepTradXML = string.Empty;
            }
        }
    }
}
