/*
 * Edits one flowchart item in a dialog. The constructor sets the lookup sources, copies the item's
 * fields into the controls, then applies the read-only setting, and only the tab page that matches
 * the item's type is kept. For a condition item, the filter text is edited through a grid view
 * borrowed from another form, whose filter editor writes back into two private fields. Nothing is
 * written to the item until OK is pressed; every field is then copied back whatever the type, with
 * -1 standing for an unset id, and the dialog closes with an OK result.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ModuleDechets
{
    public partial class frmLogigrammeDechetItem : Form
    {

        /// <summary>
        /// The item being edited; it is changed in place, and only by cmdOK_Click.
        /// </summary>
        private LogigrammeItem            vc_LogigrammeItem;
        /// <summary>
        /// Filter criteria string kept between runs of the filter editor; for a condition item it
        /// starts from the item's Condition and is copied back to the item on OK.
        /// </summary>
        private string                    vc_FilterCondition = string.Empty;
        /// <summary>
        /// Readable form of that filter, shown in teCondition and saved as DisplayCondition.
        /// </summary>
        private string                    vc_FilterDisplayCondition = string.Empty;
        /// <summary>
        /// Grid view taken from a new frmGestionInventairesPhysiques instance; only its filter
        /// editor and filter strings are used here.
        /// </summary>
        private GridView                  vc_FilterGridview;
        private bool                      vc_ReadOnly;

        public frmLogigrammeDechetItem(LogigrammeItem va_I_LogigrammeItem, bool va_I_ReadOnly)
        {
            InitializeComponent();

            vc_LogigrammeItem = va_I_LogigrammeItem;
            vc_ReadOnly = va_I_ReadOnly;   
            vc_FilterGridview = new frmGestionInventairesPhysiques().GetGridView();

            // Data sources are set before AfficherDonnees assigns EditValues so the lookups can
            // resolve them, and the rights are applied last, after the displayed values and radio
            // buttons are in place.
            ChargerRepository();
            AfficherDonnees();
            GestionDroitsEcran();
        }

        private void GestionDroitsEcran()
        {
            // Read-only does not disable cmdEditCondition, so the filter editor can still open,
            // but frmLogigrammeDechetItem_ColumnFilterChanged then ignores what it produces.
            teDescription.ReadOnly = vc_ReadOnly;
            rtbCommentaires.ReadOnly = vc_ReadOnly;
            rbCondition.Enabled = !vc_ReadOnly;
            rbConditionPredefinie.Enabled = !vc_ReadOnly;
            rgCheminParDefaut.ReadOnly = vc_ReadOnly;
        }

        private void ChargerRepository()
        {
            lookUpConditionPredefinie.Properties.DataSource         = vc_LogigrammeItem.ConditionPredefinieText;
            // Both grid lookups store the id column and display description, the same fields their
            // popup grid columns show.
            lookUpContainer.Properties.DataSource                   = Donnees.clsRequetesConfig.ChargerContainers(false);
            lookUpContainer.Properties.ValueMember                  = "id";
            lookUpContainer.Properties.DisplayMember                = "description";
            lookUpLogigramme.Properties.DataSource                  = Donnees.clsRequetesInventairesDechets.ChargerLogigrammeDechet();
            lookUpLogigramme.Properties.ValueMember                 = "id";
            lookUpLogigramme.Properties.DisplayMember               = "description";
        }

        private void AfficherDonnees()
        {
            teDescription.Text                                      = vc_LogigrammeItem.Description;
            rtbCommentaires.Text                                    = vc_LogigrammeItem.Commentaires;
            // All pages are removed first so that only the page added for the item's type remains;
            // a RACINE item, or any type not listed, gets no page and shows only its description
            // and comments.
            tabPane.Pages.Clear();

            switch (vc_LogigrammeItem.Type)
            {
                case LogigrammeItem.TypeItem.RACINE:
                    {
                        lblTextType.Text                            = "Point d'entrée";
                        break;
                    }
                case LogigrammeItem.TypeItem.CONDITION:
                    {
                        lblTextType.Text                            = "Condition";
                        tabPane.Pages.Add(pageCondition);
                        tabPane.SelectedPage                        = pageCondition;
                        vc_FilterCondition                          = vc_LogigrammeItem.Condition;
                        vc_FilterDisplayCondition                   = vc_LogigrammeItem.DisplayCondition;
                        teCondition.Text                            = vc_LogigrammeItem.DisplayCondition;
                        // An IdConditionPredefinie of -1 means a free condition. A value such as 3
                        // checks the predefined radio button instead, whose CheckedChanged enables
                        // the lookup, and the id is cast to the enum so the lookup can match it.
                        rbCondition.Checked                         = vc_LogigrammeItem.IdConditionPredefinie == -1;
                        rbConditionPredefinie.Checked               = vc_LogigrammeItem.IdConditionPredefinie != -1;
                        lookUpConditionPredefinie.EditValue         = (LogigrammeItem.ConditionPredefinie)vc_LogigrammeItem.IdConditionPredefinie;
                        rgCheminParDefaut.EditValue                 = vc_LogigrammeItem.CheminParDefaut;
                        break;
                    }
                case LogigrammeItem.TypeItem.F_CONTENEUR:
                    {
                        lblTextType.Text                            = "Conteneur déchets";
                        tabPane.Pages.Add(pageConteneur);
                        tabPane.SelectedPage                        = pageConteneur;
                        lookUpContainer.EditValue                   = vc_LogigrammeItem.IdConteneur;
                        break;
                    }
                case LogigrammeItem.TypeItem.F_CAS_PARTICULIER:
                    {
                        lblTextType.Text                            = "Cas particulier";
                        tabPane.Pages.Add(pageCasParticulier);
                        tabPane.SelectedPage                        = pageCasParticulier;
                        // The radio group holds 0 for OUI and 1 for NON, so a true
                        // ContinuerCasParticulier shows 0 and false shows 1; cmdOK_Click reverses
                        // this mapping.
                        rgContinuer.EditValue                       = vc_LogigrammeItem.ContinuerCasParticulier==false ? 1 : 0;
                        break;
                    }
                case LogigrammeItem.TypeItem.F_LIEN_LOGIGRAMME:
                    {
                        lblTextType.Text                            = "Lien vers logigramme";
                        tabPane.Pages.Add(pageLienLogigramme);
                        tabPane.SelectedPage                        = pageLienLogigramme;
                        lookUpLogigramme.EditValue                  = vc_LogigrammeItem.IdProchainLogigramme;
                        break;
                    }
            }

            // Only the one remaining page gets its caption blanked to a space.
            if (tabPane.Pages.Count > 0)
            {
                tabPane.Pages[0].Caption                            = " ";
            }
        }

        private void cmdEditCondition_Click(object sender, EventArgs e)
        {
            vc_FilterGridview.FilterEditorCreated += frmLogigrammeDechetItem_FilterEditorCreated;
            vc_FilterGridview.ColumnFilterChanged += frmLogigrammeDechetItem_ColumnFilterChanged;
            // The view's filter is set to the current condition so the editor opens on it;
            // Columns[0] is the column handed to the editor when it opens.
            vc_FilterGridview.ActiveFilterString                    = vc_FilterCondition;
            vc_FilterGridview.ShowFilterEditor(vc_FilterGridview.Columns[0]);
        }

        private void frmLogigrammeDechetItem_FilterEditorCreated(object sender, FilterControlEventArgs e)
        {
            // Searches the filter builder for a child named sbApply and forces its layout item
            // visible so the editor shows an Apply button; if none is found, nothing changes.
            Control[] apply_bouton                                  = e.FilterBuilder.Controls.Find("sbApply", true);
            if (apply_bouton.Count() > 0)
            {
                DevExpress.XtraEditors.SimpleButton control         = apply_bouton[0] as DevExpress.XtraEditors.SimpleButton;
                var container                                       = control.Parent as DevExpress.XtraLayout.LayoutControl;
                container.GetItemByControl(control).Visibility      = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        private void frmLogigrammeDechetItem_ColumnFilterChanged(object sender, EventArgs e)
        {
            // In read-only mode the grid's own filter may still change, but the condition fields
            // and the displayed text keep their earlier values.
            if (!vc_ReadOnly)
            {
                vc_FilterCondition = vc_FilterGridview.ActiveFilterString;
                vc_FilterDisplayCondition = vc_FilterGridview.GetFilterDisplayText(vc_FilterGridview.ActiveFilterCriteria);
                teCondition.Text = vc_FilterDisplayCondition;
            }
        }

        private void rbCondition_CheckedChanged(object sender, EventArgs e)
        {
            SelectConditionType();
        }

        private void rbConditionPredefinie_CheckedChanged(object sender, EventArgs e)
        {
            SelectConditionType();
        }

        private void SelectConditionType()
        {
            // Choosing a free condition resets the predefined lookup to -1. Choosing a predefined
            // one leaves the free filter fields as they are; cmdOK_Click clears them only when a
            // predefined value is actually picked.
            if (rbCondition.Checked)
            {
                cmdEditCondition.Enabled = true;
                lookUpConditionPredefinie.Enabled = false;
                lookUpConditionPredefinie.EditValue = -1;
            }
            else
            {
                cmdEditCondition.Enabled = false;
                lookUpConditionPredefinie.Enabled = true;
            }
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            vc_LogigrammeItem.Description       = teDescription.Text;
            vc_LogigrammeItem.Commentaires      = rtbCommentaires.Text;
            vc_LogigrammeItem.Condition         = vc_FilterCondition;
            vc_LogigrammeItem.DisplayCondition  = vc_FilterDisplayCondition;
            // Both radio groups hold the ints 0 or 1 from their items. CheminParDefaut stores that
            // number as is (0 for OUI), while ContinuerCasParticulier becomes true only for 0.
            vc_LogigrammeItem.CheminParDefaut   = (int)rgCheminParDefaut.EditValue;
            vc_LogigrammeItem.ContinuerCasParticulier = ((int)rgContinuer.EditValue == 0);

            // The predefined id is kept only when the lookup is enabled, meaning the predefined
            // radio button is chosen, and it holds an enum value; the free condition is then
            // emptied. The -1 set by SelectConditionType is a plain int and fails this test.
            if (lookUpConditionPredefinie.Enabled && lookUpConditionPredefinie.EditValue is LogigrammeItem.ConditionPredefinie)
            {
                vc_LogigrammeItem.IdConditionPredefinie = (int)lookUpConditionPredefinie.EditValue;
                vc_LogigrammeItem.Condition             = string.Empty;
                vc_LogigrammeItem.DisplayCondition      = string.Empty;
            }
            else
            {
                vc_LogigrammeItem.IdConditionPredefinie = -1;
            }

            // Lookup values are kept only when they are ints; an empty EditValue, such as the
            // designer's "", gives -1. Since these fields are written for every type, an item of
            // another type normally gets -1 here.
            if (lookUpContainer.EditValue is int)
            {
                vc_LogigrammeItem.IdConteneur           = (int)lookUpContainer.EditValue;
            }
            else
            {
                vc_LogigrammeItem.IdConteneur = -1;
            }

            if (lookUpLogigramme.EditValue is int)
            {
                vc_LogigrammeItem.IdProchainLogigramme  = (int)lookUpLogigramme.EditValue;
            }
            else
            {
                vc_LogigrammeItem.IdProchainLogigramme  = -1;
            }

            // Setting DialogResult tells the caller the item was accepted; closing the dialog any
            // other way leaves the item unchanged.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
