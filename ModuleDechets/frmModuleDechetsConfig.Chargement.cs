/*
 * Builds and swaps the data grids of a waste-module configuration form, one grid per main tab or
 * per sub-panel page. When a main tab changes, xtraTabPrincipal_SelectedPageChanging first asks to
 * keep or drop pending grid edits and checks the flowchart control; only then does it store the
 * new tab in vc_TabCourant and call UpdateCurrentTabPage. UpdateCurrentTabPage applies screen
 * rights, picks vc_GrilleCourante from the tab name and sub-page, and calls ChargerDonnees.
 * ChargerDonnees fills the grid's lookup editors, builds vc_DataSet as a clsDataConfigChronique
 * for a numeric code, and binds its DtSource. The conditioning-rules tab instead waits for a site
 * in cboSite, and closing the form re-checks vc_DataSet for unsaved changes.
 */
using DevExpress.Data;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Donnees;
using Dictionnaire;
using IHM_Communs;
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Communs;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;

namespace ModuleDechets
{
    #region Formulaire de Configuration de l'GaltanexWasteApp_1_0_LDev

    public partial class frmModuleDechetsConfig : Form
    {
        //==================================================================================
        #region Chargement des données

        private void ChargerDonnees()
        {
            // Every failure in this method, from a query, a missing row or a binding, ends in
            // OutilsIHM.TraiteException instead of reaching the event handler that called
            // UpdateCurrentTabPage.
            try
            {
                // Unbinding comes first, so if any later step throws, the grid is left empty
                // rather than showing the table of the previously displayed tab.
                vc_GrilleCourante.DataSource = null;

                // The case labels are designer control names and must match those in
                // UpdateCurrentTabPage exactly. A name with no case here, or a sub-page that
                // matches no branch, reaches the binding below with whatever vc_DataSet already
                // holds.
                switch (vc_TabCourant.Name)
                {
                    // The format lookup is rebuilt on each visit whichever column sub-page is
                    // shown; only the dataset code depends on panelAttributs.
                    case "xtraTabPageColonnes":
                        {
                            //Source de données listes colonne colonnes 
                            ChargerRepositoryColonnes();

                            // The sub-page test must agree with the one in UpdateCurrentTabPage,
                            // since that method has already chosen grdColonnesID or grdColonnesIP
                            // as the grid bound at the end.
                            if (panelAttributs.SelectedPage == pageColonnesID)
                            {
                                //Chargement de la liste colonnes ID
                                vc_DataSet = new clsDataConfigChronique(11); //11 -> Liste colonnes pour IDs
                            }
                            else if (panelAttributs.SelectedPage == pageColonnesIP)
                            {
                                //Chargement de la liste colonnes IDT
                                vc_DataSet = new clsDataConfigChronique(10); //10 -> Liste colonnes pour IDT
                            }
                            break;
                        }
                    // Each association sub-page loads only the lookup editors its own grid uses,
                    // then its own dataset code.
                    case "xtraTabPageAssoc":
                        {
                            // The lookups are configured before the dataset is created so the grid
                            // can turn stored ids into descriptions as soon as it is bound.
                            if (panelAssociations.SelectedPage == pageAssocSites)
                            {
                                //Source de données des lookupEdits de la grille d'associations des sites

                                OutilsIHM.ConfigRepoLookUpEdit(repoItemLOSites, clsRequetesConfig.ChargerSites(), "id", "description");
                                vc_DataSet = new clsDataConfigChronique(14); //14 -> Assoc Sites
                            }
                            else if (panelAssociations.SelectedPage == pageAssocLocaux)
                            {
                                //Source de données des lookupEdits de la grille d'associations des locaux

                                OutilsIHM.ConfigRepoLookUpEdit(repoItemLOLocaux, clsRequetesConfig.ChargerLocauxTousSites(), "id", "description");
                                vc_DataSet = new clsDataConfigChronique(15); //15 -> Assoc Locaux
                            }
                            else if (panelAssociations.SelectedPage == pageAssocExutoires)
                            {
                                //Source de données des lookupEdits de la grille d'associations des exutoires

                                OutilsIHM.ConfigRepoLookUpEdit(repoLUAssocExutoire, clsRequetesConfig.ChargerExutoires(), "id", "description");
                                vc_DataSet = new clsDataConfigChronique(16); //16 -> Assoc Exutoires                
                            }
                            else if (panelAssociations.SelectedPage == pageAssocDonneesWasteApp)
                            {
                                //Source de données des lookupEdits de la grille d'associations des données Waste App
                                OutilsIHM.ConfigRepoLookUpEdit(repoLUAssocWasteAppExutoire, clsRequetesConfig.ChargerExutoires(), "id", "description");
                                // The Waste App association grid needs three lookups: outlets,
                                // natures and sub-natures, each keyed on "id" and shown by
                                // "description".
                                OutilsIHM.ConfigRepoLookUpEdit(repoAssocWasteAppNature, Donnees.clsRequetesChronique.ChargerNatures(), "id", "description");
                                OutilsIHM.ConfigRepoLookUpEdit(repoLAssocWasteAppSousNature, Donnees.clsRequetesChronique.ChargerSousNatures(), "id", "description");
                                vc_DataSet = new clsDataConfigChronique(17); //17 -> Assoc Données Waste App                

                            }
                            break;
                        }
                    case "xtraTabPageNatures":
                        {
                            // Only the sub-nature and macro-nature pages need lookups; the natures
                            // page binds its dataset directly.
                            if (panelNatures.SelectedPage == pageNatures)
                            {
                                //Chargement des natures
                                vc_DataSet = new clsDataConfigChronique(0);
                            }
                            else if (panelNatures.SelectedPage == pageSousNatures)
                            {
                                //Source de données liste des natures pour la grille des sous natures
                                ChargerRepositorySousNature();

                                //Chargement des sous natures
                                vc_DataSet = new clsDataConfigChronique(1);
                            }
                            else if (panelNatures.SelectedPage == pageMacroNatures)
                            {
                                //Chargement des macro natures
                                ChargerRepositoryMacroNatures();

                                // The nature, macro-nature and sub-nature lookups built just above
                                // must exist before this dataset is bound.
                                vc_DataSet = new clsDataConfigChronique(132);
                            }

                            break;
                        }
                    case "xtraTabPageMateriaux":
                        {
                            //Source de données des listes pour la grille des matériaux
                            ChargerRepositoryMateriaux();

                            // Natures and sub-natures for the material grid are loaded just above,
                            // before the data.
                            vc_DataSet = new clsDataConfigChronique(2);//2 -> Matériaux

                            break;
                        }
                    case "xtraTabPageSpectresDIM":
                        {
                            //Source de données pour la grille des spectres DIM
                            ChargerRepositorySpectres();

                            //Chargement des spectres DIM
                            vc_DataSet = new clsDataConfigChronique(3);

                            break;
                        }
                    case "xtraTabPageComposChimiques":
                        {
                            //Source de données pour la grille des composés chimiques
                            ChargerRepositoryComposChimiques();

                            //Chargement des composés chimiques
                            vc_DataSet = new clsDataConfigChronique(4);

                            break;
                        }
                    // This tab, like the two after it, has no lookup editors to prepare, only a
                    // dataset.
                    case "xtraTabPageTypologieDechets":
                        {
                            //Chargement des types d'emballages
                            vc_DataSet = new clsDataConfigChronique(6); //6-> Types d'emballages

                            break;
                        }
                    case "xtraTabPageFilieres":
                        {
                            //Chargement des filières déchets
                            vc_DataSet = new clsDataConfigChronique(7); //7-> Filières Déchets

                            break;
                        }
                    case "xtraTabMaturiteIncertitude":
                        {
                            //Chargement Niveaux Maturités Incertitudes
                            vc_DataSet = new clsDataConfigChronique(9);

                            break;
                        }
                    case "xtraTabPageAlertesIDT":
                        {
                            //Source de données des lookupEdits de la grille d'alertes possibles sur les IDT
                            ChargerRepositoryCodeCouleurIDT();

                            vc_DataSet = new clsDataConfigChronique(12); //12 -> Alertes possibles sur les IDT

                            break;
                        }
                    case "xtraTabPageChoixExutoires":
                        {
                            //Source de données des lookupEdits de la grille de choix des exutoires
                           OutilsIHM.ConfigRepoLookUpEdit(repoLUNature, Donnees.clsRequetesChronique.ChargerNatures(), "id", "description");
                           OutilsIHM.ConfigRepoLookUpEdit(repoLUSousNature, Donnees.clsRequetesChronique.ChargerSousNatures(), "id", "description");
                           OutilsIHM.ConfigRepoLookUpEdit(repoLUExutoire, Donnees.clsRequetesChronique.ChargerFilieresDechet(), "id", "description");
                           
                            //Chargement des données de la grille des choix d'exutoires
                            vc_DataSet = new clsDataConfigChronique(18);

                            break;
                        }
                    case "xtraTabPageReglesOrientationFilierePourChroniques":
                        {
                            //Source de données des lookupEdits de la grille d'orientation des filières
                            int colId1 = (int)Donnees.clsRequetesChronique.ChargerColonnesInventaireDechets().Select("col_inventory='" + WasteCol.type + "'")[0]["id"];
                            // colId1, computed just above, is the id of the inventory column whose
                            // col_inventory equals WasteCol.type. If none exists, Select returns
                            // an empty array and [0] throws IndexOutOfRangeException, which the
                            // catch below handles.
                            OutilsIHM.ConfigRepoLookUpEdit(repoLUTypologie, Donnees.clsRequetesChronique.ChargerTypologiesDechet(), "id", "description");
                            // Keeps only the stored values that belong to that column. For
                            // example, with colId1 = 7 the filter is "id_column=7".
                            // CopyToDataTable throws InvalidOperationException when no row
                            // matches, so that column must have at least one value.
                            OutilsIHM.ConfigRepoLookUpEdit(repoLUType, (Donnees.clsRequetesChronique.ChargerDataColonnesInventaireDechets().Select("id_column=" +colId1.ToString())).CopyToDataTable(), "id", "valeur");
                            OutilsIHM.ConfigRepoLookUpEdit(repoLUExutoire2, Donnees.clsRequetesChronique.ChargerFilieresDechet(), "id", "description");
                            OutilsIHM.ConfigRepoLookUpEdit(repoLUNature2, Donnees.clsRequetesChronique.ChargerNatures(), "id", "description");

                            //Chargement des règles d'orientation des filières
                            vc_DataSet = new clsDataConfigChronique(19);
                            
                            break;
                        }
                    // For the rules tab only the site combo and the packaging lookups are prepared
                    // here; cboSite_EditValueChanged binds the grid once a site is picked.
                    case "xtraTabPageReglesConditionnement":
                        {
                            //Source de données des grilles
                            ChargerRepositoryRegles();

                            //Les données sont chargées à la sélection du site
                            vc_DataSet = null;
                            // Returning skips the binding below. With vc_DataSet set to null, the
                            // unsaved-change checks on tab change and on close find nothing to
                            // confirm until a site is chosen.
                            return;
                        }

                }

                // The null-conditional operator binds null when no dataset was built.
                vc_GrilleCourante.DataSource = vc_DataSet?.DtSource;
                vc_GrilleCourante.UseEmbeddedNavigator = true;

                // Focus moves to the newly bound grid so the user can edit it at once.
                vc_GrilleCourante.Focus();
            }
            catch (Exception e)
            {
                OutilsIHM.TraiteException(e);
            }
        }

