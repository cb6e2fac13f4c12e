/*
 * Holds the form's window-level handlers: a button that generates JSON for the current study and
 * year, close and resize handling, the chronicle status workflow, and disposal. The close handler
 * and the status workflow both read fields set elsewhere in the form: the unsaved-changes flag,
 * and the status, site and year. The status button moves a saved chronicle one step at a time. It
 * asks for confirmation, then refuses a second reference chronicle for the same site and year,
 * then applies the status and updates the step bar.
 */
using System;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Windows.Forms;
using Communs;
using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Charts;
using DevExpress.XtraSpreadsheet.Export.Xml;
using Dictionnaire;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
    public partial class Form1 : Form
    {
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.GenereJson(this.vc_IdEtudeReload, this.vc_Annee);
        }
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            // Runs on every resize, so the title-bar control box stays hidden whatever size the
            // window takes.
            base.ControlBox = false;
        }
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is only questioned when there are unsaved changes; answering No cancels the
            // close, while Yes or no pending changes lets it go ahead.
            if (vc_ModificationsNonEnregistrees && MessageBox.Show(DictionnaireAppli.GetValeur("Confirm_Exit_Screen_With_Modif"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
                // The exact-type comparison means a parent of a derived type would not receive
                // StopClose.
                if (MdiParent != null && MdiParent.GetType() == typeof(mdiModuleDechetsPrincipal))
                {
                    ((mdiModuleDechetsPrincipal)MdiParent).StopClose();
                }
            }
        }
        /// <summary>
        /// - Modifier le statut des chroniques de déchet
        /// </summary>
        private void ModifierStatutChroniquesDechets()
        {
            try
            {
                string message = string.Empty;
                DialogResult reponse = DialogResult.No;
                // Définir le message en fonction du statut souhaité
                switch (vc_IdStatut)
                {
                    case 1:
                        message = "Confirmer le changement du statut à : \"À valider\" ?";
                        break;
                    case 2:
                        message = "Confirmer le changement du statut à : \"Référence\" ?";
                        break;
                    case 3:
                        message = "Confirmer le changement du statut à : \"Ancien\" ?";
                        break;
                    default:
                        message = string.Empty;
                        break;
                }
                // Demander confirmation le cas échéant
                reponse = DialogResult.Yes;
                // Statuses without a message (0, 4 or any other value) skip the question and
                // continue as if confirmed.
                if (!string.IsNullOrEmpty(message))
                {
                    reponse = MessageBox.Show(message, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
                // After the new status is applied, the step bar shows status minus one, so status
                // 3 selects item 2.
                if (reponse == DialogResult.Yes)
                {
                    // Définir le statut suivant
                    switch (vc_IdStatut)
                    {
                        // Each known status advances by exactly one. A value of 4 or any other
                        // value is left unchanged but is still applied below.
                        case 0:
                            vc_IdStatut = 1;
                            break;
                        case 1:
                            vc_IdStatut = 2;
                            break;
                        case 2:
                            vc_IdStatut = 3;
                            break;
                        case 3:
                            vc_IdStatut = 4;
                            break;
                    }
                    // On vérifie si une chronique référence n'existe pas déjà pour l'année 
                    if (vc_IdStatut == 3)
                    {
                        DataTable listeChroniquesDechetsExistant = clsRequetesChronique.ChargerToutesLesChroniques();
                        // With site 12 and year 2020 the filter reads "id_site=12 AND annee=2020
                        // AND id_statut=3". Any matching row blocks the promotion.
                        if (listeChroniquesDechetsExistant.Select("id_site=" + vc_IdSite + " AND annee=" + vc_Annee + " AND id_statut=" + 3).Length > 0)
                        {
                            MessageBox.Show("Une chronique déchets de référence existe déjà pour ce site et cette année", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // Reverts to the previous status without calling
                            // DefinirChroniqueStatut, so nothing is stored and the step bar goes
                            // back to item 1.
                            vc_IdStatut = 2;
                        }
                        else
                        {
                            // Appliquer nouveau statut
                            this.DefinirChroniqueStatut();
                        }
                    }
                    else
                    {
                        // Appliquer nouveau statut
                        this.DefinirChroniqueStatut();
                    }
                    // Mettre à jour l'affichage du statur
                    this.spbStatut.SelectedItemIndex = (vc_IdStatut - 1);
                }
            }
            catch (Exception ex)
            {
                // Any failure during loading, filtering or applying is passed to the shared
                // handler instead of escaping the click event.
                OutilsIHM.TraiteException(ex);
            }
        }
        private void cmdModifierStatut_Click(object sender, EventArgs e)
        {
            // Status 0 marks a chronicle never saved, so ModifierStatutChroniquesDechets is never
            // reached with 0 from this button.
            if (vc_IdStatut != 0) // Si le statut n'est pas initial, donc que la chronique n'est pas nouvelle ))
            {
                this.ModifierStatutChroniquesDechets(); // On peut modifier le statut
            }
            else
            {
                // On prévient l'utilisateur qu'il ne peut pas modifier le statut si les données ne sont pas enregistrées une première fois
                MessageBox.Show("Le statut ne peut pas être modifié si les modifications n'ont pas été enregistrées une première fois", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here, and only on an explicit dispose, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
