/*
 * Lets a user pick a site, shows that site's equipment inventory in a banded grid, imports DIM
 * rows from an xlsx workbook, edits the CYRETOR_ columns of selected rows, computes
 * precategorisation and packaging, and exports the grid. The constructor loads the reference
 * tables into the vc_dt fields once. Picking a site loads vc_dtInventairePhysique, the grid's data
 * source, which later steps read and write in place. Each edit runs a confirmation box, then a
 * selection dialog whose result lands in a vc_New field, then ModifierEquipements, then
 * IdentifierLignesInvalides, whose map drives cell colours. Precategorisation must run before
 * TraiteColisage, which picks the exutoire from CYRETOR_id_precat.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Spreadsheet;
using DevExpress.Spreadsheet.Export;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTab;

using Communs;
using Donnees;
using Dictionnaire;
using IHM_Communs;

using static IHM_Communs.clsUtilsGrillesEtLayout;
using static IHM_Communs.clsXMLTradEcran;

namespace ModuleDechets
{
    /// <summary>
    /// The form's state is the chosen site id, the reference tables loaded at construction, the
    /// inventory table bound to the grid, and per-action selection ids that click handlers fill
    /// from dialogs and ModifierEquipements reads back.
    /// </summary>
    public class frmGestionInventairesPhysiques : Form
    {
        /// <summary>
        /// Used by TraitePrecategorisation for the IRAS and LMA checks. TraiteColisage and
        /// AfficherCheminLogigramme create their own SpectreUtils instances for their logigramme
        /// processors.
        /// </summary>
        SpectreUtils vc_SpectreUtils;

        /// <summary>
        /// Row index on the first worksheet where the data range starts. It is set through
        /// VerifierTrameExcel's out parameter and used as the top of the range in
        /// ConvertWorksheetTravailToDataTable. Because that range is read with its header flag set,
        /// this row supplies the column names.
        /// </summary>
        int vc_IndiceDebutDonneesTravail = -1;
        /// <summary>
        /// Document of the last loaded workbook. PiloteImportDonnees returns at once while it is
        /// still null.
        /// </summary>
        IWorkbook vc_Workbook;
        /// <summary>
        /// Stays -1 until a site is picked in lookUpFiltreSite. While it is -1,
        /// ChargerInventairePhysique loads nothing, and the import and affaire buttons stop with a
        /// warning.
        /// </summary>
        int vc_IdSite = -1;

        /// <summary>
        /// Holds one row per DIM column, with champs_dim and format_donnees. Import copies and
        /// compares only the columns listed here, matching champs_dim in lower case against the
        /// worksheet column names. A format_donnees of 1 or 3 makes
        /// ConvertWorksheetTravailToDataTable type a column as decimal or DateTime respectively.
        /// </summary>
        DataTable vc_dtColonnesDIM;
        /// <summary>
        /// Inventory of the current site, bound to grdDonnees and replaced on each reload.
        /// Precategorisation and packaging write straight into its rows. vc_ListeLignesInvalides
        /// and TraiteColisage address its rows by index, so those indexes hold only until the next
        /// reload.
        /// </summary>
        DataTable vc_dtInventairePhysique;
        /// <summary>
        /// Spectrum descriptions that AssocierDonneesCyreTor matches against
        /// RADIO_NOM_SPECTRE_CONTAMINATION. A name maps only when exactly one description matches.
        /// </summary>
        DataTable vc_dtSpectresDIM;
        /// <summary>
        /// Site and local maps keyed by code_dim, giving id_site and id_local. A DIM code maps only
        /// when exactly one row matches.
        /// </summary>
        DataTable vc_dtAssocSitesDIMCyreTor;
        DataTable vc_dtAssocLocauxDIMCyreTor;
        /// <summary>
        /// Holds one row per id_nature/id_sous_nature pair, with one exutoire column per
        /// precategorisation value. TraiteColisage uses it only when the pair matches exactly one
        /// row.
        /// </summary>
        DataTable vc_dtConfReglesFilieres;
        /// <summary>
        /// Maps a nature/sous-nature pair to id_macro_nature. It is read by
        /// cmdNatureSousNature_Click for manual edits and by AssocierDonneesCyreTor during import.
        /// </summary>
        DataTable vc_dtAssocMacroNatures;
        /// <summary>
        /// Materials by description. Each gives the id_nature and id_sous_nature used for a DIM
        /// material name.
        /// </summary>
        DataTable vc_dtMateriauxDechets;
        /// <summary>
        /// Affaires of all sites. Lookups filter on both id_site and numero_affaire, so an affaire
        /// number maps only within the equipment's own site.
        /// </summary>
        DataTable vc_dtAffaires;

        /// <summary>
        /// Values are passed as int to ModifierEquipements to choose which CYRETOR_ columns are
        /// written. Numbering starts at 1, so the five members run from 1 to 5. Spectre and
        /// composition share vc_NewIdSpectreOuCompo. Only E_MODIF_AFFAIRE_TECHNIQUE and
        /// E_MODIF_CATEGORISATION leave the computed columns in place.
        /// </summary>
        private enum _TYPE_MODIF
        {
            E_MODIF_SPECTRE = 1,
            E_MODIF_COMPO_CHIMIQUE,
            E_MODIF_NATURE,
            E_MODIF_AFFAIRE_TECHNIQUE,
            E_MODIF_CATEGORISATION
        }

        /// <summary>
        /// Reason a row could not be precategorised automatically; it is stored with the row id and
        /// passed to frmFinalisePrecatHorsSpectre. E_NO_SPECTRE marks rows with no usable IRAS
        /// whose local is NP and possibly contaminated. E_IRAS_INF_10 marks rows with 1 &lt; IRAS
        /// &lt;= 10 and no usable DIM typology.
        /// </summary>
        public enum _TYPE_PRECAT_TO_DO
        {
            E_NO_SPECTRE = 1,
            E_IRAS_INF_10
        }

        /// <summary>
        /// These fields carry the results of the selection dialogs from a click handler to
        /// ModifierEquipements, which reads them instead of taking parameters. Each handler sets
        /// its fields to -1 before opening its dialog. A value of -1 afterwards means the user
        /// cancelled and nothing is written.
        /// </summary>
        int vc_NewIdSpectreOuCompo = -1;
        int vc_NewIdNature = -1;
        int vc_NewIdSousNature = -1;
        /// <summary>
        /// Stays -1 when the chosen nature/sous-nature pair has no single association row. That -1
        /// is then what ModifierEquipements writes to CYRETOR_id_macro_nature.
        /// </summary>
        int vc_NewIdMacroNature = -1;
        int vc_NewIdAffaire = -1;
        int vc_NewIdPhaseAffaire = -1;
        /// <summary>
        /// Set from frmSelectPrecat.IdPrecat in manual mode. ModifierEquipements writes it to
        /// CYRETOR_id_precat together with the justification Choix utilisateur.
        /// </summary>
        int vc_IdCategorisation = -1;

        /// <summary>
        /// Maps a data-source row index to the names of required fields that are DBNull in that
        /// row. Keys are data-source indexes rather than row handles, so sorting or filtering the
        /// grid does not move the marks. IdentifierLignesInvalides rebuilds it, and
        /// bandedGridViewDonnees_RowCellStyle reads it.
        /// </summary>
        Dictionary<int, List<string>> vc_ListeLignesInvalides = new Dictionary<int, List<string>>();

        //Pour les popups d'attente
        private DevExpress.XtraSplashScreen.SplashScreenManager vc_SplashScreen;

        //Création de la Form
        public frmGestionInventairesPhysiques()
        {
            InitializeComponent();

            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            OutilsIHM.AfficheControles(Controls);
            OutilsIHM.AfficheControles(tlpPrincipal.Controls);

            vc_SpectreUtils = new SpectreUtils();

            // One manager is shared by every ShowWaitForm and CloseWaitForm call. Both check
            // IsSplashFormVisible, so nested calls do not open a second wait form.
            vc_SplashScreen = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitTransfertFile), true, true);

            // Runs before any data is bound. ChargerInventairePhysique applies the same grid
            // preparation again after each reload.
            GestionDroitsEcran();

            ChargerRepository();

            ChargerDonnees();

            // No site is chosen yet, so the grid is configured with vc_IdSite at -1.
            // ChargerInventairePhysique configures it again for the picked site before binding
            // data.
            clsUtilsInventairePhysique.ConfigurerGrid(grdDonnees, vc_IdSite);
        }

        /// <summary>
        /// Exposes the banded view so other code can reach the grid's rows and columns.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GetGridView()
        {
            return bandedGridViewDonnees;
        }

        /// <summary>
        /// Prepares the grid and view for deletion handling. The same call is repeated in
        /// ChargerInventairePhysique after the grid is reconfigured.
        /// </summary>
        void GestionDroitsEcran()
        {
            //Modif.Champs
            clsUtilsGrillesEtLayout.InitGrillePourSuppression(grdDonnees, bandedGridViewDonnees);
        }

        /// <summary>
        /// Chargement des repository
        /// </summary>
        void ChargerRepository()
        {
            try
            {
                //Sites
                lookUpFiltreSite.Properties.DataSource = clsRequetesConfig.ChargerSites();
                // With ValueMember set to id, EditValue is the site id, which
                // lookUpFiltreSite_EditValueChanged casts to int.
                lookUpFiltreSite.Properties.ValueMember = "id";
                lookUpFiltreSite.Properties.DisplayMember = "description";

                //Affichage
                var idSiteColumn = new LookUpColumnInfo("id", "Id", 100) { SortOrder = DevExpress.Data.ColumnSortOrder.Ascending };
                lookUpFiltreSite.Properties.Columns.Add(idSiteColumn);

                var descriptionSiteColumn = new LookUpColumnInfo("description", DictionnaireAppli.GetValeur("Lib_Name"), 100) { SortOrder = DevExpress.Data.ColumnSortOrder.Ascending };
                lookUpFiltreSite.Properties.Columns.Add(descriptionSiteColumn);

                // Both columns are sorted ascending and the id column is hidden, so the drop-down
                // lists descriptions only.
                lookUpFiltreSite.Properties.Columns["id"].Visible = false;
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                // The error is rethrown after being reported, unlike in ChargerDonnees. A failure
                // here therefore escapes the constructor.
                throw;
            }
        }

        /// <summary>
        /// Chargement des données nécessaires à l'écran
        /// </summary>
        void ChargerDonnees()
        {
            // The reference tables load in sequence. If one load throws, the catch reports it and
            // the tables after it stay null, while the finally block still closes the wait form.
            try
            {
                //Waiting Form
                ShowWaitForm(DictionnaireAppli.GetValeur("Loading_Data"));

                //Chargement des correspondances DIM
                vc_dtColonnesDIM = clsUtilsInventairePhysique.ChargerColonnesFichiersEntreeDIM();

                //Chargement des spectres DIM
                vc_dtSpectresDIM = clsRequetesInventairesPhysiques.ChargerSpectresDIM();

                //Chargement des associations DIM CyreTor
                vc_dtAssocSitesDIMCyreTor = clsRequetesInventairesPhysiques.ChargerAssociationSitesDIMCyreTor();
                vc_dtAssocLocauxDIMCyreTor = clsRequetesInventairesPhysiques.ChargerAssociationLocauxDIMCyreTor();

                //Chargement des règles filières
                vc_dtConfReglesFilieres = clsRequetesInventairesPhysiques.ChargerConfReglesFilieres();

                //Chargement des associations nature/sous-nature -> macro nature
                vc_dtAssocMacroNatures = clsRequetesChronique.ChargerAssocMacroNatures();

                //Chargement des matériaux
                vc_dtMateriauxDechets = clsRequetesChronique.ChargerMateriaux();

                //Chargement des affaires et APAD
                vc_dtAffaires = clsRequetesConfig.ChargerAffairesTousSites();
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        /// <summary>
        /// Charger les données d'inventaire physique en fonction du site en cours
        /// </summary>
        void ChargerInventairePhysique()
        {
            // With no site picked, the method only opens and closes the wait form.
            try
            {
                //Waiting Form
                ShowWaitForm(DictionnaireAppli.GetValeur("Loading_Data"));

                //Chargement des Inventaires Physiques
                if (vc_IdSite != -1)
                {
                    // Loads the DIM and CYRETOR_ columns for the site into a new table that
                    // replaces the previous one. Every loaded id is then passed on, so element
                    // columns are added and filled for the whole table before it is bound.
                    vc_dtInventairePhysique = clsRequetesInventairesPhysiques.ChargerEquipements(DIMCol.GetListColDIMAndCyreTor(), vc_IdSite);
                    //Chargement des compositions chimiques
                    ChargerComposChimiquesDansDataTable(vc_dtInventairePhysique.AsEnumerable().Select(r => r.Field<int>("id")).ToList());

                    //Configuration de la grille
                    clsUtilsInventairePhysique.ConfigurerGrid(grdDonnees, vc_IdSite);
                    // Deletion handling is reapplied after ConfigurerGrid has rebuilt the grid for
                    // the site. The new table is then bound and the columns are sized to their
                    // content.
                    clsUtilsGrillesEtLayout.InitGrillePourSuppression(grdDonnees, bandedGridViewDonnees);

                    //Affectation de la data au control
                    grdDonnees.DataSource = vc_dtInventairePhysique;
                    bandedGridViewDonnees.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        /// <summary>
        /// Récupérer les compostions chimiques des équipements sélectionnés et les mettre dans la datatable affichée dans la grille
        /// </summary>
        /// <param name="va_I_ListeIdEquipements"></param>
        void ChargerComposChimiquesDansDataTable(List<int> va_I_ListeIdEquipements)
        {
            // Returns silently when no inventory has been loaded yet.
            if (vc_dtInventairePhysique == null)
            {
                return;
            }

            try
            {
                // Element columns are added as double only when missing, so repeated calls on the
                // same table do not fail on duplicate names. Rows without a composition keep
                // DBNull, or any earlier value, in these columns.
                foreach (string elementChimique in clsUtilsInventairePhysique.GetListElementsChimiques())
                {
                    if (!vc_dtInventairePhysique.Columns.Contains(elementChimique))
                    {
                        vc_dtInventairePhysique.Columns.Add(elementChimique, typeof(double));
                    }
                }

                // Only rows whose id is in the list are touched, which lets ModifierEquipements
                // refresh just the edited rows. Each row that has a composition costs one detail
                // query.
                foreach (DataRow row in vc_dtInventairePhysique.Rows)
                {
                    if (va_I_ListeIdEquipements.Contains((int)row["id"]))
                    {
                        if (row[DIMCol.CYRETOR_id_compo_chimique] != DBNull.Value)
                        {
                            DataTable dtDetail = clsRequetesInventairesPhysiques.ChargerDetailCompoChimique((int)row[DIMCol.CYRETOR_id_compo_chimique]);
                            foreach (DataRow detailRow in dtDetail.Rows)
                            {
                                // Each detail row writes its mg_par_kg into the column named after
                                // its element. For example, a detail row with element X and 12.5
                                // sets row[X] to 12.5.
                                row[detailRow["element"].ToString()] = (double)detailRow["mg_par_kg"];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        //------------------------------------------------------------------
        private void bandedGridViewDonnees_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // The colour lookup goes through the data-source index because vc_ListeLignesInvalides
            // is keyed that way, not by row handle.
            int rowIndex = bandedGridViewDonnees.GetDataSourceRowIndex(e.RowHandle);

            if (vc_ListeLignesInvalides.ContainsKey(rowIndex))
            {
                // A row with any missing required field is tinted MistyRose, and the missing cells
                // themselves are shown in Red.
                e.Appearance.BackColor = Color.MistyRose;
                if (vc_ListeLignesInvalides[rowIndex].Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }
            // Selection takes precedence: a selected row gets the focused-row colour, which covers
            // its invalid marks while it is selected.
            if (bandedGridViewDonnees.IsRowSelected(e.RowHandle))
            {
                e.Appearance.BackColor = bandedGridViewDonnees.Appearance.FocusedRow.BackColor;
            }
        }

        //------------------------------------------------------------------
        private void grdDonnees_EmbeddedNavigator_ButtonClick(object sender, NavigatorButtonClickEventArgs e)
        {
            //Interception du bouton Supprimer de façon différente
            if (e.Button.ButtonType == NavigatorButtonType.Remove)
            {
                // The custom Remove deletes all selected rows after confirmation, not just one
                // row. Once the dialog has been answered, e.Handled is set whether the answer was
                // Yes or No, so the navigator's built-in removal does not follow.
                if (bandedGridViewDonnees.SelectedRowsCount == 0)
                {
                    return;
                }

                if (MessageBox.Show("Souhaitez-vous supprimer l'ensemble des lignes sélectionnées (" + bandedGridViewDonnees.SelectedRowsCount.ToString() + " ligne(s)) ?",
                                    string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<int> vf_ListeIdEquipementsASupprimer = new List<int>();
                    // Negative handles are skipped because they do not address data rows, such as
                    // group rows or the auto-filter row.
                    for (int i = 0; i < bandedGridViewDonnees.SelectedRowsCount; i++)
                    {
                        if (bandedGridViewDonnees.GetSelectedRows()[i] >= 0)
                        {
                            int idEquipement = (int)bandedGridViewDonnees.GetDataRow(bandedGridViewDonnees.GetSelectedRows()[i])["id"];
                            vf_ListeIdEquipementsASupprimer.Add(idEquipement);
                        }
                    }
                    // After the database delete, the table is reloaded and the invalid-row map is
                    // rebuilt, since handles and indexes have shifted.
                    SupprimerEquipements(vf_ListeIdEquipementsASupprimer);
                    ChargerInventairePhysique();
                    IdentifierLignesInvalides();
                }
                //On ne continue pas le traitement du button contenu dans le navigator
                e.Handled = true;
            }
        }

        //------------------------------------------------------------------
        private void lookUpFiltreSite_EditValueChanged(object sender, EventArgs e)
        {
            if (lookUpFiltreSite.EditValue != null)
            {
                // EditValue is the site id. The reload and revalidation run on every change of
                // site.
                vc_IdSite = (int)lookUpFiltreSite.EditValue;
                ChargerInventairePhysique();
                IdentifierLignesInvalides();
            }
            else
            {
                // Clearing the lookup keeps the previous vc_IdSite and grid contents; only a
                // warning is shown.
                MessageBox.Show("Veuillez sélectionner un site", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        //------------------------------------------------------------------
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Check whether the tooltip should be shown
            if ((e.Info == null) && (e.SelectedControl == grdDonnees))
            {
                // Check whether the cursor is located over a row or column
                GridView view = grdDonnees.FocusedView as GridView;
                // Identify the grid view element (cell, column header, row indicator, etc.) the mouse is hovering over
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                // Tooltips are built only over data cells or column headers. Other areas leave
                // e.Info untouched.
                if (hitInfo.InRowCell || hitInfo.InColumn)
                {
                    //Définition des objets à afficher
                    string tooltipTitle = string.Empty;
                    string tooltipDescription = string.Empty;

                    // Columns whose field name lacks "cyretor" come from the DIM file and are
                    // described as read-only.
                    if (!hitInfo.Column.FieldName.Contains("cyretor"))
                    {
                        // CYRETOR_ columns that match none of the branches below keep an empty
                        // description but still get a titled tooltip.
                        tooltipDescription = "Donnée externe, non modifiable";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_site)
                    {
                        tooltipDescription = "Site identifié par les règles d'association de la configuration";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_tranche)
                    {
                        tooltipDescription = "Tranche";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_local)
                    {
                        tooltipDescription = "Local identifié par les règles d'association de la configuration";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_affaire)
                    {
                        tooltipDescription = "Affaire associée automatiquement à une affaire CyreTor de même nom, ou définie manuellement";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_phase)
                    {
                        tooltipDescription = "Phase de l'affaire associée automatiquement à une phase CyreTor de même nom, ou définie manuellement";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_nature)
                    {
                        tooltipDescription = "Nature correspondant à la sous-nature, définie par le matériau";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_sous_nature)
                    {
                        tooltipDescription = "Sous-nature, définie par le matériau";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_macro_nature)
                    {
                        tooltipDescription = "Macro-nature correspondant à la nature et à la sous-nature";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_spectre)
                    {
                        tooltipDescription = "Spectre défini manuellement à partir des spectres existants dans la configuration";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_compo_chimique)
                    {
                        tooltipDescription = "Composition chimique définie manuellement à partir des compositions chimiques existantes dans la configuration";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_precat)
                    {
                        tooltipDescription = "Catégorisation calculée automatiquement ou définie manuellement";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_iras)
                    {
                        tooltipDescription = "IRAS calculé";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_infos_precat)
                    {
                        tooltipDescription = "Justification de la catégorisation appliquée";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_exutoire)
                    {
                        tooltipDescription = "Exutoire défini par les règles filières de la configuration";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_id_conteneur)
                    {
                        tooltipDescription = "Conteneur identifié par le logigramme lié à l'exutoire";
                    }
                    else if (hitInfo.Column.FieldName == DIMCol.CYRETOR_infos_conteneur)
                    {
                        tooltipDescription = "Justification du conteneur identifié par le logigramme";
                    }

                    // The title combines the hovered row handle with the column's string form.
                    tooltipTitle = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column.ToString();

                    // Create a tooltip info object
                    DevExpress.Utils.ToolTipControlInfo info = new DevExpress.Utils.ToolTipControlInfo(tooltipTitle, tooltipDescription);
                    e.Info = info;
                }
            }
        }

        //------------------------------------------------------------------
        private void frmGestionInventairesPhysiques_SizeChanged(object sender, EventArgs e)
        {
            // ControlBox is switched off again on every resize, matching the setting made in
            // InitializeComponent for this borderless form.
            ControlBox = false;
        }

        //------------------------------------------------------------------
        private void cmdSelectAffaireTechnique_Click(object sender, EventArgs e)
        {
            try
            {
                if (bandedGridViewDonnees.SelectedRowsCount == 0)
                {
                    return;
                }

                // A site is required because frmSelectAffaireTechnique is built for vc_IdSite.
                if (vc_IdSite != -1)
                {
                    if (MessageBox.Show("Souhaitez-vous associer une affaire technique à l'ensemble des lignes sélectionnées (" + bandedGridViewDonnees.SelectedRowsCount.ToString() + " ligne(s)) ?",
                                        string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Both ids are reset before the dialog, so a cancelled dialog leaves -1
                        // and skips the update.
                        vc_NewIdAffaire = -1;
                        vc_NewIdPhaseAffaire = -1;
                        using (frmSelectAffaireTechnique vf_Frm = new frmSelectAffaireTechnique(vc_IdSite))
                        {
                            if (vf_Frm.ShowDialog() == DialogResult.OK)
                            {
                                vc_NewIdAffaire = vf_Frm.GetIdSelectedAffaire();
                                vc_NewIdPhaseAffaire = vf_Frm.GetIdSelectedPhaseAffaire();
                            }
                        }

                        // Only the affaire id is tested; the phase id is written as the dialog
                        // returned it. This edit leaves the precategorisation and packaging
                        // columns as they are.
                        if (vc_NewIdAffaire != -1)
                        {
                            ModifierEquipements((int)_TYPE_MODIF.E_MODIF_AFFAIRE_TECHNIQUE);
                            IdentifierLignesInvalides();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Veuillez sélectionner un site.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        private void cmdSelectSpectreDIM_Click(object sender, EventArgs e)
        {
            // 0 selects spectrum mode in AssocierSpectreOuCompoChimique.
            AssocierSpectreOuCompoChimique(0);
        }

        private void cmdSelectElementsChimiques_Click(object sender, EventArgs e)
        {
            // 1 selects chemical composition mode in AssocierSpectreOuCompoChimique.
            AssocierSpectreOuCompoChimique(1);
        }

        /// <summary>
        /// Associer un spectre ou une composition chimique à la sélection de lignes
        /// </summary>
        /// <param name="va_I_TypeDonnee">0 : spectre, 1 : composition chimique</param>
        void AssocierSpectreOuCompoChimique(int va_I_TypeDonnee)
        {
            try
            {
                if (bandedGridViewDonnees.SelectedRowsCount == 0)
                {
                    return;
                }

                // Here the flag only changes the wording of the question. It is also passed on to
                // frmSelectSpectreOuCompo together with the site id.
                string message = va_I_TypeDonnee == 0 ? "un spectre" : "une composition chimique";

                if (MessageBox.Show("Souhaitez-vous associer " + message + " à l'ensemble des lignes sélectionnées (" + bandedGridViewDonnees.SelectedRowsCount.ToString() + " ligne(s)) ?",
                                    string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Both modes share this field. It is reset so that a cancel leaves -1 and
                    // nothing is written.
                    vc_NewIdSpectreOuCompo = -1;
                    using (frmSelectSpectreOuCompo vf_Frm = new frmSelectSpectreOuCompo(vc_IdSite, va_I_TypeDonnee))
                    {
                        if (vf_Frm.ShowDialog() == DialogResult.OK)
                        {
                            vc_NewIdSpectreOuCompo = vf_Frm.GetSelectedId();
                        }
                    }

                    if (vc_NewIdSpectreOuCompo != -1)
                    {
                        // 0 maps to E_MODIF_SPECTRE and any other value to E_MODIF_COMPO_CHIMIQUE.
                        // Both clear the computed precategorisation and packaging columns of the
                        // edited rows.
                        ModifierEquipements(va_I_TypeDonnee == 0 ? (int)_TYPE_MODIF.E_MODIF_SPECTRE : (int)_TYPE_MODIF.E_MODIF_COMPO_CHIMIQUE);
                        IdentifierLignesInvalides();
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        private void cmdNatureSousNature_Click(object sender, EventArgs e)
        {
            try
            {
                if (bandedGridViewDonnees.SelectedRowsCount == 0)
                {
                    return;
                }

                if (MessageBox.Show("Souhaitez-vous associer une nature et une sous-nature à l'ensemble des lignes sélectionnées (" + bandedGridViewDonnees.SelectedRowsCount.ToString() + " ligne(s)) ?",
                                    string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    vc_NewIdNature = -1;
                    vc_NewIdSousNature = -1;
                    using (frmSelectNatureSousNature vf_Frm = new frmSelectNatureSousNature())
                    {
                        if (vf_Frm.ShowDialog() == DialogResult.OK)
                        {
                            vc_NewIdNature = vf_Frm.GetIdSelectedNature();
                            vc_NewIdSousNature = vf_Frm.GetIdSelectedSousNature();
                            // The macro-nature is reset only when the dialog returns OK. It is
                            // then filled from the association table below.
                            vc_NewIdMacroNature = -1;
                        }
                    }

                    // Both ids are required; if either comes back as -1, nothing is written.
                    if (vc_NewIdNature != -1 && vc_NewIdSousNature != -1)
                    {
                        //Chargement de l'association entre macro nature et nature/sous-nature
                        DataRow[] rows = vc_dtAssocMacroNatures.Select("id_nature=" + vc_NewIdNature.ToString() + " AND id_sous_nature=" + vc_NewIdSousNature.ToString());
                        // The macro-nature is taken only when exactly one association row matches.
                        // For example, a single row for id_nature=3 AND id_sous_nature=7 gives
                        // that row's id_macro_nature, while zero or several rows leave -1.
                        if (rows.Length == 1)
                        {
                            vc_NewIdMacroNature = (int)rows[0]["id_macro_nature"];
                        }

                        // Writes nature, sous-nature and macro-nature, then clears the computed
                        // precategorisation and packaging columns of the edited rows.
                        ModifierEquipements((int)_TYPE_MODIF.E_MODIF_NATURE);
                        IdentifierLignesInvalides();
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        private void cmdPrecat_Click(object sender, EventArgs e)
        {
            try
            {
                if (bandedGridViewDonnees.SelectedRowsCount == 0)
                {
                    return;
                }

                if (MessageBox.Show("Souhaitez-vous associer une catégorisation à l'ensemble des lignes sélectionnées (" + bandedGridViewDonnees.SelectedRowsCount.ToString() + " ligne(s)) ?",
                                    string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (frmSelectPrecat vf_frm = new frmSelectPrecat())
                    {
                        if (vf_frm.ShowDialog() == DialogResult.OK)
                        {
                            // Récupération des lignes sélectionnées
                            List<int> vf_ListeIdEquipements = new List<int>();
                            // Ids are read by GetRowCellValue for handles >= 0, which skips
                            // non-data rows.
                            foreach (int rowHandle in bandedGridViewDonnees.GetSelectedRows().ToList())
                            {
                                if (rowHandle >= 0)
                                {
                                    vf_ListeIdEquipements.Add((int)bandedGridViewDonnees.GetRowCellValue(rowHandle, "id"));
                                }
                            }
                            if (vf_ListeIdEquipements.Count == 0) //aucun équipement sélectionné, cas normalement pas possible
                            {
                                return;
                            }

                            //Traitement de la précatégorisation automatique
                            if (vf_frm.PrecatAuto)
                            {
                                // Precat runs first because TraiteColisage reads it to pick the
                                // exutoire. The CyreTor columns of the selected rows are then
                                // saved.
                                if (TraitePrecategorisation(vf_ListeIdEquipements))
                                {
                                    // Runs only when TraitePrecategorisation returns true: either
                                    // no row needed finalisation, or the user answered Yes.
                                    // Otherwise, including on an error, the precategorisation
                                    // values it already wrote stay in the in-memory table,
                                    // unsaved.
                                    TraiteColisage(vf_ListeIdEquipements);

                                    //Enregistrement des données corrigées et calculées en base
                                    Donnees.clsRequetesInventairesPhysiques.EnregistrerModifsEquipement(vc_dtInventairePhysique.Select("id IN (" + string.Join(",", vf_ListeIdEquipements) + ")").CopyToDataTable(), DIMCol.GetListColCyreTor());
                                }
                            }
                            else
                            {
                                //Précatégorisation manuelle
                                vc_IdCategorisation = vf_frm.IdPrecat;
                                // In manual mode, -1 means no categorisation was chosen and
                                // nothing is changed.
                                if (vc_IdCategorisation != -1)
                                {
                                    // E_MODIF_CATEGORISATION writes the chosen precat to the
                                    // database and the grid without clearing the computed columns.
                                    // TraiteColisage can therefore pick the exutoire from it
                                    // straight away.
                                    ModifierEquipements((int)_TYPE_MODIF.E_MODIF_CATEGORISATION);

                                    TraiteColisage(vf_ListeIdEquipements);

                                    //Enregistrement des données corrigées et calculées en base
                                    Donnees.clsRequetesInventairesPhysiques.EnregistrerModifsEquipement(vc_dtInventairePhysique.Select("id IN (" + string.Join(",", vf_ListeIdEquipements) + ")").CopyToDataTable(), DIMCol.GetListColCyreTor());
                                }
                            }

                            // The wait form stays up while the invalid-row map is rebuilt and is
                            // closed by the finally block.
                            ShowWaitForm(DictionnaireAppli.GetValeur("Saving_Data"));

                            //On revalide à la fin pour mettre à jour la grille en fonction de la colorisation
                            IdentifierLignesInvalides();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        //------------------------------------------------------------------
        private void cmdViewLogigrammeDechet_Click(object sender, EventArgs e)
        {
            // AfficherCheminLogigramme uses the returned value as an index into
            // vc_dtInventairePhysique.Rows; -1 means no selection.
            int rowIndex = OutilsIHM.GetSelectedRowIndex(bandedGridViewDonnees);
            if (rowIndex != -1)
            {
                AfficherCheminLogigramme(rowIndex);
            }
        }

        //------------------------------------------------------------------
        private void cmdExcel_Click(object sender, EventArgs e)
        {
            //Retirer les groupes de colonnes pour l'export en excel
            bandedGridViewDonnees.BeginUpdate();
            // The three top bands are kept by reference and then removed. RemoveAt(0) works three
            // times because each removal shifts the next band to index 0. The view must have at
            // least these three bands, in this order.
            var bandCaracteristiques = bandedGridViewDonnees.Bands[0];
            var bandClassement = bandedGridViewDonnees.Bands[1];
            var bandTravail = bandedGridViewDonnees.Bands[2];
            bandedGridViewDonnees.Bands.RemoveAt(0);
            bandedGridViewDonnees.Bands.RemoveAt(0);
            bandedGridViewDonnees.Bands.RemoveAt(0);
            bandedGridViewDonnees.EndUpdate();

            //Remplacement des titres de colonnes par le nom d'origine de la colonne
            List<BandedGridColumn> listGridColumn = new List<BandedGridColumn>();
            // Each column of the work band has its caption saved in Tag and takes its FieldName as
            // caption. The next loop gives each column its own bold, centred band captioned with
            // the saved text, so the export shows the display name above the field name.
            foreach (BandedGridColumn gridColumn in bandTravail.Columns)
            {
                //Sauvegarde du titre de la colonne
                gridColumn.Tag = gridColumn.Caption;
                //Modification du titre
                gridColumn.Caption = gridColumn.FieldName;
                //Ajout à la liste
                listGridColumn.Add(gridColumn);
            }
            bandedGridViewDonnees.BeginUpdate();
            foreach (BandedGridColumn gridColumn in listGridColumn)
            {
                //Création du groupe
                GridBand band = new GridBand()
                {
                    Caption = gridColumn.Tag.ToString()
                };
                band.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
                band.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                //Ajout de la colonne
                band.Columns.Add(gridColumn);

                //Ajout du groupe
                bandedGridViewDonnees.Bands.Add(band);
            }
            bandedGridViewDonnees.EndUpdate();

            //Définition du nom de fichier
            string siteSelectionne = string.Empty;
            // The file name is InvPhysique_ followed by the site description. Without a single
            // matching site, the name is just InvPhysique_.
            DataRow[] rowsSite = clsRequetesConfig.ChargerSites().Select("id=" + vc_IdSite.ToString());
            if (rowsSite.Length == 1)
            {
                siteSelectionne = rowsSite[0]["description"].ToString();
            }
            // The grid, reshaped as above, is exported data-aware into Global.vg_RepTemp.
            string nomFichier = "InvPhysique_" + siteSelectionne;

            //Export du fichier Excel
            OutilsIHM.ExportExcelGrille(grdDonnees, nomFichier, Communs.Global.vg_RepTemp, true, DevExpress.Export.ExportType.DataAware, false);

            //Retour à la situation initiale
            bandedGridViewDonnees.BeginUpdate();
            // Restores the view: the temporary bands are cleared and the originals are inserted at
            // index 0 in reverse order, giving Caracteristiques, Classement, Travail again. Each
            // column gets its caption back from Tag and returns to bandTravail.
            bandedGridViewDonnees.Bands.Clear();
            bandedGridViewDonnees.Bands.Insert(0, bandTravail);
            bandedGridViewDonnees.Bands.Insert(0, bandClassement);
            bandedGridViewDonnees.Bands.Insert(0, bandCaracteristiques);
            foreach (BandedGridColumn gridColumn in listGridColumn)
            {
                //Restauration du titre de la colonne
                gridColumn.Caption = gridColumn.Tag.ToString();
                //Ajout
                bandTravail.Columns.Add(gridColumn);
            }
            bandedGridViewDonnees.EndUpdate();
        }

        //------------------------------------------------------------------
        private void cmdImporterFichier_Click(object sender, EventArgs e)
        {
            // Import needs a site because the database equipment is reloaded and matched for
            // vc_IdSite.
            if (vc_IdSite == -1)
            {
                MessageBox.Show("Veuillez sélectionner un site", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                string nomFichier = clsUtilsCommunsChroniquesInventaires.SelectionnerFichierExcel();
                // An empty name means the file dialog was cancelled.
                if (!string.IsNullOrEmpty(nomFichier))
                {
                    TraiteDonneesFichier(nomFichier);
                }
            }
            catch (Exception va_Ex)
            {
                OutilsIHM.TraiteException(va_Ex);
            }
        }

        void ShowWaitForm(string va_I_Description)
        {
            if (!vc_SplashScreen.IsSplashFormVisible) //éviter le double callback par le biais des events quand on Invalidate() le contrôle
            {
                vc_SplashScreen.ShowWaitForm();
            }
            // The caption and description are updated even when the form is already visible, so a
            // nested call just changes the text.
            vc_SplashScreen.SetWaitFormCaption(DictionnaireAppli.GetValeur("Work_In_Progress"));
            vc_SplashScreen.SetWaitFormDescription(va_I_Description);
        }

        void CloseWaitForm()
        {
            // The visibility check lets the many finally blocks call this after an inner method
            // has already closed the form.
            if (vc_SplashScreen.IsSplashFormVisible)
            {
                vc_SplashScreen.CloseWaitForm();
            }
        }

        void TraiteDonneesFichier(string va_I_NomFichier)
        {
            try
            {
                //Affichage de la fenêtre d'attente
                ShowWaitForm("Contrôle des données d'entrée...");

                //Chargement en mémoire du fichier
                SpreadsheetControl vf_SpreadSheetControl = new SpreadsheetControl();
                // The SpreadsheetControl serves only to load the xlsx file. Its Document is kept
                // in vc_Workbook for PiloteImportDonnees.
                vf_SpreadSheetControl.LoadDocument(va_I_NomFichier, DocumentFormat.Xlsx);
                vc_Workbook = vf_SpreadSheetControl.Document;

                //Récupération du nom du site dans le fichier
                DataTable vf_dtRapport;
                // VerifierTrameExcel sets vc_IndiceDebutDonneesTravail and fills a report table. A
                // false result stops the import with a message.
                if (!clsUtilsInventairePhysique.VerifierTrameExcel(vc_Workbook, out vc_IndiceDebutDonneesTravail, out vf_dtRapport, vc_IdSite))
                {
                    CloseWaitForm();
                    MessageBox.Show("La vérification de la trame n'a pas pu être effectuée", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }

                //Si code site invalide, on arrête
                if (vf_dtRapport.Select("IdTypeInfo=0").Length > 0)
                {
                    // Report rows with IdTypeInfo=0 block the import: the report is shown without
                    // an import option and the method returns.
                    CloseWaitForm();
                    frmRapportImportTrame vf_frmRapport = new frmRapportImportTrame(vf_dtRapport, false, true);
                    vf_frmRapport.ShowDialog();
                    return;
                }

                //Affichage du rapport des colonnes
                if (vf_dtRapport.Rows.Count > 0)
                {
                    // Any other report rows are shown in a dialog that allows the import. Cancel
                    // stops it; any other result continues.
                    CloseWaitForm();
                    bool vf_ImportActif = vf_dtRapport.Select("IdTypeInfo=0").Length == 0;
                    frmRapportImportTrame vf_frmRapport = new frmRapportImportTrame(vf_dtRapport, vf_ImportActif, true);
                    if (vf_frmRapport.ShowDialog() == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // PiloteImportDonnees reports its own errors and reloads the grid.
                ShowWaitForm("Import des données...");
                PiloteImportDonnees();

            }
            catch (Exception va_Ex)
            {
                // Exceptions from loading or checking the file are shown with their message. The
                // finally block closes the wait form on every path.
                CloseWaitForm();
                MessageBox.Show("Exception rencontrée : " + va_Ex.Message, string.Empty, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return;
            }
            finally
            {
                CloseWaitForm();
            }
        }

        void PiloteImportDonnees()
        {
            try
            {
                // Without a loaded workbook there is nothing to import.
                if (vc_Workbook == null)
                {
                    return;
                }

                //Récupération de l'onglet de travail
                Worksheet ongletTravail = vc_Workbook.Worksheets[0];

                // Only the first worksheet is read.
                DataTable dtFichier = ConvertWorksheetTravailToDataTable(ongletTravail);

                //Récupération des équipements pour le contrôle et la comparaison
                DataTable dtInventaireBDD = clsRequetesInventairesPhysiques.ChargerEquipements(DIMCol.GetListColDIMAndCyreTor(), vc_IdSite);

                // A fresh copy of the site's equipment is loaded for matching, separate from the
                // grid's table. The clones copy its schema without rows, holding additions,
                // updates, and the stored versions of updated rows for the comparison dialog.
                DataTable dtEquipementsAAjouter = dtInventaireBDD.Clone();
                DataTable dtEquipementsAMAJ = dtInventaireBDD.Clone();
                DataTable dtEquipementsBDDPourComparaision = dtInventaireBDD.Clone();

                foreach (DataRow rowFichier in dtFichier.Rows)
                {
                    //Récupération de l'équipement par le réperé
                    string vf_Repere = rowFichier[DIMCol.GENERAL_REPERE].ToString();
                    // Rows whose repère is empty or NC cannot be matched and are skipped.
                    if (vf_Repere == string.Empty || vf_Repere == "NC")
                    {
                        continue;
                    }
                    // Single quotes are doubled to keep the Select filter valid; a repère A'1
                    // becomes the literal 'A''1'.
                    DataRow[] rowsEquipement = dtInventaireBDD.Select(DIMCol.GENERAL_REPERE + "='" + vf_Repere.Replace("'", "''") + "'");
                    // A repère that matches several stored rows aborts the whole file through this
                    // exception. Saving happens only after the loop, so nothing from the file is
                    // saved.
                    if (rowsEquipement.Length > 1)
                    {
                        throw new Exception("Erreur durant l'import : l'équipement \"" + vf_Repere + "\" n'est pas unique");
                    }
                    else if (rowsEquipement.Length == 1)
                    {
                        //Mise à jour de l'équipement

                        //Création de la nouvelle ligne avec les valeurs du fichier Excel
                        DataRow nouvelleLigne = dtEquipementsAMAJ.NewRow();
                        // The update row carries the existing id, the file's DIM values and the
                        // CyreTor associations recomputed from them. It does not start from the
                        // stored row.
                        nouvelleLigne["id"] = rowsEquipement[0]["id"];
                        // Set when any DIM column present in the file differs from the stored
                        // value.
                        bool detecteMAJ = false;
                        //Comparaison pour voir si l'équipement a besoin d'être mis à jour ou non
                        foreach (DataRow rowColDIM in vc_dtColonnesDIM.Rows)
                        {
                            string strChampsDIM = rowColDIM["champs_dim"].ToString().ToLower();
                            if (dtFichier.Columns.Contains(strChampsDIM))
                            {
                                //Si la valeur dans le fichier n'est pas vide, on la prend en compte
                                if (rowFichier[strChampsDIM] != null)
                                {
                                    nouvelleLigne[strChampsDIM] = rowFichier[strChampsDIM];
                                }

                                //On compare les valeurs du fichier Excel et de la base de données avant de mettre à jour ou non l'équipement
                                if (rowFichier[strChampsDIM] != DBNull.Value || rowsEquipement[0][strChampsDIM] != DBNull.Value)
                                {
                                    // Two DBNull values count as equal; exactly one DBNull counts
                                    // as a change.
                                    if (rowFichier[strChampsDIM] == DBNull.Value && rowsEquipement[0][strChampsDIM] != DBNull.Value || rowFichier[strChampsDIM] != DBNull.Value && rowsEquipement[0][strChampsDIM] == DBNull.Value)
                                    {
                                        detecteMAJ = true;
                                    }
                                    else
                                    {
                                        // Non-null values are compared by format. Numeric values
                                        // are compared as decimal, so 12.50 in the file equals
                                        // 12.5 stored. Text, date and boolean values are compared
                                        // as strings, so 12.50 and 12.5 as text differ. Other
                                        // formats do not mark a change.
                                        E_Type_Format type = (E_Type_Format)rowColDIM["format_donnees"];
                                        if (type == E_Type_Format.E_NUMERIQUE)
                                        {
                                            if ((decimal)rowFichier[strChampsDIM] != (decimal)rowsEquipement[0][strChampsDIM])
                                            {
                                                detecteMAJ = true;
                                            }
                                        }
                                        else if (type == E_Type_Format.E_TEXT || type == E_Type_Format.E_DATE || type == E_Type_Format.E_BOOLEEN)
                                        {
                                            if (rowFichier[strChampsDIM].ToString() != rowsEquipement[0][strChampsDIM].ToString())
                                            {
                                                detecteMAJ = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        //Association des associations DIM-CyreTor
                        AssocierDonneesCyreTor(nouvelleLigne);

                        //Mise à jour des lignes si besoin
                        if (detecteMAJ)
                        {
                            // An update row is kept only when a DIM value changed. Associations
                            // recomputed for an unchanged row are dropped with it.
                            dtEquipementsAMAJ.Rows.Add(nouvelleLigne);
                            // The stored row's values are added at the same time, so the two
                            // tables hold the file version and the database version of each
                            // updated equipment.
                            dtEquipementsBDDPourComparaision.Rows.Add(rowsEquipement[0].ItemArray);
                        }
                    }
                    else
                    {
                        //Sinon équipement à ajouter
                        DataRow nouvelleLigne = dtEquipementsAAjouter.NewRow();
                        // A new row gets only the file's DIM values plus the associations; its id
                        // column is left unset.
                        foreach (DataRow rowColDIM in vc_dtColonnesDIM.Rows)
                        {
                            string strChampsDIM = rowColDIM["champs_dim"].ToString().ToLower();
                            if (dtFichier.Columns.Contains(strChampsDIM) && rowFichier[strChampsDIM] != null)
                            {
                                nouvelleLigne[strChampsDIM] = rowFichier[strChampsDIM];
                            }
                        }

                        //Association des associations DIM-CyreTor
                        AssocierDonneesCyreTor(nouvelleLigne);

                        dtEquipementsAAjouter.Rows.Add(nouvelleLigne);
                    }
                }

                //Si mise à jour, on affiche le rapport de correspondance
                if (dtEquipementsAMAJ.Rows.Count > 0)
                {
                    // When updates exist, one dialog shows additions and updates together. Only
                    // Yes saves, and it saves both, so any other answer drops the additions too.
                    // Without updates, additions are saved directly.
                    CloseWaitForm();

                    frmAffichageUpdateInventairePhysique vf_Frm = new frmAffichageUpdateInventairePhysique(vc_dtColonnesDIM, dtEquipementsAAjouter, dtEquipementsAMAJ, dtEquipementsBDDPourComparaision);
                    vf_Frm.ShowDialog();

                    if (vf_Frm.DialogResult == DialogResult.Yes)
                    {
                        //Enregistrement en base de données
                        if (dtEquipementsAAjouter.Rows.Count > 0)
                        {
                            Donnees.clsRequetesInventairesPhysiques.EnregistrerNouveauxEquipement(dtEquipementsAAjouter);
                        }
                        if (dtEquipementsAMAJ.Rows.Count > 0)
                        {
                            // Updates save both DIM and CYRETOR_ columns, whereas
                            // precategorisation saves CYRETOR_ columns only.
                            Donnees.clsRequetesInventairesPhysiques.EnregistrerModifsEquipement(dtEquipementsAMAJ, DIMCol.GetListColDIMAndCyreTor());
                        }
                    }
                }
                else if (dtEquipementsAAjouter.Rows.Count > 0)
                {
                    //Ajout
                    Donnees.clsRequetesInventairesPhysiques.EnregistrerNouveauxEquipement(dtEquipementsAAjouter);
                }

                // Reloads from the database so the grid shows the saved rows and the invalid-row
                // map matches them.
                ChargerInventairePhysique();
                IdentifierLignesInvalides();
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        DataTable ConvertWorksheetTravailToDataTable(Worksheet va_I_OngletTravail)
        {
            try
            {
                // The range spans the used columns, from vc_IndiceDebutDonneesTravail down to the
                // last used row.
                CellRange vf_Range = va_I_OngletTravail.Range.FromLTRB(
                                            va_I_OngletTravail.GetDataRange().LeftColumnIndex,
                                            vc_IndiceDebutDonneesTravail,
                                            va_I_OngletTravail.GetDataRange().RightColumnIndex,
                                            va_I_OngletTravail.GetDataRange().BottomRowIndex
                                            );

                // With the header flag set, the range's first row gives the column names and the
                // remaining rows become data rows.
                DataTable vf_DataTable = va_I_OngletTravail.CreateDataTable(vf_Range, true);

                //Convert format date columns
                foreach (DataRow rowColDIM in vc_dtColonnesDIM.Select("format_donnees=3"))
                {
                    // Columns are retyped before export: format_donnees 3 becomes DateTime and 1
                    // becomes decimal. Other columns keep the types CreateDataTable chose.
                    if (vf_DataTable.Columns.Contains(rowColDIM["champs_dim"].ToString().ToLower()))
                    {
                        vf_DataTable.Columns[rowColDIM["champs_dim"].ToString().ToLower()].DataType = typeof(DateTime);
                    }
                }
                //Convert format number columns
                foreach (DataRow rowColDIM in vc_dtColonnesDIM.Select("format_donnees=1"))
                {
                    if (vf_DataTable.Columns.Contains(rowColDIM["champs_dim"].ToString().ToLower()))
                    {
                        vf_DataTable.Columns[rowColDIM["champs_dim"].ToString().ToLower()].DataType = typeof(decimal);
                    }
                }

                // Cells that cannot convert to their column's type are routed to
                // exporter_CellValueConversionError.
                DataTableExporter vf_Exporter = va_I_OngletTravail.CreateDataTableExporter(vf_Range, vf_DataTable, true);

                //Gestion des exceptions de conversion
                vf_Exporter.CellValueConversionError += new CellValueConversionErrorEventHandler(exporter_CellValueConversionError);

                vf_Exporter.Export();

                // Rows are marked Unchanged once the export has filled them.
                vf_DataTable.AcceptChanges();

                return vf_DataTable;
            }
            catch (Exception va_Ex)
            {
                OutilsIHM.TraiteException(va_Ex);
                // Rethrown after reporting, so PiloteImportDonnees stops rather than working on a
                // partial table.
                throw;
            }
        }

        /// <summary>
        /// Gestion des exceptions devant survenir lors de l'import
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void exporter_CellValueConversionError(object sender, CellValueConversionErrorEventArgs e)
        {
            //Gestion des dates
            if (e.DataColumn.DataType == typeof(DateTime))
            {
                //Gestion du NC
                if (e.CellValue == "NC")
                {
                    // NC in a date column becomes DateTime.MinValue and the export continues.
                    e.DataTableValue = DateTime.MinValue;
                    e.Action = DataTableExporterAction.Continue;
                    return;
                }
            }
            //Gestion des nombres
            else if (e.DataColumn.DataType == typeof(decimal))
            {
                // Text in a decimal column is converted after replacing the dot with
                // Global.vg_SeparateurDecimalWindows. With a comma separator, 3.5 becomes 3,5 and
                // converts to 3.5.
                if (e.CellValue.IsText)
                {
                    if (!string.IsNullOrEmpty(e.CellValue.TextValue))
                    {
                        bool vf_ErreurConv = false;
                        try
                        {
                            decimal vf_Decimal = Convert.ToDecimal(e.CellValue.TextValue.Replace(".", Global.vg_SeparateurDecimalWindows));
                            e.DataTableValue = vf_Decimal;
                            e.Action = DataTableExporterAction.Continue;
                        }
                        catch (Exception)
                        {
                            // A failed conversion stores null, lets the export continue, and then
                            // names the cell by its A1 reference.
                            vf_ErreurConv = true;
                            e.DataTableValue = null;
                            e.Action = DataTableExporterAction.Continue;
                        }

                        if (vf_ErreurConv)
                        {
                            MessageBox.Show("Error in cell " + e.Cell.GetReferenceA1());
                        }
                        return;
                    }
                }
            }
            else
            {
                // Columns of any other type get null and a message naming the cell; the export
                // continues.
                MessageBox.Show("Error in cell " + e.Cell.GetReferenceA1());
                e.DataTableValue = null;
                e.Action = DataTableExporterAction.Continue;
            }
        }

        /// <summary>
        /// Fills the CyreTor columns of an imported row from the lookup tables loaded in
        /// ChargerDonnees. Each lookup must match exactly one row; zero or several matches leave
        /// the column untouched. Errors are reported and the row is kept as it is.
        /// </summary>
        void AssocierDonneesCyreTor(DataRow va_I_Row)
        {
            try
            {
                //Association site/local
                if (va_I_Row[DIMCol.GENERAL_SITE] != DBNull.Value && !string.IsNullOrEmpty(va_I_Row[DIMCol.GENERAL_SITE].ToString()))
                {
                    // The DIM site code must match exactly one code_dim row; otherwise no site,
                    // local or affaire is set.
                    DataRow[] rowSite = vc_dtAssocSitesDIMCyreTor.Select("code_dim='" + va_I_Row[DIMCol.GENERAL_SITE].ToString().Replace("'", "''") + "'");
                    if (rowSite.Length == 1)
                    {
                        int idSite = (int)rowSite[0]["id_site"];
                        va_I_Row[DIMCol.CYRETOR_id_site] = idSite;

                        // Local and affaire are looked up only once the DIM site maps to a CyreTor
                        // site, and the affaire must belong to that site.
                        DataRow[] rowLocal = vc_dtAssocLocauxDIMCyreTor.Select("code_dim='" + va_I_Row[DIMCol.GENERAL_LOCAL].ToString().Replace("'", "''") + "'");
                        if (rowLocal.Length == 1)
                        {
                            va_I_Row[DIMCol.CYRETOR_id_local] = (int)rowLocal[0]["id_local"];
                        }

                        //Association de l'affaire
                        if (va_I_Row[DIMCol.PROJET_AUTRES_AFFAIRES_LIEES] != DBNull.Value && !string.IsNullOrEmpty(va_I_Row[DIMCol.PROJET_AUTRES_AFFAIRES_LIEES].ToString()))
                        {
                            // The affaire lookup combines id_site with a numero_affaire equal to
                            // PROJET_AUTRES_AFFAIRES_LIEES. No phase is set here.
                            DataRow[] rowAffaire = vc_dtAffaires.Select("id_site=" + idSite.ToString() +
                                                                        " AND numero_affaire='" + va_I_Row[DIMCol.PROJET_AUTRES_AFFAIRES_LIEES].ToString().Replace("'", "''") + "'");
                            if (rowAffaire.Length == 1)
                            {
                                va_I_Row[DIMCol.CYRETOR_id_affaire] = (int)rowAffaire[0]["id"];
                            }
                        }
                    }
                }
                //Association matériau -> nature -> sous nature -> macro-nature
                if (va_I_Row[DIMCol.PHYSIQUE_MATERIAU] != DBNull.Value && !string.IsNullOrEmpty(va_I_Row[DIMCol.PHYSIQUE_MATERIAU].ToString()))
                {
                    // The material description must match exactly one material. Its nature and
                    // sous-nature are then set, and the macro-nature only when the pair has a
                    // single association row.
                    DataRow[] rowMateriau = vc_dtMateriauxDechets.Select("description='" + va_I_Row[DIMCol.PHYSIQUE_MATERIAU].ToString().Replace("'", "''") + "'");
                    if (rowMateriau.Length == 1)
                    {
                        int idNature = (int)rowMateriau[0]["id_nature"];
                        int idSousNature = (int)rowMateriau[0]["id_sous_nature"];
                        va_I_Row[DIMCol.CYRETOR_id_nature] = idNature;
                        va_I_Row[DIMCol.CYRETOR_id_sous_nature] = idSousNature;

                        DataRow[] rowsMacroNature = vc_dtAssocMacroNatures.Select("id_nature=" + idNature.ToString() + " AND id_sous_nature=" + idSousNature.ToString());
                        if (rowsMacroNature.Length == 1)
                        {
                            va_I_Row[DIMCol.CYRETOR_id_macro_nature] = (int)rowsMacroNature[0]["id_macro_nature"];
                        }
                    }
                }

                //Calcul tranche
                va_I_Row[DIMCol.CYRETOR_tranche] = "NC";

                //Association spectre
                if (va_I_Row[DIMCol.RADIO_NOM_SPECTRE_CONTAMINATION] != DBNull.Value && va_I_Row[DIMCol.RADIO_NOM_SPECTRE_CONTAMINATION].ToString().ToUpper() != "NC")
                {
                    // Spectrum names other than NC, in any letter case, must match exactly one
                    // description. Tranche has already been set to NC for every row passed here,
                    // replacing any earlier value.
                    DataRow[] rowSpectres = vc_dtSpectresDIM.Select("description='" + va_I_Row[DIMCol.RADIO_NOM_SPECTRE_CONTAMINATION].ToString().Replace("'", "''") + "'");
                    if (rowSpectres.Length == 1)
                    {
                        va_I_Row[DIMCol.CYRETOR_id_spectre] = (int)rowSpectres[0]["id"];
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        /// <summary>
        /// Modifier les lignes sélectionnées dans la grille suivant les valeurs sélectionnées par l'utilisateur
        /// </summary>
        /// <param name="va_I_TypeModif">Type de modification à faire</param>
        void ModifierEquipements(int va_I_TypeModif)
        {
            // The wait form opens before the try, and the finally block closes it.
            ShowWaitForm(DictionnaireAppli.GetValeur("Saving_Data"));

            try
            {
                //Récupération des Id et des DataRow correspondants aux lignes sélectionnées
                List<int> vf_ListeIdEquipements = new List<int>();
                List<int> vf_ListeHandlesLignesSelectionnees = new List<int>();
                // Ids and handles are collected in the same loop, so the database write and the
                // grid update address the same rows.
                for (int i = 0; i < bandedGridViewDonnees.SelectedRowsCount; i++)
                {
                    if (bandedGridViewDonnees.GetSelectedRows()[i] >= 0)
                    {
                        int vf_SelectedRow = bandedGridViewDonnees.GetSelectedRows()[i];
                        int idEquipement = (int)bandedGridViewDonnees.GetDataRow(vf_SelectedRow)["id"];
                        vf_ListeIdEquipements.Add(idEquipement);
                        vf_ListeHandlesLignesSelectionnees.Add(vf_SelectedRow);
                    }
                }

                //Enregistrement des champs modifiés dans la base de données, pour les équipements sélectionnés
                if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_SPECTRE && vf_ListeIdEquipements.Count > 0)
                {
                    // Each modification type writes its column or columns in the database for all
                    // collected ids. Spectrum and composition both use vc_NewIdSpectreOuCompo.
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_spectre, vc_NewIdSpectreOuCompo);
                }
                else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_COMPO_CHIMIQUE && vf_ListeIdEquipements.Count > 0)
                {
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_compo_chimique, vc_NewIdSpectreOuCompo);
                }
                else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_NATURE)
                {
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_nature, vc_NewIdNature);
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_sous_nature, vc_NewIdSousNature);
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_macro_nature, vc_NewIdMacroNature);
                }
                else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_AFFAIRE_TECHNIQUE)
                {
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_affaire, vc_NewIdAffaire);
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_phase, vc_NewIdPhaseAffaire);
                }
                else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_CATEGORISATION)
                {
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_id_precat, vc_IdCategorisation);
                    Donnees.clsRequetesInventairesPhysiques.ModifierEquipement(vf_ListeIdEquipements, DIMCol.CYRETOR_infos_precat, "Choix utilisateur");
                }

                //Mise à jour de la grille
                bandedGridViewDonnees.BeginDataUpdate();
                // The grid edits are batched between BeginDataUpdate and EndDataUpdate, so the
                // view refreshes once after all cells are set.
                for (int i = 0; i < vf_ListeHandlesLignesSelectionnees.Count; i++)
                {
                    if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_SPECTRE)
                    {
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_spectre, vc_NewIdSpectreOuCompo);
                    }
                    else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_COMPO_CHIMIQUE)
                    {
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_compo_chimique, vc_NewIdSpectreOuCompo);
                    }
                    else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_NATURE)
                    {
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_nature, vc_NewIdNature);
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_sous_nature, vc_NewIdSousNature);
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_macro_nature, vc_NewIdMacroNature);
                    }
                    else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_AFFAIRE_TECHNIQUE)
                    {
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_affaire, vc_NewIdAffaire);
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_phase, vc_NewIdPhaseAffaire);
                    }
                    else if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_CATEGORISATION)
                    {
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_id_precat, vc_IdCategorisation);
                        bandedGridViewDonnees.SetRowCellValue(vf_ListeHandlesLignesSelectionnees[i], DIMCol.CYRETOR_infos_precat, "Choix utilisateur");
                    }
                }
                bandedGridViewDonnees.EndDataUpdate();
                // Element columns are refilled once the rows hold the new composition, so the grid shows its mg/kg values.
                if (va_I_TypeModif == (int)_TYPE_MODIF.E_MODIF_COMPO_CHIMIQUE)
                {
                    ChargerComposChimiquesDansDataTable(vf_ListeIdEquipements);
                }

                //suppression des réponses du SP incompatibles avec le type de modif
                if (va_I_TypeModif != (int)_TYPE_MODIF.E_MODIF_AFFAIRE_TECHNIQUE && va_I_TypeModif != (int)_TYPE_MODIF.E_MODIF_CATEGORISATION)
                {
                    // Spectrum, composition and nature changes clear precat, IRAS, justification,
                    // exutoire and container, both in the database and in the grid. An affaire
                    // change leaves them, and a categorisation change keeps the precat it has just
                    // set.
                    ResetDonneesCalculees(vf_ListeIdEquipements);
                }

                // The database already holds the changes, so the in-memory rows are marked
                // Unchanged.
                vc_dtInventairePhysique.AcceptChanges();
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        /// <summary>
        /// Suppression des équipements dont les Id sont passés en paramètres
        /// </summary>
        /// <param name="va_I_ListeIdEquipements"></param>
        void SupprimerEquipements(List<int> va_I_ListeIdEquipements)
        {
            ShowWaitForm(DictionnaireAppli.GetValeur("Saving_Data"));

            try
            {
                // Errors are reported here; the caller still reloads afterwards.
                Donnees.clsRequetesInventairesPhysiques.SupprimerEquipements(va_I_ListeIdEquipements);
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        /// <summary>
        /// Fills CYRETOR_id_precat, CYRETOR_iras and CYRETOR_infos_precat in memory for the listed
        /// ids, then asks the user to finish rows it could not decide. It returns true when no row
        /// needed finishing or the user answered Yes, and false otherwise or on error. Nothing is
        /// saved here.
        /// </summary>
        bool TraitePrecategorisation(List<int> va_I_ListeIdEquipements)
        {
            try
            {
                ShowWaitForm("Précatégorisation...");

                Communs.Traces.vg_log.Debug("------- DEBUT TraitePrecategorisation -------");

                bool retour = true;
                Dictionary<int, _TYPE_PRECAT_TO_DO> vf_LignesTraitementMultiple = new Dictionary<int, _TYPE_PRECAT_TO_DO>(); //dictionnaire à remplir avec les ID des lignes dont on ne peut pas déterminer la précat automatiquement

                foreach (DataRow vf_DtRow in vc_dtInventairePhysique.Rows)
                {
                    int vf_Id = (int)vf_DtRow["id"];

                    // For each listed row, precat and IRAS are cleared first so an undecided row
                    // keeps no stale value. The justification is rewritten on every path below.
                    if (va_I_ListeIdEquipements.Contains(vf_Id))
                    {
                        //Réinitialisation des valeurs
                        vf_DtRow[DIMCol.CYRETOR_id_precat] = DBNull.Value;
                        vf_DtRow[DIMCol.CYRETOR_iras] = DBNull.Value;

                        bool vf_precatEffectuee = false;

                        //Traitement gestion spectre/IRAS
                        if (vf_DtRow[DIMCol.CYRETOR_id_spectre] != DBNull.Value)
                        {
                            int vf_IdSpectre = (int)vf_DtRow[DIMCol.CYRETOR_id_spectre];
                            // The ratio defaults to 1 and is replaced by AUTRE_RATIO_SPECTRE when
                            // present.
                            decimal vf_RatioSpectre = 1;
                            if (vf_DtRow["AUTRE_RATIO_SPECTRE"] != DBNull.Value)
                            {
                                vf_RatioSpectre = Convert.ToDecimal(vf_DtRow["AUTRE_RATIO_SPECTRE"]);
                            }

                            //Calcul de l'IRAS
                            decimal vf_IRAS = vc_SpectreUtils.CalculerIRAS(vf_IdSpectre, vf_RatioSpectre);

                            // A negative IRAS is treated as not computable and falls through to
                            // the non-spectrum rules below.
                            if (vf_IRAS < 0)
                            {
                                vf_precatEffectuee = false;
                            }
                            else if (vf_IRAS <= 1)
                            {
                                //Calcul précat à 1
                                vf_precatEffectuee = true;
                                // An IRAS of 1 or less gives precat 1; for example, IRAS 0.4
                                // records 0.4 and precat 1.
                                vf_DtRow[DIMCol.CYRETOR_iras] = vf_IRAS;
                                vf_DtRow[DIMCol.CYRETOR_id_precat] = 1;
                                vf_DtRow[DIMCol.CYRETOR_infos_precat] = "IRAS <= 1";
                            }
                            else if (vf_IRAS <= 10)
                            {
                                //Calcul précat à partir de la valeur DIM
                                vf_precatEffectuee = true;
                                // For 1 < IRAS <= 10 the DIM typology decides. IRAS 4 with
                                // typology FMA-VC gives precat 2. With no typology or an unknown
                                // one, the row is queued as E_IRAS_INF_10 for the user.
                                vf_DtRow[DIMCol.CYRETOR_iras] = vf_IRAS;
                                if (vf_DtRow[DIMCol.DECHET_TYPOLOGIE] != DBNull.Value)
                                {
                                    int vf_IdNatureDIM = ConvertTypologieDIM(vf_DtRow[DIMCol.DECHET_TYPOLOGIE].ToString());
                                    if (vf_IdNatureDIM != -1)
                                    {
                                        vf_DtRow[DIMCol.CYRETOR_id_precat] = vf_IdNatureDIM;
                                        vf_DtRow[DIMCol.CYRETOR_infos_precat] = "Valeur du DIM (IRAS <= 10)";
                                    }
                                    else
                                    {
                                        vf_LignesTraitementMultiple.Add((int)vf_DtRow["id"], _TYPE_PRECAT_TO_DO.E_IRAS_INF_10);
                                        vf_DtRow[DIMCol.CYRETOR_infos_precat] = clsUtilsInventairePhysique.GetChaineJustification() + " (IRAS <= 10 + Aucune valeur DIM)";
                                    }
                                }
                                else
                                {
                                    vf_LignesTraitementMultiple.Add((int)vf_DtRow["id"], _TYPE_PRECAT_TO_DO.E_IRAS_INF_10);
                                    vf_DtRow[DIMCol.CYRETOR_infos_precat] = clsUtilsInventairePhysique.GetChaineJustification() + " (IRAS <= 10 + Aucune valeur DIM)";
                                }
                            }
                            else
                            {
                                //Calcul précat à partir de l'Am
                                vf_precatEffectuee = true;
                                vf_DtRow[DIMCol.CYRETOR_iras] = vf_IRAS;

                                // Above 10, the isotopes whose Am exceeds the LMA decide. None
                                // gives precat 2. With a beta or gamma emitter, precat is 5 when
                                // C14 or Cs137 exceed their LMA and 4 otherwise. Without such
                                // emitters, precat is 5.
                                List<Tuple<string, string>> vf_IsotopesAvecActiviteSupLMA = vc_SpectreUtils.GetIsotopesAvecAmSupLMA(vf_IdSpectre, vf_RatioSpectre);

                                if (vf_IsotopesAvecActiviteSupLMA != null && vf_IsotopesAvecActiviteSupLMA.Count == 0)
                                {
                                    vf_DtRow[DIMCol.CYRETOR_id_precat] = 2;
                                    vf_DtRow[DIMCol.CYRETOR_infos_precat] = "IRAS > 10 + Les Am sont inférieures aux LMA";
                                }
                                else
                                {
                                    if (vc_SpectreUtils.PresenceEmetteurBetaOuGamma(vf_IsotopesAvecActiviteSupLMA))
                                    {
                                        //PE activité surfacique, PM inf à 12 mois
                                        if (vc_SpectreUtils.PresenceC14OuCs137(vf_IsotopesAvecActiviteSupLMA))
                                        {
                                            vf_DtRow[DIMCol.CYRETOR_id_precat] = 5;
                                            vf_DtRow[DIMCol.CYRETOR_infos_precat] = "IRAS > 10 + Les Am sont supérieures aux LMA + Les Am des RN C14 et Cs137 dépassent leurs LMA respectives";
                                        }
                                        else
                                        {
                                            vf_DtRow[DIMCol.CYRETOR_id_precat] = 4;
                                            vf_DtRow[DIMCol.CYRETOR_infos_precat] = "IRAS > 10 + Les Am sont supérieures aux LMA + Les Am des RN C14 et Cs137 ne dépassent pas leurs LMA respectives";
                                        }
                                    }
                                    else
                                    {
                                        vf_DtRow[DIMCol.CYRETOR_id_precat] = 5;
                                        vf_DtRow[DIMCol.CYRETOR_infos_precat] = "IRAS > 10 + Les Am sont supérieures aux LMA + Aucune Am dépassant les LMA n’est émetteur βγ";
                                    }
                                }
                            }
                        }

                        //Traitement IRAS à 1 : si pas de spectre, même valeur DIM
                        if (!vf_precatEffectuee)
                        {
                            // Non-spectrum rules: the DIM typology is tried first, then the
                            // zonage. A zonage containing NP with fonctionnellement contaminé
                            // equal to NON, in any case, gives precat 1. Any other NP case is
                            // queued as E_NO_SPECTRE. A zonage without NP, including DBNull, gives
                            // precat 2.
                            int vf_IdNature = -1;

                            //prise en cpte de la typologie
                            if (vf_DtRow[DIMCol.DECHET_TYPOLOGIE] != DBNull.Value)
                            {
                                vf_IdNature = ConvertTypologieDIM(vf_DtRow[DIMCol.DECHET_TYPOLOGIE].ToString());
                                if (vf_IdNature != -1)
                                {
                                    vf_DtRow[DIMCol.CYRETOR_id_precat] = vf_IdNature;
                                    vf_DtRow[DIMCol.CYRETOR_infos_precat] = "Valeur du DIM (Calcul IRAS impossible)";
                                }
                            }

                            //si pas de typo trouvée, on passe aux contrôles radio
                            if (vf_IdNature == -1) //si pas d'id nature pas passé dans le if précédent
                            {
                                if (vf_DtRow[DIMCol.RADIO_ZONAGE_PROPRETE_DECHET] != DBNull.Value && vf_DtRow[DIMCol.RADIO_ZONAGE_PROPRETE_DECHET].ToString().Contains("NP"))
                                {
                                    if (vf_DtRow[DIMCol.RADIO_FONCTIONNELLEMENT_CONTAMINE] != DBNull.Value && string.Equals(vf_DtRow[DIMCol.RADIO_FONCTIONNELLEMENT_CONTAMINE].ToString(), "NON", StringComparison.OrdinalIgnoreCase))
                                    {
                                        vf_DtRow[DIMCol.CYRETOR_id_precat] = 1;
                                        vf_DtRow[DIMCol.CYRETOR_infos_precat] = "Calcul IRAS impossible + Pas de valeur DIM + Local NP et non fonctionnellement contaminé";
                                    }
                                    else
                                    {
                                        vf_LignesTraitementMultiple.Add((int)vf_DtRow["id"], _TYPE_PRECAT_TO_DO.E_NO_SPECTRE);
                                        vf_DtRow[DIMCol.CYRETOR_infos_precat] = clsUtilsInventairePhysique.GetChaineJustification() + " (Calcul IRAS impossible + Pas de valeur DIM + Local NP potentiellement contaminé)";

                                    }
                                }
                                else // ou local ne contenant pas NP
                                {
                                    vf_DtRow[DIMCol.CYRETOR_id_precat] = 2;
                                    // A DBNull zonage yields empty text after Local.
                                    vf_DtRow[DIMCol.CYRETOR_infos_precat] = "Calcul IRAS impossible + Pas de valeur DIM + Local " + vf_DtRow[DIMCol.RADIO_ZONAGE_PROPRETE_DECHET].ToString();
                                }
                            }
                        }
                    }
                }
                // The wait form is closed before the finalisation dialog so it does not cover that
                // dialog.
                CloseWaitForm();

                //Si on doit gérer des cas particuliers -> affichage d'une fenêtre
                if (vf_LignesTraitementMultiple.Count > 0)
                {
                    // The dialog receives the whole table, the site and the queued ids with their
                    // reasons. Only a Yes answer counts as confirmation.
                    using (frmFinalisePrecatHorsSpectre vf_frm = new frmFinalisePrecatHorsSpectre(vc_dtInventairePhysique, vc_IdSite, vf_LignesTraitementMultiple))
                    {
                        vf_frm.ShowDialog();
                        retour = vf_frm.DialogResult == DialogResult.Yes;
                    }
                }
                else
                {
                    retour = true;
                }

                return retour;
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                // An exception returns false, so the caller skips packaging and saving.
                return false;
            }
            finally
            {
                CloseWaitForm();
            }
        }
                
        /// <summary>
        /// Maps a DIM typology to a precat id using upper-case substring tests in a fixed order,
        /// where the first match wins: TFA 1, FMA-VC or FAMA 2, FMA-DIFF 3, MA-VL 4, FA-VL 5, and
        /// -1 for none. For example, fma-diff gives 3, and a text containing both TFA and FA-VL
        /// gives 1. These ids line up with the exutoire columns TraiteColisage selects.
        /// </summary>
        int ConvertTypologieDIM(string va_I_NomTypologie)
        {
            int vf_IdNature = -1;
            if (va_I_NomTypologie.ToUpper().Contains("TFA"))
            {
                vf_IdNature = 1;
            }
            else if (va_I_NomTypologie.ToUpper().Contains("FMA-VC") || va_I_NomTypologie.ToUpper().Contains("FAMA"))
            {
                vf_IdNature = 2;
            }
            else if (va_I_NomTypologie.ToUpper().Contains("FMA-DIFF"))
            {
                vf_IdNature = 3;
            }
            else if (va_I_NomTypologie.ToUpper().Contains("MA-VL"))
            {
                vf_IdNature = 4;
            }
            else if (va_I_NomTypologie.ToUpper().Contains("FA-VL"))
            {
                vf_IdNature = 5;
            }
            return vf_IdNature;
        }

        /// <summary>
        /// For each listed row with nature, sous-nature and precat, picks the exutoire from
        /// vc_dtConfReglesFilieres according to the precat. It then finds the exutoire's active
        /// logigramme and runs it to choose a container. CYRETOR_id_exutoire, CYRETOR_id_conteneur
        /// and CYRETOR_infos_conteneur are written in memory only; the caller saves them.
        /// </summary>
        void TraiteColisage(List<int> va_I_ListeIdEquipements)
        {
            try
            {
                ShowWaitForm("Calcul du colisage...");

                //Charger les logigrammes
                DataTable vf_dtLogigrammeDechets = clsRequetesInventairesDechets.ChargerLogigrammeDechet(-1);

                //Création d'un dictionnaire des lignes sélectionnées par exutoire
                Dictionary<int, List<DataRow>> vf_DicRowsParExutoire = new Dictionary<int, List<DataRow>>();

                // One SpectreUtils instance is shared by all the processors built below.
                SpectreUtils vf_SpectreUtils = new SpectreUtils();
                Dictionary<int, DataTable> vf_dicLogigrammeItems = new Dictionary<int, DataTable>();
                Dictionary<int, DataTable> vf_dicLogigrammeConnections = new Dictionary<int, DataTable>();
                // The items and connections of every logigramme are loaded up front, so the
                // parallel loop and the linked logigrammes read from these dictionaries rather
                // than the database.
                foreach (DataRow logigrammeRow in vf_dtLogigrammeDechets.Rows)
                {
                    int id = (int)logigrammeRow["id"];
                    vf_dicLogigrammeItems.Add(id, clsRequetesInventairesDechets.ChargerLogigrammeDechetItems(id));
                    vf_dicLogigrammeConnections.Add(id, clsRequetesInventairesDechets.ChargerLogigrammeDechetConnections(id));
                }

                foreach (DataRow vf_Row in vc_dtInventairePhysique.Rows)
                {
                    int vf_Id = (int)vf_Row["id"];

                    //Sur les lignes sélectionnées
                    if (va_I_ListeIdEquipements.Contains(vf_Id))
                    {
                        // Rows missing nature, sous-nature or precat are left untouched and keep
                        // their earlier exutoire and container values.
                        if (vf_Row[DIMCol.CYRETOR_id_nature] != DBNull.Value && vf_Row[DIMCol.CYRETOR_id_sous_nature] != DBNull.Value && vf_Row[DIMCol.CYRETOR_id_precat] != DBNull.Value)
                        {
                            //On retrouve l'exutoire associé dans les règles filières
                            DataRow[] vf_rowsExutoire = vc_dtConfReglesFilieres.Select("id_nature=" + vf_Row[DIMCol.CYRETOR_id_nature]?.ToString() + " AND id_sous_nature=" + vf_Row[DIMCol.CYRETOR_id_sous_nature]?.ToString());
                            // The filière rule for the pair must be unique. The precat then
                            // selects the column; for example, precat 2 takes id_exutoire_fma_vc.
                            // Values outside 1 to 5 leave CYRETOR_id_exutoire as it was.
                            if (vf_rowsExutoire.Length == 1)
                            {
                                switch (vf_Row[DIMCol.CYRETOR_id_precat])
                                {
                                    case 1:
                                        vf_Row[DIMCol.CYRETOR_id_exutoire] = vf_rowsExutoire[0]["id_exutoire_tfa"];
                                        break;
                                    case 2:
                                        vf_Row[DIMCol.CYRETOR_id_exutoire] = vf_rowsExutoire[0]["id_exutoire_fma_vc"];
                                        break;
                                    case 3:
                                        vf_Row[DIMCol.CYRETOR_id_exutoire] = vf_rowsExutoire[0]["id_exutoire_fma_diff"];
                                        break;
                                    case 4:
                                        vf_Row[DIMCol.CYRETOR_id_exutoire] = vf_rowsExutoire[0]["id_exutoire_ma_vl"];
                                        break;
                                    case 5:
                                        vf_Row[DIMCol.CYRETOR_id_exutoire] = vf_rowsExutoire[0]["id_exutoire_fa_vl"];
                                        break;
                                }
                                if (vf_Row[DIMCol.CYRETOR_id_exutoire] != DBNull.Value)
                                {
                                    //Récupération du logigramme associé à l'exutoire
                                    vf_rowsExutoire = vf_dtLogigrammeDechets.Select("id_exutoire=" + (int)vf_Row[DIMCol.CYRETOR_id_exutoire] + " AND actif=true");
                                    // The exutoire must have exactly one active logigramme. Rows
                                    // are grouped by that logigramme's id.
                                    if (vf_rowsExutoire.Length == 1)
                                    {
                                        int vf_IdLogigramme = (int)vf_rowsExutoire[0]["id"];

                                        if (!vf_DicRowsParExutoire.ContainsKey(vf_IdLogigramme))
                                        {
                                            vf_DicRowsParExutoire.Add(vf_IdLogigramme, new List<DataRow>());
                                        }
                                        vf_DicRowsParExutoire[vf_IdLogigramme].Add(vf_Row);
                                    }
                                }
                            }
                        }
                    }
                }

                // One processor per logigramme is shared by all rows of its group inside the
                // parallel loop.
                foreach (KeyValuePair<int, List<DataRow>> kvp in vf_DicRowsParExutoire)
                {
                    //Chargement du logigramme
                    LogigrammeProcessor vf_LogigrammeProcessor = new LogigrammeProcessor(vf_dicLogigrammeItems[kvp.Key], vf_dicLogigrammeConnections[kvp.Key], bandedGridViewDonnees, vf_SpectreUtils);

                    // Dictionnaires thread-safe pour stocker les résultats
                    var vf_dicResultIdColis = new ConcurrentDictionary<int, int>();
                    var vf_dicResultInfosColis = new ConcurrentDictionary<int, string>();

                    // Exécute le code pour chaque ligne de la liste en parallèle
                    Parallel.ForEach(kvp.Value, vf_Row =>
                    {
                        //pour la gestion des logigrammes par défaut
                        string vf_infos_par_defaut = string.Empty;

                        // If the result points to another logigramme, links are followed until the
                        // result points to -1 or back to the group's logigramme.
                        LogigrammeProcessor.ProcessResult processResult = vf_LogigrammeProcessor.ProcessRow(vf_Row);

                        // Gestion des paires de logigramme
                        while (processResult.IdProchainLogigramme != -1 && processResult.IdProchainLogigramme != kvp.Key)
                        {
                            //Chargement du logigramme
                            int prochainIdLogigramme = processResult.IdProchainLogigramme;
                            // Each hop builds a processor from the preloaded tables. The info text
                            // is replaced by a link line naming the last logigramme reached.
                            LogigrammeProcessor vf_LogigrammeProcessorSuivant = new LogigrammeProcessor(vf_dicLogigrammeItems[prochainIdLogigramme], vf_dicLogigrammeConnections[prochainIdLogigramme], bandedGridViewDonnees, vf_SpectreUtils);
                            processResult = vf_LogigrammeProcessorSuivant.ProcessRow(vf_Row);

                            DataRow[] logigrammerow = vf_dtLogigrammeDechets.Select("id=" + prochainIdLogigramme.ToString());
                            if (logigrammerow.Length == 1)
                            {
                                vf_infos_par_defaut = "Lien vers logigramme \"" + logigrammerow[0]["description"]?.ToString() + "\"\n";
                            }
                        }

                        //Récupération des infos suivant le traitement
                        if (processResult.IdConteneur != -1)
                        {
                            // Rows.IndexOf gives the key used to write the result back after the
                            // loop.
                            vf_dicResultIdColis.TryAdd(vc_dtInventairePhysique.Rows.IndexOf(vf_Row), processResult.IdConteneur);

                            // Item2 == false on any traversed item means a default path was taken,
                            // and the justification records it.
                            vf_infos_par_defaut += processResult.ListeLogigrammeItemTraites.Where(x => x.Value.Item2 == false).Count() == 0 ?
                                                       "Colis identifié suite au parcours du logigramme" :
                                                       "Colis identifié, mais certains tests du logigramme n'ont pas été réalisés (au moins un chemin par défaut a été choisi)";
                        }
                        else
                        {
                            vf_dicResultIdColis.TryAdd(vc_dtInventairePhysique.Rows.IndexOf(vf_Row), -1);
                            vf_infos_par_defaut += "Aucun colis identifié suite au parcours du logigramme";
                        }

                        // Comments on special cases are appended after a [..] marker.
                        if (processResult.CommentairesCasParticuliers != string.Empty)
                        {
                            vf_infos_par_defaut += "[..]\nCommentaires sur les cas particuliers : " + processResult.CommentairesCasParticuliers;
                        }
                        vf_dicResultInfosColis.TryAdd(vc_dtInventairePhysique.Rows.IndexOf(vf_Row), vf_infos_par_defaut);
                    });

                    // Affecte les résultats directement dans vc_dtInventairePhysique
                    foreach (KeyValuePair<int, int> kvpIdColis in vf_dicResultIdColis)
                    {
                        // A container id of -1 is stored as DBNull.
                        vc_dtInventairePhysique.Rows[kvpIdColis.Key][DIMCol.CYRETOR_id_conteneur] = kvpIdColis.Value != -1 ? kvpIdColis.Value : DBNull.Value;
                    }
                    foreach (KeyValuePair<int, string> kvpInfosConteneur in vf_dicResultInfosColis)
                    {
                        vc_dtInventairePhysique.Rows[kvpInfosConteneur.Key][DIMCol.CYRETOR_infos_conteneur] = kvpInfosConteneur.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        /// <summary>
        /// supprimer les données calculées en base pour les équipements modifiés par l'utilisateur
        /// </summary>
        /// <param name="va_I_ListeIdEquipements">Liste des id à mettre à jour</param>
        void ResetDonneesCalculees(List<int> va_I_ListeIdEquipements)
        {
            // Clears the six computed columns in the database for the listed ids, then the same
            // cells in the grid.
            Donnees.clsRequetesInventairesPhysiques.SupprimerDonneeEquipements(va_I_ListeIdEquipements, DIMCol.CYRETOR_id_precat);
            Donnees.clsRequetesInventairesPhysiques.SupprimerDonneeEquipements(va_I_ListeIdEquipements, DIMCol.CYRETOR_iras);
            Donnees.clsRequetesInventairesPhysiques.SupprimerDonneeEquipements(va_I_ListeIdEquipements, DIMCol.CYRETOR_infos_precat);
            Donnees.clsRequetesInventairesPhysiques.SupprimerDonneeEquipements(va_I_ListeIdEquipements, DIMCol.CYRETOR_id_exutoire);
            Donnees.clsRequetesInventairesPhysiques.SupprimerDonneeEquipements(va_I_ListeIdEquipements, DIMCol.CYRETOR_id_conteneur);
            Donnees.clsRequetesInventairesPhysiques.SupprimerDonneeEquipements(va_I_ListeIdEquipements, DIMCol.CYRETOR_infos_conteneur);

            bandedGridViewDonnees.BeginDataUpdate();
            // Walks the view's rows by handle; GetDataRow maps each one back to its table row so
            // the id can be tested.
            for (int i = 0; i < bandedGridViewDonnees.RowCount; i++)
            {
                DataRow vf_DataRow = bandedGridViewDonnees.GetDataRow(i);
                if (va_I_ListeIdEquipements.Contains((int)vf_DataRow["id"]))
                {
                    bandedGridViewDonnees.SetRowCellValue(i, DIMCol.CYRETOR_id_precat, DBNull.Value);
                    bandedGridViewDonnees.SetRowCellValue(i, DIMCol.CYRETOR_iras, DBNull.Value);
                    bandedGridViewDonnees.SetRowCellValue(i, DIMCol.CYRETOR_infos_precat, DBNull.Value);
                    bandedGridViewDonnees.SetRowCellValue(i, DIMCol.CYRETOR_id_exutoire, DBNull.Value);
                    bandedGridViewDonnees.SetRowCellValue(i, DIMCol.CYRETOR_id_conteneur, DBNull.Value);
                    bandedGridViewDonnees.SetRowCellValue(i, DIMCol.CYRETOR_infos_conteneur, DBNull.Value);
                }
            }
            bandedGridViewDonnees.EndDataUpdate();
        }

        /// <summary>
        /// Afficher le chemin suivi dans le logigramme pour déterminer le conteneur
        /// </summary>
        /// <param name="va_I_RowIndex">index de la lignes sélectionnée dans la grille</param>
        void AfficherCheminLogigramme(int va_I_RowIndex)
        {
            // The index comes from cmdViewLogigrammeDechet_Click and addresses
            // vc_dtInventairePhysique directly.
            DataRow row = vc_dtInventairePhysique.Rows[va_I_RowIndex];
            
            //Récupération du logigramme par défaut
            DataTable dtLogigramme = clsRequetesInventairesDechets.ChargerLogigrammeDechet(-1);
            
            //Traitement du packaging
            SpectreUtils vf_SpectreUtils = new SpectreUtils();
            
            // Nothing is shown until packaging has set an exutoire for the row.
            if (row != null && row[DIMCol.CYRETOR_id_exutoire] != DBNull.Value)
            {
                DataRow[] rows = dtLogigramme.Select("id_exutoire=" + ((int)row[DIMCol.CYRETOR_id_exutoire]).ToString() + " AND actif=true");
                if (rows.Length == 1)
                {
                    //Création d'une liste des logigrammes + texte associé à l'onglet contenant ce logigramme
                    Dictionary<ucLogigrammeDechet, string> dicLogigrammeAssocInfos = new Dictionary<ucLogigrammeDechet, string>();

                    //Variable pour la gestion des paires de log
                    string vf_infos_par_defaut = string.Empty;
                    
                    //Chargement logigramme
                    int idLogigramme = (int)rows[0]["id"];
                    // The starting id is kept so the link loop stops when a link leads back to it.
                    int idLogigrammeInitial = idLogigramme;
                    LogigrammeProcessor vf_LogigrammeProcessor = new LogigrammeProcessor(clsRequetesInventairesDechets.ChargerLogigrammeDechetItems(idLogigramme), 
                                                                                         clsRequetesInventairesDechets.ChargerLogigrammeDechetConnections(idLogigramme), bandedGridViewDonnees, vf_SpectreUtils);
                    
                    // The path is recomputed by running the row through the logigramme again;
                    // TraiteColisage stores only the container and its justification.
                    LogigrammeProcessor.ProcessResult processResult = vf_LogigrammeProcessor.ProcessRow(row);

                    ucLogigrammeDechet vf_LogigrammeDechet = new ucLogigrammeDechet();
                    vf_LogigrammeDechet.Dock = DockStyle.Fill;
                    // Each logigramme control is loaded, given the traversed items through
                    // AfficherChemin, and set to read-only.
                    vf_LogigrammeDechet.ChargerLogigramme(idLogigramme);
                    vf_LogigrammeDechet.AfficherChemin(processResult.ListeLogigrammeItemTraites);
                    vf_LogigrammeDechet.SetReadOnly(true);

                    DataRow[] rowslogigramme_parpaire = dtLogigramme.Select("id=" + idLogigramme.ToString());
                    if (rowslogigramme_parpaire.Length == 1)
                    {
                        vf_infos_par_defaut = "Lien vers logigramme \"" + rowslogigramme_parpaire[0]["description"]?.ToString() + "\"\n";
                    }

                    dicLogigrammeAssocInfos.Add(vf_LogigrammeDechet, vf_infos_par_defaut);

                    // Gestion des paires de logigramme
                    //si on tombe dans une paire on réitère, pour afficher toute les tab de logigramme parcouru
                    while (processResult.IdProchainLogigramme != -1 && processResult.IdProchainLogigramme != idLogigrammeInitial)
                    {
                        //Chargement du logigramme
                        int prochainIdLogigramme = processResult.IdProchainLogigramme;
                        // Uses the same stopping rule as TraiteColisage, but each linked
                        // logigramme is loaded from the database and gets its own tab.
                        idLogigramme = prochainIdLogigramme;
                        vf_LogigrammeProcessor = new LogigrammeProcessor(clsRequetesInventairesDechets.ChargerLogigrammeDechetItems(prochainIdLogigramme),
                                                                         clsRequetesInventairesDechets.ChargerLogigrammeDechetConnections(prochainIdLogigramme),
                                                                         bandedGridViewDonnees, vf_SpectreUtils);

                        processResult = vf_LogigrammeProcessor.ProcessRow(row);

                        vf_LogigrammeDechet = new ucLogigrammeDechet();
                        vf_LogigrammeDechet.Dock = DockStyle.Fill;
                        vf_LogigrammeDechet.ChargerLogigramme(prochainIdLogigramme);
                        vf_LogigrammeDechet.AfficherChemin(processResult.ListeLogigrammeItemTraites);
                        vf_LogigrammeDechet.SetReadOnly(true);

                        vf_infos_par_defaut = string.Empty;
                        rowslogigramme_parpaire = dtLogigramme.Select("id=" + prochainIdLogigramme.ToString());
                        if (rowslogigramme_parpaire.Length == 1)
                        {
                            vf_infos_par_defaut = "Lien vers logigramme \"" + rowslogigramme_parpaire[0]["description"]?.ToString() + "\"\n";
                        }

                        dicLogigrammeAssocInfos.Add(vf_LogigrammeDechet, vf_infos_par_defaut);
                    }

                    // Créer un TabControl pour contenir tous les logigrammes et les afficher dans un même onglet
                    XtraTabControl vf_tabControl = new XtraTabControl();
                    // Each tab is titled with its link line. A logigramme without a single
                    // matching description gets an empty title.
                    vf_tabControl.Dock = DockStyle.Fill;

                    foreach (KeyValuePair<ucLogigrammeDechet, string> kvp in dicLogigrammeAssocInfos)
                    {
                        XtraTabPage vf_tabPage = new XtraTabPage();
                        vf_tabPage.Text = kvp.Value;
                        vf_tabPage.Controls.Add(kvp.Key);
                        vf_tabControl.TabPages.Add(vf_tabPage);
                    }

                    // Créer une nouvelle fenêtre pour afficher le TabControl
                    Form vf_windows = new Form();
                    // A plain, maximised, modal window owned by this form holds the tabs.
                    vf_windows.Owner = this;
                    vf_windows.WindowState = FormWindowState.Maximized;
                    vf_windows.Controls.Add(vf_tabControl);
                    vf_windows.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Identifier les lignes invalides selon les critères de complétude de la trame
        /// </summary>
        void IdentifierLignesInvalides()
        {
            // Required fields: a row is invalid when any of them is DBNull.
            List<string> vf_ColonnesVerif = new List<string>()
            {
                DIMCol.CYRETOR_tranche,
                DIMCol.GENERAL_FAMILLE_EQT,
                DIMCol.CYRETOR_id_affaire,
                DIMCol.CYRETOR_id_precat,
                DIMCol.CYRETOR_id_nature,
                DIMCol.CYRETOR_id_sous_nature,
                DIMCol.CYRETOR_id_conteneur,
                DIMCol.PHYSIQUE_MASSE
            };
            vc_ListeLignesInvalides.Clear();

            // Only rows present in the view are checked, and entries are keyed by data-source
            // index. For example, a row at index 4 lacking container and mass yields 4 ->
            // [CYRETOR_id_conteneur, PHYSIQUE_MASSE].
            for (int i = 0; i < bandedGridViewDonnees.RowCount; i++)
            {
                foreach (string vf_Colonne in vf_ColonnesVerif)
                {
                    if (bandedGridViewDonnees.GetRowCellValue(i, vf_Colonne) == DBNull.Value)
                    {
                        int vf_RowIndex = bandedGridViewDonnees.GetDataSourceRowIndex(i);
                        if (!vc_ListeLignesInvalides.ContainsKey(vf_RowIndex))
                        {
                            vc_ListeLignesInvalides.Add(vf_RowIndex, new List<string>());
                        }
                        vc_ListeLignesInvalides[vf_RowIndex].Add(vf_Colonne);
                    }
                }
            }
        }

        #region Code VS généré

        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds toolTipController1, before the base
            // form is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Code généré par le Concepteur Windows Form

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGestionInventairesPhysiques));
            tlpPrincipal = new TableLayoutPanel();
            lblTitre = new Label();
            pctIcone = new PictureBox();
            grdDonnees = new DevExpress.XtraGrid.GridControl();
            bandedGridViewDonnees = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            tlpActions = new TableLayoutPanel();
            grbPrecat = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            cmdPrecat = new DevExpress.XtraEditors.SimpleButton();
            cmdViewLogigrammeDechet = new DevExpress.XtraEditors.SimpleButton();
            cmdImporterFichier = new Button();
            grpFiltres = new GroupBox();
            lookUpFiltreSite = new DevExpress.XtraEditors.LookUpEdit();
            lblFiltreSite = new Label();
            grbEdition = new GroupBox();
            tlpBoutonsActions = new TableLayoutPanel();
            cmdSelectAffaireTechnique = new DevExpress.XtraEditors.SimpleButton();
            cmdNatureSousNature = new DevExpress.XtraEditors.SimpleButton();
            cmdSelectSpectreDIM = new DevExpress.XtraEditors.SimpleButton();
            cmdSelectElementsChimiques = new DevExpress.XtraEditors.SimpleButton();
            cmdExcel = new DevExpress.XtraEditors.SimpleButton();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pctIcone).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDonnees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bandedGridViewDonnees).BeginInit();
            tlpActions.SuspendLayout();
            grbPrecat.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            grpFiltres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpFiltreSite.Properties).BeginInit();
            grbEdition.SuspendLayout();
            tlpBoutonsActions.SuspendLayout();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpPrincipal.ColumnCount = 5;
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 350F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tlpPrincipal.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 96F));
            tlpPrincipal.Controls.Add(lblTitre, 1, 0);
            tlpPrincipal.Controls.Add(pctIcone, 0, 0);
            tlpPrincipal.Controls.Add(grdDonnees, 0, 2);
            tlpPrincipal.Controls.Add(tlpActions, 0, 1);
            tlpPrincipal.Location = new System.Drawing.Point(14, 14);
            tlpPrincipal.Margin = new Padding(4, 3, 4, 3);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 4;
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 69F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 115F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tlpPrincipal.RowStyles.Add(new RowStyle(SizeType.Absolute, 23F));
            tlpPrincipal.Size = new System.Drawing.Size(1372, 752);
            tlpPrincipal.TabIndex = 0;
            // 
            // lblTitre
            // 
            lblTitre.Anchor = AnchorStyles.Left;
            lblTitre.AutoSize = true;
            tlpPrincipal.SetColumnSpan(lblTitre, 2);
            lblTitre.Font = new System.Drawing.Font("Calibri", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblTitre.Location = new System.Drawing.Point(74, 15);
            lblTitre.Margin = new Padding(4, 0, 4, 0);
            lblTitre.Name = "lblTitre";
            lblTitre.Size = new System.Drawing.Size(300, 38);
            lblTitre.TabIndex = 47;
            lblTitre.Tag = "Titre";
            lblTitre.Text = "Inventaires Physiques";
            // 
            // pctIcone
            // 
            pctIcone.BackgroundImageLayout = ImageLayout.Zoom;
            pctIcone.Dock = DockStyle.Fill;
            pctIcone.Image = (System.Drawing.Image)resources.GetObject("pctIcone.Image");
            pctIcone.Location = new System.Drawing.Point(4, 3);
            pctIcone.Margin = new Padding(4, 3, 4, 3);
            pctIcone.Name = "pctIcone";
            pctIcone.Size = new System.Drawing.Size(62, 63);
            pctIcone.SizeMode = PictureBoxSizeMode.CenterImage;
            pctIcone.TabIndex = 48;
            pctIcone.TabStop = false;
            // 
            // grdDonnees
            // 
            grdDonnees.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpPrincipal.SetColumnSpan(grdDonnees, 5);
            // 
            // 
            // 
            grdDonnees.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            grdDonnees.EmbeddedNavigator.ButtonClick += grdDonnees_EmbeddedNavigator_ButtonClick;
            grdDonnees.Location = new System.Drawing.Point(4, 187);
            grdDonnees.MainView = bandedGridViewDonnees;
            grdDonnees.Margin = new Padding(4, 3, 4, 3);
            grdDonnees.Name = "grdDonnees";
            tlpPrincipal.SetRowSpan(grdDonnees, 2);
            grdDonnees.Size = new System.Drawing.Size(1364, 562);
            grdDonnees.TabIndex = 50;
            grdDonnees.ToolTipController = toolTipController1;
            grdDonnees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { bandedGridViewDonnees });
            // 
            // bandedGridViewDonnees
            // 
            bandedGridViewDonnees.DetailHeight = 404;
            bandedGridViewDonnees.GridControl = grdDonnees;
            bandedGridViewDonnees.Name = "bandedGridViewDonnees";
            bandedGridViewDonnees.OptionsEditForm.PopupEditFormWidth = 933;
            bandedGridViewDonnees.OptionsSelection.MultiSelect = true;
            bandedGridViewDonnees.OptionsView.ColumnAutoWidth = false;
            bandedGridViewDonnees.OptionsView.FilterCriteriaDisplayStyle = DevExpress.XtraEditors.FilterCriteriaDisplayStyle.Text;
            bandedGridViewDonnees.OptionsView.ShowAutoFilterRow = true;
            bandedGridViewDonnees.RowCellStyle += bandedGridViewDonnees_RowCellStyle;
            // 
            // toolTipController1
            // 
            toolTipController1.GetActiveObjectInfo += toolTipController1_GetActiveObjectInfo;
            // 
            // tlpActions
            // 
            tlpActions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tlpActions.ColumnCount = 4;
            tlpPrincipal.SetColumnSpan(tlpActions, 5);
            tlpActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 385F));
            tlpActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 366F));
            tlpActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 163F));
            tlpActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 450F));
            tlpActions.Controls.Add(grbPrecat, 2, 0);
            tlpActions.Controls.Add(cmdImporterFichier, 3, 0);
            tlpActions.Controls.Add(grpFiltres, 0, 0);
            tlpActions.Controls.Add(grbEdition, 1, 0);
            tlpActions.Location = new System.Drawing.Point(4, 72);
            tlpActions.Margin = new Padding(4, 3, 4, 3);
            tlpActions.Name = "tlpActions";
            tlpActions.RowCount = 1;
            tlpActions.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpActions.Size = new System.Drawing.Size(1364, 109);
            tlpActions.TabIndex = 51;
            // 
            // grbPrecat
            // 
            grbPrecat.Anchor = AnchorStyles.None;
            grbPrecat.Controls.Add(tableLayoutPanel1);
            grbPrecat.Location = new System.Drawing.Point(755, 3);
            grbPrecat.Margin = new Padding(4, 3, 4, 3);
            grbPrecat.Name = "grbPrecat";
            grbPrecat.Padding = new Padding(4, 3, 4, 3);
            grbPrecat.Size = new System.Drawing.Size(155, 102);
            grbPrecat.TabIndex = 5;
            grbPrecat.TabStop = false;
            grbPrecat.Text = "Précatégorisation";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 72F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 23F));
            tableLayoutPanel1.Controls.Add(cmdPrecat, 0, 0);
            tableLayoutPanel1.Controls.Add(cmdViewLogigrammeDechet, 1, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(7, 20);
            tableLayoutPanel1.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(141, 75);
            tableLayoutPanel1.TabIndex = 52;
            // 
            // cmdPrecat
            // 
            cmdPrecat.Anchor = AnchorStyles.Left;
            cmdPrecat.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdPrecat.ImageOptions.Image");
            cmdPrecat.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdPrecat.Location = new System.Drawing.Point(4, 8);
            cmdPrecat.Margin = new Padding(4, 3, 4, 3);
            cmdPrecat.Name = "cmdPrecat";
            cmdPrecat.Size = new System.Drawing.Size(58, 58);
            cmdPrecat.TabIndex = 57;
            cmdPrecat.ToolTip = "Précatégoriser les équipements (typologie) et sélectionne l\'exutoire et le colisage en conséquence";
            cmdPrecat.Click += cmdPrecat_Click;
            // 
            // cmdViewLogigrammeDechet
            // 
            cmdViewLogigrammeDechet.Anchor = AnchorStyles.None;
            cmdViewLogigrammeDechet.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdViewLogigrammeDechet.ImageOptions.Image");
            cmdViewLogigrammeDechet.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdViewLogigrammeDechet.Location = new System.Drawing.Point(77, 8);
            cmdViewLogigrammeDechet.Margin = new Padding(4, 3, 4, 3);
            cmdViewLogigrammeDechet.Name = "cmdViewLogigrammeDechet";
            cmdViewLogigrammeDechet.Size = new System.Drawing.Size(58, 58);
            cmdViewLogigrammeDechet.TabIndex = 55;
            cmdViewLogigrammeDechet.ToolTip = "Visualiser la logique de colisage";
            cmdViewLogigrammeDechet.Click += cmdViewLogigrammeDechet_Click;
            // 
            // cmdImporterFichier
            // 
            cmdImporterFichier.Anchor = AnchorStyles.Right;
            cmdImporterFichier.AutoSize = true;
            cmdImporterFichier.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            cmdImporterFichier.BackColor = Color.DodgerBlue;
            cmdImporterFichier.Cursor = Cursors.Hand;
            cmdImporterFichier.FlatAppearance.BorderColor = SystemColors.InactiveBorder;
            cmdImporterFichier.FlatAppearance.BorderSize = 3;
            cmdImporterFichier.FlatAppearance.MouseDownBackColor = Color.SteelBlue;
            cmdImporterFichier.FlatAppearance.MouseOverBackColor = Color.DeepSkyBlue;
            cmdImporterFichier.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            cmdImporterFichier.ForeColor = Color.White;
            cmdImporterFichier.Image = (System.Drawing.Image)resources.GetObject("cmdImporterFichier.Image");
            cmdImporterFichier.ImageAlign = ContentAlignment.MiddleLeft;
            cmdImporterFichier.ImeMode = ImeMode.NoControl;
            cmdImporterFichier.Location = new System.Drawing.Point(1068, 23);
            cmdImporterFichier.Margin = new Padding(4, 3, 4, 3);
            cmdImporterFichier.MinimumSize = new System.Drawing.Size(292, 62);
            cmdImporterFichier.Name = "cmdImporterFichier";
            cmdImporterFichier.Size = new System.Drawing.Size(292, 62);
            cmdImporterFichier.TabIndex = 3;
            cmdImporterFichier.Text = "Importer des données DIM";
            cmdImporterFichier.TextAlign = ContentAlignment.MiddleRight;
            cmdImporterFichier.TextImageRelation = TextImageRelation.ImageBeforeText;
            cmdImporterFichier.UseVisualStyleBackColor = false;
            cmdImporterFichier.Click += cmdImporterFichier_Click;
            // 
            // grpFiltres
            // 
            grpFiltres.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpFiltres.Controls.Add(lookUpFiltreSite);
            grpFiltres.Controls.Add(lblFiltreSite);
            grpFiltres.Location = new System.Drawing.Point(4, 3);
            grpFiltres.Margin = new Padding(4, 3, 4, 3);
            grpFiltres.Name = "grpFiltres";
            grpFiltres.Padding = new Padding(4, 3, 4, 3);
            grpFiltres.Size = new System.Drawing.Size(377, 103);
            grpFiltres.TabIndex = 2;
            grpFiltres.TabStop = false;
            grpFiltres.Text = "Filtres";
            // 
            // lookUpFiltreSite
            // 
            lookUpFiltreSite.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            lookUpFiltreSite.Location = new System.Drawing.Point(50, 44);
            lookUpFiltreSite.Margin = new Padding(4, 3, 4, 3);
            lookUpFiltreSite.Name = "lookUpFiltreSite";
            lookUpFiltreSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lookUpFiltreSite.Properties.NullText = "";
            lookUpFiltreSite.Size = new System.Drawing.Size(320, 20);
            lookUpFiltreSite.TabIndex = 1;
            lookUpFiltreSite.EditValueChanged += lookUpFiltreSite_EditValueChanged;
            // 
            // lblFiltreSite
            // 
            lblFiltreSite.AutoSize = true;
            lblFiltreSite.Location = new System.Drawing.Point(7, 47);
            lblFiltreSite.Margin = new Padding(4, 0, 4, 0);
            lblFiltreSite.Name = "lblFiltreSite";
            lblFiltreSite.Size = new System.Drawing.Size(32, 15);
            lblFiltreSite.TabIndex = 0;
            lblFiltreSite.Text = "Site :";
            // 
            // grbEdition
            // 
            grbEdition.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grbEdition.Controls.Add(tlpBoutonsActions);
            grbEdition.Location = new System.Drawing.Point(389, 3);
            grbEdition.Margin = new Padding(4, 3, 4, 3);
            grbEdition.Name = "grbEdition";
            grbEdition.Padding = new Padding(4, 3, 4, 3);
            grbEdition.Size = new System.Drawing.Size(358, 103);
            grbEdition.TabIndex = 4;
            grbEdition.TabStop = false;
            grbEdition.Text = "Edition";
            // 
            // tlpBoutonsActions
            // 
            tlpBoutonsActions.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            tlpBoutonsActions.ColumnCount = 5;
            tlpBoutonsActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpBoutonsActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpBoutonsActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpBoutonsActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpBoutonsActions.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70F));
            tlpBoutonsActions.Controls.Add(cmdSelectAffaireTechnique, 0, 0);
            tlpBoutonsActions.Controls.Add(cmdNatureSousNature, 1, 0);
            tlpBoutonsActions.Controls.Add(cmdSelectSpectreDIM, 2, 0);
            tlpBoutonsActions.Controls.Add(cmdSelectElementsChimiques, 3, 0);
            tlpBoutonsActions.Controls.Add(cmdExcel, 4, 0);
            tlpBoutonsActions.Location = new System.Drawing.Point(7, 20);
            tlpBoutonsActions.Margin = new Padding(4, 3, 4, 3);
            tlpBoutonsActions.Name = "tlpBoutonsActions";
            tlpBoutonsActions.RowCount = 1;
            tlpBoutonsActions.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpBoutonsActions.Size = new System.Drawing.Size(344, 75);
            tlpBoutonsActions.TabIndex = 52;
            // 
            // cmdSelectAffaireTechnique
            // 
            cmdSelectAffaireTechnique.Anchor = AnchorStyles.Left;
            cmdSelectAffaireTechnique.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdSelectAffaireTechnique.ImageOptions.Image");
            cmdSelectAffaireTechnique.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdSelectAffaireTechnique.Location = new System.Drawing.Point(4, 8);
            cmdSelectAffaireTechnique.Margin = new Padding(4, 3, 4, 3);
            cmdSelectAffaireTechnique.Name = "cmdSelectAffaireTechnique";
            cmdSelectAffaireTechnique.Size = new System.Drawing.Size(58, 58);
            cmdSelectAffaireTechnique.TabIndex = 53;
            cmdSelectAffaireTechnique.ToolTip = "Associer une affaire technique à la sélection";
            cmdSelectAffaireTechnique.Click += cmdSelectAffaireTechnique_Click;
            // 
            // cmdNatureSousNature
            // 
            cmdNatureSousNature.Anchor = AnchorStyles.Left;
            cmdNatureSousNature.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdNatureSousNature.ImageOptions.Image");
            cmdNatureSousNature.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdNatureSousNature.Location = new System.Drawing.Point(74, 8);
            cmdNatureSousNature.Margin = new Padding(4, 3, 4, 3);
            cmdNatureSousNature.Name = "cmdNatureSousNature";
            cmdNatureSousNature.Size = new System.Drawing.Size(58, 58);
            cmdNatureSousNature.TabIndex = 53;
            cmdNatureSousNature.ToolTip = "Associer une nature/sous-nature à la sélection";
            cmdNatureSousNature.Click += cmdNatureSousNature_Click;
            // 
            // cmdSelectSpectreDIM
            // 
            cmdSelectSpectreDIM.Anchor = AnchorStyles.Left;
            cmdSelectSpectreDIM.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdSelectSpectreDIM.ImageOptions.Image");
            cmdSelectSpectreDIM.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdSelectSpectreDIM.Location = new System.Drawing.Point(144, 8);
            cmdSelectSpectreDIM.Margin = new Padding(4, 3, 4, 3);
            cmdSelectSpectreDIM.Name = "cmdSelectSpectreDIM";
            cmdSelectSpectreDIM.Size = new System.Drawing.Size(58, 58);
            cmdSelectSpectreDIM.TabIndex = 52;
            cmdSelectSpectreDIM.ToolTip = "Associer un spectre à la sélection";
            cmdSelectSpectreDIM.Click += cmdSelectSpectreDIM_Click;
            // 
            // cmdSelectElementsChimiques
            // 
            cmdSelectElementsChimiques.Anchor = AnchorStyles.Left;
            cmdSelectElementsChimiques.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdSelectElementsChimiques.ImageOptions.Image");
            cmdSelectElementsChimiques.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdSelectElementsChimiques.Location = new System.Drawing.Point(214, 8);
            cmdSelectElementsChimiques.Margin = new Padding(4, 3, 4, 3);
            cmdSelectElementsChimiques.Name = "cmdSelectElementsChimiques";
            cmdSelectElementsChimiques.Size = new System.Drawing.Size(58, 58);
            cmdSelectElementsChimiques.TabIndex = 58;
            cmdSelectElementsChimiques.ToolTip = "Associer une composition chimique à la sélection";
            cmdSelectElementsChimiques.Click += cmdSelectElementsChimiques_Click;
            // 
            // cmdExcel
            // 
            cmdExcel.Anchor = AnchorStyles.Left;
            cmdExcel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cmdExcel.ImageOptions.Image");
            cmdExcel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            cmdExcel.Location = new System.Drawing.Point(284, 8);
            cmdExcel.Margin = new Padding(4, 3, 4, 3);
            cmdExcel.Name = "cmdExcel";
            cmdExcel.Size = new System.Drawing.Size(58, 58);
            cmdExcel.TabIndex = 53;
            cmdExcel.ToolTip = "Exporter le contenu de la grille vers Excel";
            cmdExcel.Click += cmdExcel_Click;
            // 
            // frmGestionInventairesPhysiques
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1400, 780);
            ControlBox = false;
            Controls.Add(tlpPrincipal);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            Name = "frmGestionInventairesPhysiques";
            Text = "Inventaires Déchets";
            SizeChanged += frmGestionInventairesPhysiques_SizeChanged;
            tlpPrincipal.ResumeLayout(false);
            tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pctIcone).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdDonnees).EndInit();
            ((System.ComponentModel.ISupportInitialize)bandedGridViewDonnees).EndInit();
            tlpActions.ResumeLayout(false);
            tlpActions.PerformLayout();
            grbPrecat.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            grpFiltres.ResumeLayout(false);
            grpFiltres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpFiltreSite.Properties).EndInit();
            grbEdition.ResumeLayout(false);
            tlpBoutonsActions.ResumeLayout(false);
            ResumeLayout(false);

        }

        private TableLayoutPanel tlpPrincipal;
        private Label lblTitre;
        private PictureBox pctIcone;
        /// <summary>
        /// Grid bound to vc_dtInventairePhysique. It is shown through bandedGridViewDonnees, with
        /// multi-select and an auto-filter row.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdDonnees;
        private TableLayoutPanel tlpActions;
        private GroupBox grpFiltres;
        /// <summary>
        /// Site picker; its EditValueChanged event drives every load of the inventory.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpFiltreSite;
        private Label lblFiltreSite;
        private Button cmdImporterFichier;
        private GroupBox grbEdition;
        private TableLayoutPanel tlpBoutonsActions;
        private DevExpress.XtraEditors.SimpleButton cmdSelectSpectreDIM;
        private DevExpress.XtraEditors.SimpleButton cmdNatureSousNature;
        private DevExpress.XtraEditors.SimpleButton cmdExcel;
        private DevExpress.XtraEditors.SimpleButton cmdSelectAffaireTechnique;
        private DevExpress.XtraEditors.SimpleButton cmdViewLogigrammeDechet;
        private DevExpress.XtraEditors.SimpleButton cmdPrecat;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewDonnees;
        private DevExpress.XtraEditors.SimpleButton cmdSelectElementsChimiques;
        private GroupBox grbPrecat;
        private TableLayoutPanel tableLayoutPanel1;

        #endregion



        #endregion

       
    }
}