        #endregion
        //==================================================================================
        #region Gestion des volets

        //Fonction qui gère les changements de site sélectionné dans les volets des différentes grilles, ce dernier reste ainsi synchronisé pour passer d'une grille à l'autre en gardant le site sélectionné

        private void cboSite_EditValueChanged(object sender, EventArgs e)
        {            
            // A null value means the site selection was cleared, for instance by the reset in
            // ChargerRepositoryRegles, and leads to the else branch.
            if (cboSite.EditValue != null)
            {
                // The unboxing cast works only if the combo's "id" values are stored as Int32; any
                // other boxed type throws InvalidCastException, and this handler has no try block.
                vc_IdSiteSelectionne = (int)cboSite.EditValue;
                
                // The IDT lookups are reloaded for the new site before binding, so the rules grid
                // and the default-IDT editor list that site's IDTs.
                ChargerRepositoryIDTSite(vc_IdSiteSelectionne);
                
                // Unlike the other codes, code 5 also takes the site id, so the dataset holds only
                // the rules of the selected site.
                vc_DataSet = new clsDataConfigChronique(5, vc_IdSiteSelectionne); //5 -> Règles de conditionnement du site
                
                vc_GrilleCourante.DataSource = vc_DataSet.DtSource;
                vc_GrilleCourante.UseEmbeddedNavigator = true;
                vc_GrilleCourante.Focus();

                // This must run after ChargerRepositoryIDTSite, because it sets
                // lookUpIDTDefaut.EditValue against the data source that method has just replaced.
                ChargerInfosRegleDefautSite();
                // Both copy and transfer buttons use the same permission check.
                // cmdChangeRulesActivity is hidden when the selection is cleared but is never
                // shown here.
                cmdCopyRule.Visible = Global.FonctionAutorisee(2001041);
                cmdTransfertRules.Visible = Global.FonctionAutorisee(2001041);
            }
            else
            {
                cmdCopyRule.Visible = false;
                cmdTransfertRules.Visible = false;
                cmdChangeRulesActivity.Visible = false;
                
                // -1 stands for no site. The IDT lookups and the default-rule fields are reloaded
                // with it rather than keeping the previous site's values, while the grid and
                // vc_DataSet are left as they were.
                vc_IdSiteSelectionne = -1;
                ChargerRepositoryIDTSite(vc_IdSiteSelectionne);
                ChargerInfosRegleDefautSite();
            }
        }

