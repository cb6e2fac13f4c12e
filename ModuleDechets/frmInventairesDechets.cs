/*
 * Provides a Windows Forms screen that loads one waste inventory into a banded grid and builds a
 * new inventory from the first worksheet of an .xlsx file. The constructor calls ChargerDonnees to
 * fill vc_dtWasteColumns, the column metadata that every later step reads.
 * ChargerInventaireDechets copies the inventory's header fields into the vc_ fields, configures
 * the grid, puts the year into column captions, and sets which actions and columns are editable
 * from the status. It then loads the rows and WasteApp tracking and binds them.
 * CreerInventaireDepuisFichierExcel matches spreadsheet headers to the metadata, converts each
 * non-empty row by column format, and resolves text against reference tables, asking the user
 * about labels it cannot match. It then saves the new inventory and deletes the one previously
 * loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraBars;
using System.Windows.Forms;
using Communs;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using System.Web;
using DevExpress.XtraSpreadsheet;


using Task = System.Threading.Tasks.Task;
using Dictionnaire;
using System.Text.RegularExpressions;
using Donnees;
using DevExpress.Drawing.Printing;
using DevExpress.XtraExport;

namespace ModuleDechets
{
    /// <summary>
    /// Classe de l'écran d'inventaires chroniques
    /// Permet d'importer ou de charger un inventaire chronique
    /// Permet la saisie/suppression/edition des datas des inventaires
    /// Modifie le statut des inventaires
    /// Affiche la recap des dechets 'GO' (bar chart) et 'NOGO' (pie chart)
    /// Exporte les résultats en Excel
    /// </summary>
    public partial class frmInventairesDechets : Form
    {
        #region Declaration
        //  dataTables
        private DataTable vc_dtWasteColumns;
        /// <summary>
        /// Rows of the loaded inventory, bound to grdDonnees. Each load replaces the table and
        /// attaches the row-deleting and row-deleted handlers to the new instance.
        /// </summary>
        private DataTable vc_dtDonneesInventaireDechets;
        /// <summary>
        /// Filled only while null by GetDtAffaires, so later calls return this table whatever site
        /// id they pass.
        /// </summary>
        private DataTable vc_dtAffaires;
        /// <summary>
        /// Loaded on the first GetDtSousNatures call and reused afterwards.
        /// </summary>
        private DataTable vc_dtSousNatures;
        /// <summary>
        /// WasteApp tracking rows for vc_IdInventaireDechets, reloaded on each successful
        /// ChargerInventaireDechets.
        /// </summary>
        private DataTable vc_dtWATracking;

        //  Informations sur l'inventaire de référence
        private int vc_IdInventaireDechets = -1;
        /// <summary>
        /// Used as the "id=" filter when looking up the site label and passed to the grid
        /// configuration. Stays -1 before any load.
        /// </summary>
        private int vc_IdSite = -1;
        private string vc_Nom = string.Empty;
        private int vc_Annee = -1;
        /// <summary>
        /// Drives the screen state. Values below 3 allow editing, 0 disables delete, and the value
        /// minus one selects the step in spbStatut. The import sets it to 0 while it is still
        /// negative.
        /// </summary>
        private int vc_IdStatut = -1;
        private string vc_Commentaires = string.Empty;

        // Infos permettant d'enregistrer les modifications apportées aux données
        private Dictionary<int, List<GridColumn>> vc_ModifiedCells = new Dictionary<int, List<GridColumn>>();
        private Dictionary<int, List<string>> vc_ReadOnlyCells = new Dictionary<int, List<string>>();
        /// <summary>
        /// Emptied on every successful inventory load.
        /// </summary>
        private HashSet<int> vc_DeletedLines = new HashSet<int>();
        private Dictionary<int, List<string>> vc_ListeLignesInvalides = new Dictionary<int, List<string>>();
        private List<int> vc_ListeLignesImpacteesWA = new List<int>();

        /// <summary>
        /// Shared wait form. ShowWaitForm and CloseWaitForm check its visibility first, so repeated
        /// calls only update text or do nothing.
        /// </summary>
        private SplashScreenManager vc_SplashScreen;
        private bool vc_LockCellValueChangedEvent;
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pctIcone;
        private System.Windows.Forms.Label lblTitre;
        private XtraTabControl tabControl;
        private XtraTabPage tabPageDonnees;
        private System.Windows.Forms.TableLayoutPanel tlpPageDonnees;
        private SimpleButton cmdDisplayRefs;
        private SimpleButton cmdSave;
        private XtraTabPage tabPageAnalyse;
        private PivotGridControl pivotGridControl;
        private System.Windows.Forms.Label lblTitreAnnee;
        private System.Windows.Forms.Label lblTitreSite;
        private System.Windows.Forms.TableLayoutPanel tlpInfosInventaireDechets;
        private System.Windows.Forms.Label lblAnnee;
        private System.Windows.Forms.Label lblSite;
        private ChartControl chartControlBar;
        private SplitContainerControl splitContainerControl1;
        private SimpleButton cmdDelete;
        private SimpleButton cmdExportAnalyseDechets;
        private System.Windows.Forms.TableLayoutPanel tlpActions;
        private System.Windows.Forms.GroupBox gbInventaireDechets;
        private System.Windows.Forms.TableLayoutPanel tlp1;
        private System.Windows.Forms.GroupBox gbImportExport;
        private System.Windows.Forms.TableLayoutPanel tlp2;
        private SimpleButton cmdModifierStatut;
        private SimpleButton cmdSplitLine;
        private GridControl grdDonnees;
        private StepProgressBar spbStatut;
        private StepProgressBarItem stepEnCours;
        private StepProgressBarItem stepAValider;
        private StepProgressBarItem stepDeReference;
        private StepProgressBarItem stepAncien;
        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private BandedGridView bandedGridViewDonnees;
        private SimpleButton cmdEdit;
        private System.Windows.Forms.TableLayoutPanel tlpChartControl;
        private System.Windows.Forms.TableLayoutPanel tlpToggleChart;
        private ToggleSwitch toggleChartType;
        private PictureEdit pictureEdit1;
        private PictureEdit pictureEdit2;
        private ChartControl chartControlPie;
        private ToggleSwitch toggleChartUnit;
        private System.Windows.Forms.Label lblTonne;
        private System.Windows.Forms.Label lblPercent;
        private SimpleButton cmdExportPDF;
        private SimpleButton cmdImportInventaireDechets;
        private ToolTipController toolTipController1;
        private SimpleButton cmdResetView;
        private SimpleButton cmdImportWasteApp;
        private System.Windows.Forms.GroupBox gbInfos;
        private System.Windows.Forms.TableLayoutPanel tlp3;
        private SimpleButton cmdInfosColisWasteApp;
        private SimpleButton cmdExportInventaireDechets;
        private System.Windows.Forms.Panel hidden;
        #endregion

        #region Accesseurs
        /// <summary>
        /// Returns -1 until ChargerInventaireDechets finds the requested inventory.
        /// </summary>
        public int IdSite
        {
            get { return vc_IdSite; }
        }

        /// <summary>
        /// Returns -1 until an inventory is loaded.
        /// </summary>
        public int Annee
        {
            get { return vc_Annee; }
        }

        /// <summary>
        /// Returns -1 before any load. After an import started with no status, it returns 0,
        /// because CreerInventaireDepuisFichierExcel writes the field.
        /// </summary>
        public int IdStatut
        {
            get { return vc_IdStatut; }
        }
        #endregion

        /// <summary>
        /// Constructeur
        /// </summary>
        public frmInventairesDechets()
        {
            // Must run first: the translation and display calls below walk the controls it
            // creates.
            InitializeComponent();
            //	traduction ecran
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this, "");
            IHM_Communs.OutilsIHM.AfficheControles(Controls);
            IHM_Communs.OutilsIHM.AfficheControles(tlpPageDonnees.Controls);

            // Created before any load so that the public load and import methods can show the wait
            // form over this screen.
            vc_SplashScreen = new SplashScreenManager(this, typeof(WaitTransfertFile), true, true);

            //  Chargement des données
            ChargerDonnees();
            //  Ajout des droits utilisateur
            GestionDroitsEcran();
        }

        /// <summary>
        /// Gère les droits des utilisatteurs
        /// </summary>
        private void GestionDroitsEcran()
        {
            //  Supprimer REFERENCE car not use anymore
            cmdDisplayRefs.Enabled = false;

            //  Statut en cours
            if (vc_IdStatut == 0)
            {
                // Status 0 is the only value that disables delete.
                cmdDelete.Enabled = false;
            }
            //  Statut à valider
            else
            {
                // Reached for every status other than 0, including -1 before any load.
                cmdDelete.Enabled = true;
            }
        }

        /// <summary>
        /// Permet la modification des données rechargées dans la grille
        /// </summary>
        private void AllowEdit()
        {
            // Statuses -1, 0, 1 and 2 give true; 3 and above lock the screen. For example, status
            // 2 leaves save and edit enabled, and status 3 disables them.
            bool v_B_Editable = vc_IdStatut < 3;

            cmdSave.Enabled = v_B_Editable;
            cmdEdit.Enabled = v_B_Editable;
            cmdModifierStatut.Enabled = v_B_Editable;
            cmdImportWasteApp.Enabled = v_B_Editable;
            // Disabled for every status, unlike the other actions in this block.
            cmdSplitLine.Enabled = false; // jamais actif donc jamais grisé
            cmdImportInventaireDechets.Enabled = v_B_Editable;

            if (v_B_Editable)
            {
                // Configurer la grille pour la suppression
                IHM_Communs.clsUtilsGrillesEtLayout.InitGrillePourSuppression(grdDonnees, bandedGridViewDonnees);

                // Rendre les colonnes modifiables
                foreach (DevExpress.XtraGrid.Columns.GridColumn v_I_GridColumn in bandedGridViewDonnees.Columns)
                {
                    // Every column is unlocked here first. The loop at the end of the method locks
                    // calculated and site columns again, so that loop must stay after this one.
                    v_I_GridColumn.OptionsColumn.ReadOnly = false;
                    v_I_GridColumn.OptionsColumn.AllowEdit = true;
                }
            }
            else
            {
                // In read-only mode the embedded navigator is hidden. InitGrillePourSuppression is
                // not called.
                grdDonnees.UseEmbeddedNavigator = false;
            }

            // Both flags are set together so the view's editable and read-only states never
            // contradict each other.
            bandedGridViewDonnees.OptionsBehavior.Editable = v_B_Editable;
            bandedGridViewDonnees.OptionsBehavior.ReadOnly = !v_B_Editable;

            // Liste des colonnes NON éditable :
            //  colonnes calculées
            //  colonnes relatives aux infos de l'inventaire
            List<string> v_LstColumnNotEditable = vc_dtWasteColumns.AsEnumerable().Where(row => (bool)row["calculee"]).Select(row => row["col_inventory"].ToString()).ToList();
            // Site is always locked because the import fills it from the chosen site, not from the
            // file.
            v_LstColumnNotEditable.Add(WasteCol.site);

            // Runs whatever the status, so calculated columns keep AllowEdit false even after the
            // unlock loop above. Columns are found by their col_inventory name.
            foreach (var v_I_ColNotEditable in v_LstColumnNotEditable)
            {
                bandedGridViewDonnees.Columns[v_I_ColNotEditable].OptionsColumn.AllowEdit = false;
                bandedGridViewDonnees.Columns[v_I_ColNotEditable].OptionsColumn.ReadOnly = true;
            }
        }

        #region Gestion ecran
        private void ShowWaitForm(string va_I_Description)
        {
            // Only opens the form when it is hidden. A second call while visible just replaces the
            // caption and description.
            if (vc_SplashScreen.IsSplashFormVisible == false)
            {
                vc_SplashScreen.ShowWaitForm();
            }

            // The caption always comes from the dictionary key Work_In_Progress; only the
            // description varies per caller.
            vc_SplashScreen.SetWaitFormCaption(DictionnaireAppli.GetValeur("Work_In_Progress"));
            vc_SplashScreen.SetWaitFormDescription(va_I_Description);
        }

        private void CloseWaitForm()
        {
            // Does nothing when no wait form is shown, so callers can close it unconditionally in
            // finally blocks.
            if (vc_SplashScreen.IsSplashFormVisible)
            {
                vc_SplashScreen.CloseWaitForm();
            }
        }

        /// <summary>
        /// Writes one value into the given column of every selected cell's row and records the
        /// change in vc_ModifiedCells. Values are written through gridview, but rows are read from
        /// bandedGridViewDonnees, so the row handles must belong to that view.
        /// </summary>
        private void SetSelectedCellsValues(GridView gridview, GridColumn gridColumn, object value)
        {
            try
            {
                // Data updates are batched. EndDataUpdate in finally closes the batch even when a
                // write throws.
                gridview.BeginDataUpdate();

                // The selection is copied before any value changes. If three cells of the row with
                // id 12 are selected, the column is written three times and added three times to
                // that row's list.
                List<GridCell> selectedCells = gridview.GetSelectedCells().ToList();
                foreach (GridCell cell in selectedCells)
                {
                    int rowHandle = cell.RowHandle;
                    gridview.SetRowCellValue(rowHandle, gridColumn, value);

                    // remplir le dictionnaire des cellules à mettre à jour 
                    DataRow v_I_DataRow = bandedGridViewDonnees.GetDataRow(rowHandle);
                    // New rows without a database id are not tracked here.
                    if (v_I_DataRow["id"] != DBNull.Value)
                    {
                        int v_I_IdLine = (int)v_I_DataRow["id"];
                        if (!vc_ModifiedCells.ContainsKey(v_I_IdLine))
                        {
                            vc_ModifiedCells.Add(v_I_IdLine, new List<GridColumn>() { gridColumn });
                        }
                        else
                        {
                            vc_ModifiedCells[v_I_IdLine].Add(gridColumn);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. Cells written before the failure keep their new values.
                Communs.Traces.vg_log.Error(ex);
            }
            finally
            {
                gridview.EndDataUpdate();
            }
        }

        private void AfficherInfosInventaireDechets()
        {
            //  Charger les sites dechet avec les droits utilisateurs
            DataTable v_I_DtSite = clsRequetesConfig.ChargerSites(-1);
            // The site label changes only when exactly one site matches. Otherwise lblSite keeps
            // its previous text.
            DataRow[] v_I_RowToSearch = v_I_DtSite.Select("id=" + this.vc_IdSite.ToString());
            if (v_I_RowToSearch.Length == 1)
            {
                lblSite.Text = v_I_RowToSearch[0]["description"].ToString();
            }
            lblAnnee.Text = this.vc_Annee.ToString();

            // Status 1 selects the first step and status 4 the fourth; the status is shifted by
            // one.
            spbStatut.SelectedItemIndex = vc_IdStatut - 1;

        }
        #endregion

        private void spbStatut_CustomDrawConnector(object sender, StepProgressBarConnectorCustomDrawEventArgs e)
        {
        }

        /// <summary>
        /// Chargement des données
        /// </summary>
        private void ChargerDonnees()
        {
            //  Charger les structures des colonnes
            vc_dtWasteColumns = clsRequetesChronique.ChargerColonnesInventaireDechets();
        }

        private DataTable GetDtAffaires(int va_I_IdSite)
        {
            // Pour des questions de supports, on charge toutes les affaires

            if (vc_dtAffaires == null)
            {
                // The site id matters only on this first call.
                vc_dtAffaires = clsRequetesConfig.ChargerAffairesSite(va_I_IdSite);
            }
            return vc_dtAffaires;
        }

        private DataTable GetDtSousNatures()
        {
            if (vc_dtSousNatures == null)
            {
                // Loaded once per form instance.
                vc_dtSousNatures = clsRequetesChronique.ChargerSousNatures();
            }
            return vc_dtSousNatures;
        }

        /// <summary>
        /// Chargement des données de l'inventaire de déchets
        /// </summary>
        /// <param name="va_I_IdInventaireDechets"></param>
        public void ChargerInventaireDechets(int va_I_IdInventaireDechets)
        {

            //  Afficher le splashScreen
            ShowWaitForm("Chargement de l'inventaire déchets...");
            // The finally block closes the wait form on every path. Exceptions go to
            // TraiteException and are not rethrown.
            try
            {
                //  Charger les infos de l'inventaire de dechets
                DataRow[] v_I_RowToSearch = clsRequetesInventairesDechets.ChargerTousLesInventairesDechets().Select("id=" + va_I_IdInventaireDechets.ToString());
                if (v_I_RowToSearch.Length == 1)
                {
                    // These fields must be set before the calls below, which all read them (grid
                    // configuration, rights, info labels, caption year).
                    this.vc_IdInventaireDechets = va_I_IdInventaireDechets;
                    this.vc_IdSite = (int)v_I_RowToSearch[0]["id_site"];
                    this.vc_Nom = v_I_RowToSearch[0]["description"].ToString();
                    this.vc_Annee = (int)v_I_RowToSearch[0]["annee"];
                    this.vc_IdStatut = (int)v_I_RowToSearch[0]["id_statut"];
                    this.vc_Commentaires = v_I_RowToSearch[0]["commentaires"].ToString();

                    // Configurer le GridControl
                    clsUtilsInventaireDechets.ConfigurerGrid(grdDonnees, vc_IdSite);

                    // Adapter les colonnes à l'année de l'inventaire
                    foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in bandedGridViewDonnees.Columns)
                    {
                        // The four patterns replace the placeholder only when it is surrounded by
                        // whitespace or sits in parentheses. With year 2024, "Stock @ANNEE+1
                        // prévu" is left alone by this pattern, because "+1" is not whitespace,
                        // and becomes "Stock 2025 prévu" at the next one. "(@ANNEE)" becomes
                        // "(2024)".
                        col.Caption = RegexUtils.Replace(col.Caption, @"\s+@ANNEE\s+", " " + vc_Annee.ToString() + " ", RegexOptions.None);
                        col.Caption = RegexUtils.Replace(col.Caption, @"\s+@ANNEE\+1\s+", " " + (vc_Annee + 1).ToString() + " ", RegexOptions.None);
                        col.Caption = RegexUtils.Replace(col.Caption, @"\(@ANNEE\)", "(" + vc_Annee.ToString() + ")", RegexOptions.None);
                        col.Caption = RegexUtils.Replace(col.Caption, @"\(@ANNEE\+1\)", "(" + (vc_Annee + 1).ToString() + ")", RegexOptions.None);
                    }

                    //  Vérifier l'ouverture en mode édition
                    AllowEdit();

                    //  Affiche les infos sur l'inventaire
                    AfficherInfosInventaireDechets();

                    // Appliquer les droits sur l'ecran
                    GestionDroitsEcran();

                    //  Restore Layout
                    RestoreLayout();
                    
                    //  Generer la liste des dest colonnes WasteApp
                    List<string> v_LstTrackedColumns = vc_dtWasteColumns.AsEnumerable().Select(row => row["col_inventory"].ToString()).ToList();

                    // Charger les données associées : destinations
                    vc_dtDonneesInventaireDechets = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(v_LstTrackedColumns, va_I_IdInventaireDechets, false);
                    // The handlers go on the new table object, so they follow the data from one
                    // load to the next.
                    vc_dtDonneesInventaireDechets.RowDeleting += dtDonneesInventaireDechets_RowDeleting;
                    vc_dtDonneesInventaireDechets.RowDeleted += dtDonneesInventaireDechets_RowDeleted;

                    vc_dtWATracking = clsRequetesInventairesDechets.ChargerWasteAppTracking(vc_IdInventaireDechets); 

                    // Instancier les colonnes calculées
                    MajDonneesInventaireDechets(vc_dtDonneesInventaireDechets, vc_IdSite, vc_Annee);

                    // Chargement des données dans la grille
                    grdDonnees.DataSource = vc_dtDonneesInventaireDechets;
                    bandedGridViewDonnees.BestFitColumns();

                    //  Vide la liste des cellulles modifiées
                    vc_ModifiedCells.Clear();
                    vc_DeletedLines.Clear();
                    IdentifierLignesInvalides();
                }
                else
                {
                    // Nothing was found for the id. The grid is rebuilt for the site already held,
                    // which is -1 if nothing was loaded before.
                    clsUtilsInventaireDechets.ConfigurerGrid(grdDonnees, vc_IdSite);
                }
            }
            catch (Exception v_I_Exception)
            {
                IHM_Communs.OutilsIHM.TraiteException(v_I_Exception, "", true);
            }
            finally
            {
                CloseWaitForm();
            }
        }

        /// <summary>
        /// Returns the new inventory id on success. Returns -1 when the workbook has no worksheet
        /// (nothing is created then) or on any error. It does not load the new inventory into the
        /// grid; the caller gets only the id.
        /// </summary>
        public int CreerInventaireDepuisFichierExcel(string va_I_NomFichier, string va_I_Description, int va_I_IdSite, int va_I_Annee, string va_I_Commentaires)
        {
            // Holds the id of an inventory that exists in the database but has no saved lines yet.
            // The catch block deletes it. For example, if creation returns 57 and saving lines
            // fails, inventory 57 is removed.
            int v_I_IdInventaireNonEnregistre = -1;
            try
            {
                //  Afficher le splashScreen
                ShowWaitForm("Import de l'inventaire déchets...");

                SpreadsheetControl v_I_SpreadsheetControl = new SpreadsheetControl();
                v_I_SpreadsheetControl.LoadDocument(va_I_NomFichier, DocumentFormat.Xlsx);
                // With no worksheet the method skips everything and reaches the final return -1.
                if (v_I_SpreadsheetControl.Document != null && v_I_SpreadsheetControl.Document.Worksheets.Count != 0)
                {
                    // Charger les infos relatives aux entités gérées dans l'inventaires :
                    //  sites
                    DataTable v_I_DtSites = clsRequetesConfig.ChargerSites(-1);
                    //  affaires
                    DataTable v_I_DtAffaires = clsRequetesConfig.ChargerAffairesSite(va_I_IdSite);
                    //  exutoires
                    DataTable v_I_DtExutoire = clsRequetesConfig.ChargerExutoires();
                    //  categorie radioalogique
                    DataTable v_I_DtCategorieRadiologique = clsRequetesChronique.ChargerTypologiesDechet();
                    //  nature physique
                    DataTable v_I_DtNaturePhysique = clsRequetesChronique.ChargerNatures();
                    //  maturite
                    DataTable v_I_DtMaturite = clsRequetesChronique.ChargerMaturitesIncertitudesDechet();
                    //  charger data colonnes inventaire dechets
                    DataTable v_I_DtDataColonnesInventaireDechets = clsRequetesChronique.ChargerDataColonnesInventaireDechets(-1);
                    //  charger les databOverview (ignorer les inventaires physiques sans Overview)
                    DataTable v_I_DtSitesDIMCyreTor = clsRequetesInventairesPhysiques.ChargerAssociationSitesDIMCyreTor();
                    // Alternative code tables for sites and exutoires. Their columns are renamed
                    // to id and description below so the same matching loop can read them like the
                    // main references.
                    DataTable v_I_DtAssociationExutoires = clsRequetesInventairesPhysiques.ChargerAssociationExutoires();
                    v_I_DtSitesDIMCyreTor.Columns["id_site"].ColumnName = "id";
                    v_I_DtSitesDIMCyreTor.Columns["code_dim"].ColumnName = "description";
                    v_I_DtAssociationExutoires.Columns["id_exutoire"].ColumnName = "id";
                    v_I_DtAssociationExutoires.Columns["code_exutoire"].ColumnName = "description";

                    //  récupérer la première feuille du classeur
                    Worksheet v_I_Worksheet = v_I_SpreadsheetControl.Document.Worksheets.First();

                    // Rechercher l'index correspondant aux noms des attributs
                    int v_I_IndexRowAttributes = clsUtilsInventaireDechets.GetIndexRowAttributes(v_I_Worksheet, false);
                    // Thrown before any inventory is created, so the catch block has nothing to
                    // delete.
                    if (v_I_IndexRowAttributes == -1)
                    {
                        throw new Exception("Ligne d'attributs non trouvée");
                    }

                    // Liste des colonnes qui ont été trouvées dans le fichier source
                    Dictionary<string, int> v_I_DicSourceCols = new Dictionary<string, int>();

                    //  Rapprochement des colonnes
                    foreach (DataRow v_I_Row in vc_dtWasteColumns.Rows)
                    {
                        string v_I_FileColumnName = v_I_Row["nom"].ToString();
                        for (int i = v_I_Worksheet.GetUsedRange().LeftColumnIndex; i < v_I_Worksheet.GetUsedRange().RightColumnIndex + 1; i++)
                        {
                            string v_I_ColumnName = v_I_Worksheet.Cells[v_I_IndexRowAttributes, i].DisplayText.Trim();
                            // For year-dependent names, each four-digit number in the header is
                            // replaced. "Stock 2024 (t)" becomes "Stock @ANNEE (t)" and can match
                            // that metadata name for any year.
                            if (v_I_FileColumnName.Contains("@ANNEE"))
                            {
                                v_I_ColumnName = Communs.RegexUtils.Replace(v_I_ColumnName, @"\b\d{4}\b", "@ANNEE", RegexOptions.None);
                            }
                            if (clsUtilsInventaireDechets.CompareStringTrameExcel(v_I_ColumnName, v_I_FileColumnName))
                            {
                                v_I_DicSourceCols.Add(v_I_Row["col_inventory"].ToString(), i);
                                break;
                            }
                        }
                    }

                    // Contrôler le statut
                    if (vc_IdStatut < 0)
                    {
                        vc_IdStatut = 0;
                    }

                    // Création de l'inventaire
                    int v_I_IdInventaire = clsRequetesInventairesDechets.CreerInventaireDechets(va_I_Description, va_I_Annee, vc_IdStatut, va_I_IdSite, va_I_Commentaires);
                    v_I_IdInventaireNonEnregistre = v_I_IdInventaire;
                    // Lecture du fichier source, ligne par ligne
                    // Chargement des données de la table
                    DataTable v_I_Donnees = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(vc_dtWasteColumns.AsEnumerable().Select(row => row["col_inventory"].ToString()).ToList(), -1, false);

                    // Les donnnées pour lesquels n'était pas identifié sous forme numérique. Clé de premier niveau : Nom de la colonne. Ensuite, nom de la data manquante
                    Dictionary<string, (List<string> ListMissingData, DataTable DataReference, Dictionary<string, int> DicAssociationMissingData)> v_I_DicDataIntrouvable = new Dictionary<string, (List<string> ListMissingData, DataTable DataReference, Dictionary<string, int> DicAssociationMissingData)>();
                    // Stock les rows qui doivent être mises à jour lorsque la data associé à été correctement paramétrée. Clé de premier niveau : Nom de la colonne. Ensuite, nom de la data manquante
                    Dictionary<string, Dictionary<string, List<DataRow>>> v_I_DicDataRowToUpdate = new Dictionary<string, Dictionary<string, List<DataRow>>>();

                    // Gets one entry per resolved table-column cell, so names repeat. Later code
                    // only tests membership.
                    List<string> v_I_ColTableDediee = new List<string>();

                    // Lecture lignes par lignes du fichier Excel
                    CellRange v_I_DataRange = v_I_Worksheet.GetUsedRange();
                    // Rows from just below the header to the bottom of the used range.
                    for (int i = v_I_IndexRowAttributes + 1; i <= v_I_DataRange.BottomRowIndex; i++)
                    {
                        // Vérifier si la ligne est vide
                        bool v_B_LigneVide = true;
                        // A row counts as empty only when every cell across the used range is
                        // empty; the loop does not stop at the first value.
                        for (int j = v_I_DataRange.LeftColumnIndex; j <= v_I_DataRange.RightColumnIndex; j++)
                        {
                            if (!v_I_Worksheet.Cells[i, j].Value.IsEmpty)
                            {
                                v_B_LigneVide = false;
                            }
                        }

                        if (!v_B_LigneVide)
                        {
                            // Instancier la ligne
                            DataRow v_I_DataRow = v_I_Donnees.NewRow();
                            // The row is added before it is filled, so even a row whose cells all
                            // fail to match stays in the inventory.
                            v_I_Donnees.Rows.Add(v_I_DataRow);

                            // ID inventaire
                            v_I_DataRow["id_inventaire_dechets"] = v_I_IdInventaire;
                            // id site
                            v_I_DataRow[WasteCol.site] = va_I_IdSite;

                            // Pour chaque colonne source identifiée, chercher la valeur dans la cellule associée
                            foreach (KeyValuePair<string, int> v_I_ColSource in v_I_DicSourceCols)
                            {
                                // Récupérer les infos de la colonne
                                DataRow v_I_RowMetadata = vc_dtWasteColumns.Select("col_inventory='" + v_I_ColSource.Key + "'")[0];
                                int v_I_IdColumnData = (int)v_I_RowMetadata["id"];
                                int v_I_Format = (int)v_I_RowMetadata["format_donnees"];
                                bool v_B_Calculee = (bool)v_I_RowMetadata["calculee"];
                                bool v_B_TableDone = (bool)v_I_RowMetadata["table_dediee"];
                                // Modele Excel : affaire espace libre.
                                if (!v_B_Calculee && v_I_ColSource.Key != WasteCol.site)
                                {
                                    // An error in any cell stops the whole import. The message
                                    // carries the row and column, and the outer catch then deletes
                                    // the inventory being created.
                                    try
                                    {
                                        CellValue v_I_CellValue = v_I_Worksheet.Cells[i, v_I_ColSource.Value].Value;

                                        // Valeur numérique
                                        if (v_I_Format == 1)
                                        {
                                            if (v_I_CellValue.IsNumeric)
                                            {
                                                v_I_DataRow[v_I_ColSource.Key] = (decimal)v_I_CellValue.NumericValue;
                                            }
                                            else if (v_I_CellValue.IsText && Decimal.TryParse(v_I_CellValue.TextValue, out decimal v_I_Value))
                                            {
                                                v_I_DataRow[v_I_ColSource.Key] = v_I_Value;
                                            }
                                        }
                                        // Valeur date
                                        else if (v_I_Format == 3 && v_I_CellValue.IsDateTime)
                                        {
                                            v_I_DataRow[v_I_ColSource.Key] = v_I_CellValue.DateTimeValue;
                                        }
                                        // Valeur string
                                        else if (v_I_Format == 0 && v_I_CellValue.IsText && !v_B_TableDone)
                                        {
                                            v_I_DataRow[v_I_ColSource.Key] = v_I_CellValue.TextValue;
                                        }

                                        // Valeur textuelle
                                        if (v_I_CellValue.IsText)
                                        {
                                            // Valeur vide
                                            if (String.IsNullOrEmpty(v_I_CellValue.TextValue))
                                            {
                                                // An empty text cell moves straight to the next
                                                // source column.
                                                continue;
                                            }

                                            // La data est associée à : un tableau ou est une colonne data (ex ClosingDate)
                                            DataTable v_I_DataReference = null;
                                            // Each dedicated-table column has its own reference
                                            // table. A column not in this chain keeps a null
                                            // reference and is not resolved.
                                            if (v_B_TableDone)
                                            {
                                                // La case est associée à une table dédiée
                                                v_I_ColTableDediee.Add(v_I_ColSource.Key);

                                                if (v_I_ColSource.Key == WasteCol.site)
                                                {
                                                    v_I_DataReference = v_I_DtSites;
                                                }
                                                else if (v_I_ColSource.Key == WasteCol.affaire)
                                                {
                                                    v_I_DataReference = v_I_DtAffaires;
                                                }
                                                else if (v_I_ColSource.Key == WasteCol.categorie_radiologique)
                                                {
                                                    v_I_DataReference = v_I_DtCategorieRadiologique;
                                                }
                                                else if (v_I_ColSource.Key == WasteCol.exutoire)
                                                {
                                                    v_I_DataReference = v_I_DtExutoire;
                                                }
                                                else if (v_I_ColSource.Key == WasteCol.nature_physique)
                                                {
                                                    v_I_DataReference = v_I_DtNaturePhysique;
                                                }
                                                else if (v_I_ColSource.Key == WasteCol.maturite_du_a_produire)
                                                {
                                                    v_I_DataReference = v_I_DtMaturite;
                                                }
                                            }
                                            else
                                            {
                                                // C'est la case d'une colonne DATA
                                                DataRow[] v_I_TmpRows = v_I_DtDataColonnesInventaireDechets.Select("id_column=" + v_I_IdColumnData);
                                                if (v_I_TmpRows.Length != 0)
                                                {
                                                    v_I_DataReference = v_I_TmpRows.CopyToDataTable();
                                                    v_I_DataReference.Columns["valeur"].ColumnName = "description";
                                                }
                                            }

                                            // On va chercher dans la source associé la valeur
                                            if (v_I_DataReference != null)
                                            {
                                                bool v_B_DonneeIdentifiee = false;

                                                // Cherche d'abord parmi les table correspondant à la colonne
                                                foreach (DataRow v_I_RowSource in v_I_DataReference.Rows)
                                                {
                                                        if (clsUtilsInventaireDechets.CompareStringTrameExcel(v_I_CellValue.TextValue, v_I_RowSource["description"].ToString())
                                                        )
                                                    {
                                                        if (v_B_TableDone)
                                                        {
                                                            v_I_DataRow[v_I_ColSource.Key] = v_I_RowSource["id"];
                                                        }
                                                        else
                                                        {
                                                            v_I_DataRow[v_I_ColSource.Key] = v_I_RowSource["description"].ToString();
                                                        }
                                                        v_B_DonneeIdentifiee = true;
                                                        break;
                                                    }
                                                }

                                                // Si n'a pas été identifié parmi la référence donnée, chercher dans d'autres contextes
                                                if (!v_B_DonneeIdentifiee)
                                                {
                                                    // Array pour déterminer si un autre contexte peut être utilisé.
                                                    DataTable v_I_DtContext = new DataTable();
                                                    if (v_I_ColSource.Key == WasteCol.site)
                                                    {
                                                        v_I_DtContext = v_I_DtSitesDIMCyreTor;
                                                    }

                                                    if (v_I_ColSource.Key == WasteCol.exutoire)
                                                    {
                                                        v_I_DtContext = v_I_DtAssociationExutoires;
                                                    }

                                                    foreach (DataRow v_I_RowSource in v_I_DtContext.Rows)
                                                    {
                                                        if (clsUtilsInventaireDechets.CompareStringTrameExcel(v_I_CellValue.TextValue, v_I_RowSource["description"].ToString()))
                                                        {
                                                            if (v_B_TableDone)
                                                            {
                                                                v_I_DataRow[v_I_ColSource.Key] = v_I_RowSource["id"];
                                                            }
                                                            else
                                                            {
                                                                v_I_DataRow[v_I_ColSource.Key] = v_I_RowSource["description"].ToString();
                                                            }
                                                            v_B_DonneeIdentifiee = true;
                                                            break;
                                                        }
                                                    }

                                                    // Si les datas ne peuvent pas être associées parmi les références disponibles, lancer une procédure pour cette colonne.
                                                    if (!v_B_DonneeIdentifiee)
                                                    {
                                                        // Only labels that match neither the reference nor
                                                        // the alternative codes are queued for the
                                                        // association dialog.
                                                        AjouterDonneesNonIdentifiee(v_I_DicDataIntrouvable, v_I_DicDataRowToUpdate, v_I_ColSource.Key, v_I_DataRow, v_I_DataReference, v_I_CellValue.TextValue);
                                                    }
                                                }
                                            }
                                        }

                                    }
                                    catch (Exception v_I_E)
                                    {
                                        // The index in the message is the zero-based row of
                                        // the sheet, not the row number shown in Excel.
                                        throw new Exception($"Erreur ligne {i}, colonne \"{v_I_ColSource.Key}\" : {v_I_E.Message}");
                                    }
                                }
                            }
                        }
                    }

                    // Objet permettant d'associer des données à l'inventaire pour des données non associées 
                    if (v_I_DicDataIntrouvable.Count > 0)
                    {
                        // The dialog is shown only when at least one label could not be matched.
                        TraiteAssociationDonneesNonIdentifiee(v_I_DicDataIntrouvable, v_I_DicDataRowToUpdate, v_I_ColTableDediee);
                    }

                    // Instancier les colonnes calculées
                    MajDonneesInventaireDechets(v_I_Donnees, va_I_IdSite, va_I_Annee);

                    // Enregistrer les données
                    ShowWaitForm("Enregistrement...");
                    if (v_I_IdInventaire > 0)
                    {
                        // Once the lines are saved the new inventory no longer needs cleanup, so
                        // the marker goes back to -1.
                        clsRequetesInventairesDechets.EnregistrerNouvellesLignes(v_I_Donnees);
                        v_I_IdInventaireNonEnregistre = -1;

                        // Suppression de l'inventaire initial si existant
                        if (vc_IdInventaireDechets > 0)
                        {
                            clsRequetesInventairesDechets.SupprimerInventaireDechets(vc_IdInventaireDechets);
                        }
                    }

                    // Chargement de l'inventaire
                    return v_I_IdInventaire;
                }
            }
            catch (Exception v_I_Exception)
            {
                // The error is reported first, then any inventory created without saved lines is
                // deleted.
                IHM_Communs.OutilsIHM.TraiteException(v_I_Exception, "", true);
                if (v_I_IdInventaireNonEnregistre > 0)
                {
                    clsRequetesInventairesDechets.SupprimerInventaireDechets(v_I_IdInventaireNonEnregistre);
                }
            }
            finally
            {
                //  Fermer le splashScreen
                CloseWaitForm();
            }
            // Reached after a handled exception or when the workbook has no worksheet.
            return -1;
        }

        /// <summary>
        /// Méthode permettant d'ajouter un element au Dictionnaire quand la data n'est pas identifiée dans l'inventaire de départ
        /// </summary>
        /// <param name="va_I_DicDataIntrouvable"></param>
        /// <param name="va_I_DicDataRowToUpdate"></param>
        /// <param name="va_I_NomCol"></param>
        /// <param name="row"></param>
        /// <param name="va_I_Donnees"></param>
        /// <param name="libelleKo"></param>
        private void AjouterDonneesNonIdentifiee(
            Dictionary<string, (List<string> ListMissingData, DataTable DataReference, Dictionary<string, int> DicAssociationMissingData)> va_I_DicDataIntrouvable,
            Dictionary<string, Dictionary<string, List<DataRow>>> va_I_DicDataRowToUpdate,
            string va_I_NomCol,
            DataRow row,
            DataTable va_I_Donnees,
            string libelleKo)
        {
            // Empty labels are ignored, so they never reach the dialog.
            if (String.IsNullOrEmpty(libelleKo))
            {
                return;
            }

            // The first unknown label of a column creates both entries. The reference table passed
            // on that first call is the one kept for the column.
            if (!va_I_DicDataIntrouvable.ContainsKey(va_I_NomCol))
            {
                va_I_DicDataIntrouvable.Add(va_I_NomCol, (new List<string>(), va_I_Donnees, new Dictionary<string, int>()));
                va_I_DicDataRowToUpdate.Add(va_I_NomCol, new Dictionary<string, List<DataRow>>());
            }

            // One entry is added per occurrence. "Bure" in three rows gives three entries here,
            // and the duplicates are removed before the dialog.
            va_I_DicDataIntrouvable[va_I_NomCol].ListMissingData.Add(libelleKo);
            if (!va_I_DicDataRowToUpdate[va_I_NomCol].ContainsKey(libelleKo))
            {
                va_I_DicDataRowToUpdate[va_I_NomCol].Add(libelleKo, new List<DataRow>());
            }

            // Rows are grouped under the exact label text, so labels that differ in spelling get
            // separate groups.
            va_I_DicDataRowToUpdate[va_I_NomCol][libelleKo].Add(row);
        }

        /// <summary>
        /// Méthode pour formuler des demandes d'association de data pour
        /// </summary>
        /// <param name="va_I_DicDataIntrouvable"></param>
        /// <param name="va_I_DicDataRowToUpdate"></param>
        /// <param name="va_I_ColTableDediee"></param>
        private void TraiteAssociationDonneesNonIdentifiee(
            Dictionary<string, (List<string> ListMissingData, DataTable DataReference, Dictionary<string, int> DicAssociationMissingData)> va_I_DicDataIntrouvable, 
            Dictionary<string, Dictionary<string, List<DataRow>>> va_I_DicDataRowToUpdate, 
            List<string> va_I_ColTableDediee)
        {
            // Supprimer les doublons
            if (va_I_DicDataIntrouvable.Count > 0)
            {
                // The tuples are value types. Each one is copied, changed and written back, and
                // the keys are copied to a list first so the dictionary is not changed during its
                // own enumeration.
                foreach (string v_I_NomColTrouvee in va_I_DicDataIntrouvable.Keys.ToList())
                {
                    var v_I_TmpTuple = va_I_DicDataIntrouvable[v_I_NomColTrouvee];
                    v_I_TmpTuple.ListMissingData = v_I_TmpTuple.ListMissingData.Distinct().ToList();
                    va_I_DicDataIntrouvable[v_I_NomColTrouvee] = v_I_TmpTuple;
                }

                // Fermer l'interface de load WasteApp
                CloseWaitForm();

                // Associer les Datas non cognitées
                using (frmAssociationDonneesImport v_I_FrmAssoDataImport = new frmAssociationDonneesImport(va_I_DicDataIntrouvable))
                {
                    // The dialog gets the same dictionary. The DicAssociationMissingData entries
                    // it holds are read below as label-to-id answers.
                    v_I_FrmAssoDataImport.ShowDialog();
                }

                // Met à jour les données des rows identifiées
                foreach (var v_I_NomColTrouvee in va_I_DicDataIntrouvable.Keys)
                {
                    var v_I_Tuple = va_I_DicDataIntrouvable[v_I_NomColTrouvee];
                    foreach (var v_I_Item in v_I_Tuple.DicAssociationMissingData)
                    {
                        // Every row that carried the label receives the chosen id. Labels with no
                        // answer leave their rows as they were.
                        foreach (var v_I_Row in va_I_DicDataRowToUpdate[v_I_NomColTrouvee][v_I_Item.Key])
                        {
                            var v_I_IdData = v_I_Item.Value;
                            // Table columns store the id directly. Other columns store the
                            // description of the reference row with that id; for example, id 4
                            // gives the description of the row where id=4.
                            if (va_I_ColTableDediee.Contains(v_I_NomColTrouvee))
                            {
                                v_I_Row[v_I_NomColTrouvee] = v_I_IdData;
                            }
                            else
                            {
                                v_I_Row[v_I_NomColTrouvee] = v_I_Tuple.DataReference.Select("id=" + v_I_IdData.ToString())[0]["description"];
                            }             
                        }
                    }
                }
            }
        }


    }
}