        /// <summary>
        /// Loads the single default rule of vc_IdSiteSelectionne into vc_RowRegleDefaut and the two
        /// default editors, and sets vc_TypeActionRegleDefaut to say whether saving should update
        /// that row or insert a new one.
        /// </summary>
        private void ChargerInfosRegleDefautSite()
        {
            DataTable dt = clsRequetesChronique.ChargerRegleDefautSite(vc_IdSiteSelectionne);
            // Only exactly one row counts as an existing default. Zero rows, and also two or more,
            // lead to the insert branch.
            if (dt.Rows.Count == 1)
            {
                // The row stays attached to dt, so edits made through vc_RowRegleDefaut are
                // tracked as changes to an existing row.
                vc_RowRegleDefaut = dt.Rows[0];

                // Both casts throw InvalidCastException if id_colis or id_idt is DBNull in the
                // stored default rule.
                this.lookUpEmballageDefaut.EditValue = (int)vc_RowRegleDefaut["id_colis"];
                this.lookUpIDTDefaut.EditValue = (int)vc_RowRegleDefaut["id_idt"];      

                vc_TypeActionRegleDefaut = 2; //2 -> Modification
            }
            else
            {
                // NewRow takes dt's schema but the row is not added to dt.Rows, so it stays
                // detached until it is added elsewhere. Only id_site is filled here.
                vc_RowRegleDefaut = dt.NewRow();
                vc_RowRegleDefaut["id_site"] = vc_IdSiteSelectionne;

                this.lookUpEmballageDefaut.EditValue = null;
                this.lookUpIDTDefaut.EditValue = null;

                vc_TypeActionRegleDefaut = 1; //1 -> Ajout
            }
        }

        #endregion

        //==================================================================================
        #region Sous Natures

        private void ChargerRepositorySousNature()
        {
            // Natures become the lookup for the nature column of the sub-natures grid.
            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpEditNature, clsRequetesChronique.ChargerNatures(), "id", "description");
        }

        #endregion

        //==================================================================================
        #region Matériaux - Spectres DIM - Composés chimiques

        private void ChargerRepositoryMateriaux()
        {
            //Liste des natures
            repoLookUpEditNatureMateriaux.DataSource = clsRequetesChronique.ChargerNatures();
            // This lookup is set up by hand rather than through OutilsIHM.ConfigRepoLookUpEdit:
            // two sorted columns with a translated caption for the description.
            repoLookUpEditNatureMateriaux.ValueMember = "id";
            repoLookUpEditNatureMateriaux.DisplayMember = "description";
            repoLookUpEditNatureMateriaux.Columns.Clear();

            //Colonne id
            LookUpColumnInfo idCol1 = new LookUpColumnInfo { FieldName = "id", Caption = "Id", Width = 100, SortOrder = ColumnSortOrder.Ascending };
            repoLookUpEditNatureMateriaux.Columns.Add(idCol1);

            //Colonne description
            LookUpColumnInfo desCol1 = new LookUpColumnInfo { FieldName = "description", Caption = DictionnaireAppli.GetValeur("Lib_Name"), Width = 100, SortOrder = ColumnSortOrder.Ascending};
            repoLookUpEditNatureMateriaux.Columns.Add(desCol1);

            // The id column stays in the column list but is hidden, so the dropdown shows only the
            // description.
            repoLookUpEditNatureMateriaux.Columns["id"].Visible = false;

            //Liste des sous natures
            vc_dvSousNatureRepoSousNatureMateriaux = new DataView(clsRequetesChronique.ChargerSousNatures());
            // The sub-nature list is bound through a DataView stored in a field rather than the
            // table itself. A RowFilter set on that view narrows the list without another query.
            repoLookUpEditSousNatureMateriaux.DataSource = vc_dvSousNatureRepoSousNatureMateriaux;
            repoLookUpEditSousNatureMateriaux.ValueMember = "id";
            repoLookUpEditSousNatureMateriaux.DisplayMember = "description";
            repoLookUpEditSousNatureMateriaux.Columns.Clear();
            // The same two LookUpColumnInfo objects built for the nature lookup are added to this
            // second repository's column list.
            repoLookUpEditSousNatureMateriaux.Columns.Add(idCol1);
            repoLookUpEditSousNatureMateriaux.Columns.Add(desCol1);
            repoLookUpEditSousNatureMateriaux.Columns["id"].Visible = false;
        }

        /// <summary>
        /// Prepares the three lookups of the DIM spectra grid: sites and isotopes from the
        /// database, plus a fixed two-row table of activity units.
        /// </summary>
        private void ChargerRepositorySpectres()
        {
            //Récupération des listes de sites
            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpSites, clsRequetesConfig.ChargerSites(), "id", "description");

            //Récupération des listes d'isotopes
            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpIsotopes, Donnees.clsRequetesChantier.ChargerIsotopes(), "id", "description");

            //Liste unités d'activités
            DataTable dtUniteActivite = new DataTable();
            dtUniteActivite.Columns.Add("id", typeof(int));
            dtUniteActivite.Columns.Add("description", typeof(string));

            // Unit ids are fixed here, not read from the database. A stored 0 displays as Bq/g and
            // a stored 1 as Bq/cm².
            DataRow rowBqg = dtUniteActivite.NewRow();
            DataRow rowBqcm = dtUniteActivite.NewRow();

            rowBqg["id"] = 0;
            rowBqcm["id"] = 1;

            rowBqg["description"] = "Bq/g";
            rowBqcm["description"] = "Bq/cm²";

            dtUniteActivite.Rows.Add(rowBqg);
            dtUniteActivite.Rows.Add(rowBqcm);

            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpUniteActivite, dtUniteActivite, "id", "description");
        }

        /// <summary>
        /// Prepares the sites lookup and the element-name combo of the chemical compounds grid.
        /// </summary>
        private void ChargerRepositoryComposChimiques()
        {
            //Récupération des listes de sites
            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpSites2, clsRequetesConfig.ChargerSites(), "id", "description");

            //Liste des éléments chimiques
            foreach (string strElement in clsUtilsInventairePhysique.GetListElementsChimiques())
            {
                // Each element name from clsUtilsInventairePhysique becomes a plain combo item, so
                // the cell stores the text itself, not an id.
                repoComboBoxElements.Items.Add(strElement);
            }
        }

        #endregion

        //==================================================================================
        #region Gabarits gestion conditionnement

        private void ChargerRepositoryRegles()
        {
            // These column descriptors are built locally, so the site combo does not share them
            // with the lookups built in other methods.
            LookUpColumnInfo idCol1 = new LookUpColumnInfo { FieldName = "id", Caption = "Id", Width = 100, SortOrder = ColumnSortOrder.Ascending };
            LookUpColumnInfo desCol1 = new LookUpColumnInfo { FieldName = "description", Caption = DictionnaireAppli.GetValeur("Lib_Name"), Width = 100, SortOrder = ColumnSortOrder.Ascending };

            cboSite.Properties.DataSource = clsRequetesConfig.ChargerSites();
            cboSite.Properties.ValueMember = "id";
            cboSite.Properties.DisplayMember = "description";
            cboSite.Properties.Columns.Clear();
            cboSite.Properties.Columns.Add(idCol1);
            cboSite.Properties.Columns.Add(desCol1);
            cboSite.Properties.Columns["id"].Visible = false;

            // Clears any earlier site choice so that each visit to the tab starts with no site. If
            // a site was selected, this change goes through the else branch of
            // cboSite_EditValueChanged.
            cboSite.EditValue = null;

            // A single table instance in vc_dtColis feeds both the grid-lookup of the rules grid
            // and the default-packaging editor, so both offer the same containers.
            vc_dtColis = clsRequetesChronique.ChargerContainersEligibles();
            repoGridLookUpColisRegles.DataSource = vc_dtColis;
            repoGridLookUpColisRegles.ValueMember = "id";
            repoGridLookUpColisRegles.DisplayMember = "description";
            // The default-packaging editor gets only its data source, value member and display
            // member; no column list is set for it here.
            lookUpEmballageDefaut.Properties.DataSource = vc_dtColis;

            lookUpEmballageDefaut.Properties.ValueMember = "id";
            lookUpEmballageDefaut.Properties.DisplayMember = "description";
        }

        /// <summary>
        /// Loads the IDTs of one site into one table and binds it to both the rules grid's IDT
        /// lookup and the default-IDT editor. It is called with -1 when the site is cleared.
        /// </summary>
        private void ChargerRepositoryIDTSite(int va_I_IdSite)
        {
            DataTable dt = clsRequetesConfig.ChargerIDTSite(va_I_IdSite);
            repoLookUpEditIDT.DataSource = dt;
            repoLookUpEditIDT.ValueMember = "id";
            repoLookUpEditIDT.DisplayMember = "description";
            // Only the description caption is changed; the column list itself is neither cleared
            // nor rebuilt, so the "description" column must already exist on repoLookUpEditIDT.
            repoLookUpEditIDT.Columns["description"].Caption = DictionnaireAppli.GetValeur("Lib_Name");

            lookUpIDTDefaut.Properties.DataSource = dt;
            lookUpIDTDefaut.Properties.ValueMember = "id";
            lookUpIDTDefaut.Properties.DisplayMember = "description";
        }

        #endregion

        //==================================================================================
        #region Onglet Colonnes

        private void ChargerRepositoryColonnes()
        {
            // Two fresh column descriptors for the format lookup, built the same way as in the
            // other lookup setups.
            LookUpColumnInfo idCol = new LookUpColumnInfo { FieldName = "id", Caption = "Id", Width = 100, SortOrder = ColumnSortOrder.Ascending };
            LookUpColumnInfo desCol = new LookUpColumnInfo { FieldName = "description", Caption = DictionnaireAppli.GetValeur("Lib_Name"), Width = 100, SortOrder = ColumnSortOrder.Ascending };

            //Données des types de format
            DataTable dtFormatDonnees = new DataTable();
            // The data formats are a fixed in-memory table: 0 Texte, 1 Numérique, 2 Booléen, 3
            // Date. For example, a column stored with format 1 displays as Numérique.
            dtFormatDonnees.Columns.Add("id", typeof(int));
            dtFormatDonnees.Columns.Add("description", typeof(string));

            DataRow row1 = dtFormatDonnees.NewRow();
            row1["id"] = 0;
            row1["description"] = "Texte";
            dtFormatDonnees.Rows.Add(row1);

            DataRow row2 = dtFormatDonnees.NewRow();
            row2["id"] = 1;
            row2["description"] = "Numérique";
            dtFormatDonnees.Rows.Add(row2);

            DataRow row3 = dtFormatDonnees.NewRow();
            row3["id"] = 2;
            row3["description"] = "Booléen";
            dtFormatDonnees.Rows.Add(row3);

            DataRow row4 = dtFormatDonnees.NewRow();
            row4["id"] = 3;
            row4["description"] = "Date";
            dtFormatDonnees.Rows.Add(row4);

            repoLookUpFormatDonnees.DataSource = dtFormatDonnees;
            repoLookUpFormatDonnees.ValueMember = "id";
            repoLookUpFormatDonnees.DisplayMember = "description";
            repoLookUpFormatDonnees.Columns.Clear();
            repoLookUpFormatDonnees.Columns.Add(idCol);
            repoLookUpFormatDonnees.Columns.Add(desCol);
            repoLookUpFormatDonnees.Columns["description"].Caption = Dictionnaire.DictionnaireAppli.GetValeur("Lib_Name");
            // Hiding id leaves only the format names visible in the dropdown.
            repoLookUpFormatDonnees.Columns["id"].Visible = false;
        }

        #endregion

        //==================================================================================
        #region Onglet Alertes codes couleurs IDT

        private void ChargerRepositoryCodeCouleurIDT()
        {
            // The IDT alerts grid needs only a site lookup.
            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpSite, clsRequetesConfig.ChargerSites(), "id", "description");
        }

        #endregion

        //==================================================================================
        #region Macro Natures

        //Chargement sources de données et sélection par défaut pour la grille des macro natures
        private void ChargerRepositoryMacroNatures()
        {
            //Liste natures
            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpEditMacNatNatures, Donnees.clsRequetesChronique.ChargerNatures(), "id", "description");

            //Liste macro natures
            OutilsIHM.ConfigRepoLookUpEdit(repoLookUpEditMacNatMacroNat, Donnees.clsRequetesChronique.ChargerMacroNatures(), "id", "description");

            //Liste sous natures
            repoLookUpEditMacNatSousNatures.Columns.Clear();

            //Colonne id
            LookUpColumnInfo idCol1 = new LookUpColumnInfo { FieldName = "id", Caption = "Id", Width = 100, SortOrder = ColumnSortOrder.Ascending };

            //Colonne description
            LookUpColumnInfo desCol1 = new LookUpColumnInfo { FieldName = "description", Caption = DictionnaireAppli.GetValeur("Lib_Name"), Width = 100, SortOrder = ColumnSortOrder.Ascending };
            // The description column is added before id here, the reverse of the other lookups; id
            // is hidden further down.
            repoLookUpEditMacNatSousNatures.Columns.Add(desCol1);

            repoLookUpEditMacNatSousNatures.Columns.Add(idCol1);

            // As with the material grid, the sub-natures are bound through a DataView kept in a
            // field, whose RowFilter can narrow the list without another query.
            vc_dvSousNatureRepoMacNatSousNatures = new DataView(clsRequetesChronique.ChargerSousNatures());
            
            repoLookUpEditMacNatSousNatures.DataSource = vc_dvSousNatureRepoMacNatSousNatures;
            repoLookUpEditMacNatSousNatures.ValueMember = "id";
            repoLookUpEditMacNatSousNatures.DisplayMember = "description";
            repoLookUpEditMacNatSousNatures.Columns["id"].Visible = false;
        }

        #endregion

        //==================================================================================
        //Gestion boutons formulaire

        #region Boutons formulaire
        private void cmdFermer_Click(object sender, EventArgs e)
        {
            // Close goes through frmModuleDechetsConfig_FormClosing, which can still cancel it.
            this.Close();
        }

        #endregion

        //==================================================================================
        #region Gestion des événements

        private void frmModuleDechetsConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Alerte si des données ont été modifiées et que l'utilisateur veut fermer l'écran
            if (vc_DataSet?.DtSource.GetChanges() != null)
            {
                // Answering No keeps the form open and tells the MDI parent to stop its close
                // sequence.
                if (MessageBox.Show(DictionnaireAppli.GetValeur("Confirm_Exit_Screen_With_Modif"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    // Cancelling keeps the form and its pending edits. The return skips the
                    // flowchart check, so that control is not asked a second question.
                    e.Cancel = true;

                    // The type test is an exact match, so StopClose is called only when the MDI
                    // parent is exactly mdiModuleDechetsPrincipal.
                    if (MdiParent != null && MdiParent.GetType() == typeof(mdiModuleDechetsPrincipal))
                    {
                        ((mdiModuleDechetsPrincipal)MdiParent).StopClose();
                    }
                    return;
                }
            }

            // A flowchart control exists only after the first main-tab change. When it refuses to
            // close, the form closing is blocked the same way as for unsaved grid data.
            if (vc_ucLogigrammeDechet != null && !vc_ucLogigrammeDechet.ValiderFermetureLogigramme())
            {
                e.Cancel = true;

                if (MdiParent != null && MdiParent.GetType() == typeof(mdiModuleDechetsPrincipal))
                {
                    ((mdiModuleDechetsPrincipal)MdiParent).StopClose();
                }
            }
        }

        private void frmModuleDechetsConfig_SizeChanged(object sender, EventArgs e)
        {
            // The control box is removed on every size change, so the form never keeps its own
            // minimize, maximize or close buttons after a resize.
            this.ControlBox = false;
        }

        #endregion

        //==================================================================================
        #region Evénements tabulations

        private void xtraTabPrincipal_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // Collects both vetoes, unsaved grid data and the flowchart state, before deciding
            // whether the tab may change.
            bool blnAnnulation = false;

            //Validation des modifications de la grille affichée
            if (vc_DataSet != null && !OutilsIHM.ConfirmationFermetureEcran(vc_DataSet.DtSource, vc_DataSet.DtSourceOrigine))
            {
                // The flowchart step below still runs after this veto, so the user may get both
                // confirmations in one attempt.
                blnAnnulation = true;
            }

            //Si pas de problème liés aux modifications du logigramme, on recharge la liste des logigrammes dispos si erreur
            //pour bien prendre en compte le logigramme si la page de valide pas -> par contre on ne sait pas revenir sur le logigramme en cours
            if (vc_ucLogigrammeDechet == null)
            {

                

                // On the first main-tab change the flowchart control is created and docked into
                // pageInventairesDechets without any validation, whatever tab is being opened.
                vc_ucLogigrammeDechet = new ucLogigrammeDechet();
                vc_ucLogigrammeDechet.Dock = DockStyle.Fill;

                pageInventairesDechets.Controls.Add(vc_ucLogigrammeDechet);
            }
            else if (vc_ucLogigrammeDechet.ValiderFermetureLogigramme())
            {
                // When the flowchart agrees to close, its list is reloaded and its lookup
                // selection cleared, so the next visit starts without a flowchart selected.
                vc_ucLogigrammeDechet.ChargerLogigramme();
                vc_ucLogigrammeDechet.ClearLookUpLogigramme();
            }
            else
            {
                blnAnnulation = true;
            }

            if (blnAnnulation)
            {
                // Cancelling the change leaves vc_TabCourant and vc_GrilleCourante on the current
                // tab.
                e.Cancel = true;
                return;
            }

            // The handler runs before the page actually switches, so e.Page is the incoming tab.
            // Storing it first matters because UpdateCurrentTabPage and ChargerDonnees both switch
            // on vc_TabCourant.
            vc_TabCourant = e.Page;
            UpdateCurrentTabPage();
        }

        private void panelAssociations_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            // Any edit still open on the focused row of the site and local grids is discarded, so
            // it is neither committed nor counted by the change check below.
            gridViewAssocSites.CancelUpdateCurrentRow();
            gridViewAssocLocaux.CancelUpdateCurrentRow();

            //Validation du changement de volet de configuration pour les associations (sites, locaux, exutoires, DonneesApp)
            e.Cancel = vc_DataSet != null && !OutilsIHM.ConfirmationFermetureEcran(vc_DataSet.DtSource, vc_DataSet.DtSourceOrigine);

        }

        /// <summary>
        /// Runs after the sub-page has switched. vc_TabCourant is still the associations tab, so
        /// UpdateCurrentTabPage selects the new association grid and reloads it.
        /// </summary>
        private void panelAssociations_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            //Chargement des onglets de gestion des associations
            UpdateCurrentTabPage();
        }


        private void panelNatures_SelectedPageChanging(object sender, SelectedPageChangingEventArgs e)
        {
            // Open row edits on all three nature grids are dropped before the change check, as on
            // the associations panel.
            gridViewNatures.CancelUpdateCurrentRow();
            gridViewSousNatures.CancelUpdateCurrentRow();
            gridViewMacroNatures.CancelUpdateCurrentRow();

            //Validation du changement de volet de configuration pour les natures
            e.Cancel = vc_DataSet != null && !OutilsIHM.ConfirmationFermetureEcran(vc_DataSet.DtSource, vc_DataSet.DtSourceOrigine);
        }

        /// <summary>
        /// Runs after the switch, so panelNatures.SelectedPage is already the new page when the
        /// grid is chosen.
        /// </summary>
        private void panelNatures_SelectedPageChanged(object sender, SelectedPageChangedEventArgs e)
        {
            UpdateCurrentTabPage();
        }

        /// <summary>
        /// Maps the current tab, and for three tabs its selected sub-page, to vc_GrilleCourante,
        /// applies the rights for that screen, then loads the data. The grid must be assigned
        /// before ChargerDonnees, which binds whatever vc_GrilleCourante holds.
        /// </summary>
        private void UpdateCurrentTabPage()
        {
            // A tab name with no case leaves vc_GrilleCourante unchanged, and ChargerDonnees then
            // works on the previous grid.
            switch (vc_TabCourant.Name)
            {
                case "xtraTabPageColonnes":
                    {
                        // Rights are applied before the grid is chosen and loaded, on every visit
                        // to the tab.
                        GestionDroitsEcran();

                        if (panelAttributs.SelectedPage == pageColonnesID)
                        {
                            vc_GrilleCourante = grdColonnesID;
                        }
                        else if (panelAttributs.SelectedPage == pageColonnesIP)
                        {
                            vc_GrilleCourante = grdColonnesIP;
                        }
                        break;
                    }
                case "xtraTabPageAssoc":
                    {
                        GestionDroitsEcran();

                        if (panelAssociations.SelectedPage == pageAssocExutoires)
                        {
                            vc_GrilleCourante = grdAssocExutoires;
                        }
                        else if (panelAssociations.SelectedPage == pageAssocSites)
                        {
                            vc_GrilleCourante = grdAssocSites;
                        }
                        else if (panelAssociations.SelectedPage == pageAssocLocaux)
                        {
                            vc_GrilleCourante = grdAssocLocaux;
                        }                        
                        else if (panelAssociations.SelectedPage == pageAssocDonneesWasteApp)
                        {
                            vc_GrilleCourante = grdAssocWasteApp;                        
                        }  

                        break;
                    }
                case "xtraTabPageNatures":
                    {
                        GestionDroitsEcran();

                        if (panelNatures.SelectedPage == pageNatures)
                        {
                            vc_GrilleCourante = grdNatures;
                        }
                        else if (panelNatures.SelectedPage == pageSousNatures)
                        {
                            vc_GrilleCourante = grdSousNatures;
                        }
                        else if (panelNatures.SelectedPage == pageMacroNatures)
                        {
                            vc_GrilleCourante = grdMacroNatures;                            
                        }
                        
                        break;
                    }
                case "xtraTabPageMateriaux":
                    {
                        GestionDroitsEcran();
                        
                        vc_GrilleCourante = grdMateriaux;
                        break;
                    }
                case "xtraTabPageSpectresDIM":
                    {
                        GestionDroitsEcran();

                        vc_GrilleCourante = grdSpectresDIM;
                        break;
                    }
                case "xtraTabPageComposChimiques":
                    {
                        GestionDroitsEcran();
                        
                        vc_GrilleCourante = grdCompoChimique;
                        break;
                    }
                case "xtraTabPageTypologieDechets":
                    {
                        GestionDroitsEcran();
                        
                        vc_GrilleCourante = grdTypologie;
                        break;
                    }
                case "xtraTabPageFilieres":
                    {
                        GestionDroitsEcran();
                        
                        vc_GrilleCourante = grdFilieres;
                        break;
                    }
                case "xtraTabMaturiteIncertitude":
                {
                    GestionDroitsEcran();

                    vc_GrilleCourante = grdMaturiteIncertitude;
                    break;
                }
                case "xtraTabPageAlertesIDT":
                    {
                        GestionDroitsEcran();

                        vc_GrilleCourante = grdCodeCouleur;
                        break;
                    }
                case "xtraTabPageReglesConditionnement":
                    {
                        // The rules tab uses its own rights method instead of GestionDroitsEcran.
                        GestionDroitsOngletRegles();
                        
                        // The grid is assigned here, but ChargerDonnees returns before binding it;
                        // data arrive only through cboSite_EditValueChanged.
                        vc_GrilleCourante = grdReglesConditionnement;

                        break;
                    }
                case "xtraTabPageChoixExutoires":
                    {
                        GestionDroitsEcran();

                        vc_GrilleCourante = grdChoixExutoires;
                        break;
                    }
                case "xtraTabPageReglesOrientationFilierePourChroniques":
                    {
                        GestionDroitsEcran();
                        vc_GrilleCourante = grdOrientationFilierePourChroniques;
                        break;
                    }

            }

            // Called for every tab, including after a sub-page change, so each visit reloads the
            // lookups and rebuilds vc_DataSet from the database.
            ChargerDonnees();            
            
        }
        #endregion

        //==================================================================================
        #region Evénements grilles

        //Passage des mêmes valeurs de cellules sur les lignes sélectionnées (gestion de la multi-sélection)
        private void gridView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Re-entrancy guard: if the writes made by SetSelectedCellsValues raise this event
            // again, those nested calls return at once instead of spreading the value again.
            if (vc_LockEvents)
            {
                return;
            }
            vc_LockEvents = true;
            // The value just entered is passed on with the view that raised the event; sender is
            // null here if it is not a GridView.
            SetSelectedCellsValues(sender as GridView, e.Value);
            // The flag is cleared only after SetSelectedCellsValues returns normally.
            vc_LockEvents = false;
        }

        #endregion

    }
        #endregion

}
