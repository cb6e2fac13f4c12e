/*
 * Builds or reloads a waste chronicle study and shows it on several tabs: production, evacuation,
 * IDT occupation, planning and the raw data workbook. The constructor sets up the tab layouts,
 * hooks the IDT spreadsheet events and applies user rights. Form1_Shown then takes one of two
 * paths. It either reloads a stored study from two OpenXml workbooks (the data workbook and the
 * IDT occupation workbook), or it processes an input file, which is first exported from a waste
 * inventory when an inventory id was given. ReinitDataOccupationIDT rebuilds, from each IDT
 * worksheet's named ranges, the per-sheet occupation tables kept in two dictionaries keyed by
 * sheet name, and the occupation chart is drawn from them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.Spreadsheet;
using System.Windows.Forms;
using Communs;
using IHM_Communs;
using System.Data.Common;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using Donnees;
using ModuleDechets.ucChroniques;
using DevExpress.Spreadsheet.Utils;
using DevExpress.XtraEditors.Mask;
using ModuleDechets.UserControls;
using DevExpress.PivotGrid;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Xml.XPath;
using System.ComponentModel;
using DevExpress.XtraCharts.Runtime;
using DevExpress.XtraTab;

namespace ModuleDechets
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region "Attributes"
        ucChroniqueProductionTableau _ucChroniqueProductionTableau;
        ucChroniqueProductionGraphique _ucChroniqueProductionGraphique;
        ucChroniqueEvacuationTableau _ucChroniqueEvacuationTableau;
        ucChroniqueEvacuationGraphique _ucChroniqueEvacuationGraphique;
        ucOccupationIDTTableau _ucOccupationIDTTableau;
        ucOccupationIDTGraphique _ucOccupationIDTGraphique;
        ucPrintExportToolBar ucBarreOptionPlanning;

        // Les constantes de colonnes en sortie sont dans le fichier dataTableConfigInventaire
        readonly string CHAMPS_CALCULES_COLIS = "Emballage";
        readonly string CHAMPS_CALCULES_DENSITE_MIN = "Densité minimale";
        readonly string CHAMPS_CALCULES_DENSITE_MOY_MIN = "Densité moyenne minimale (t/m³)";
        readonly string CHAMPS_CALCULES_IDT = "IDT";
        readonly string CHAMPS_CALCULES_DELAI_EVACUATION = "Délai d'évacuation (en jours)";
        readonly string CHAMPS_CALCULES_NB_COLIS_A_PRODUIRE = "Nb de colis à produire";
        readonly string CHAMPS_CALCULES_NB_COLIS_ENTREPOSES = "Nb de colis entreposés";
        readonly string CHAMPS_NUMERO_REGLES = "Règle de conditionnement";
        readonly string CHAMPS_CALCULES_NB_COLIS_DISPATCH = "Nb de colis";
        readonly string CHAMPS_CALCULES_MOIS_PROD = "Mois prod.";
        readonly string CHAMPS_CALCULES_MOIS_EVAC = "Mois évac.";
        readonly string CHAMPS_CALCULES_MOIS_EVAC_RELLE = "Date évac réelle";
        readonly string vc_RefCelluleDepartIDT = "B3"; // on part de cette cellule pour trouver les différents NammedRanges et ReferencesCells.

        /// <summary>
        /// Prefixes of workbook-level named ranges in the IDT workbook; ReinitDataOccupationIDT
        /// appends the IDT id to each, so for IDT 7 it reads "RangeMois7", "RangeTauxOccup7" and
        /// "CapaIDT7".
        /// </summary>
        readonly string NAMMED_CELL_DEBUT = "CellDeb";
        readonly string NAMMED_CELL_RANGE_MOIS = "RangeMois";
        readonly string NAMMED_CELL_RANGE_TAUX_OCCUPATION = "RangeTauxOccup";
        readonly string NAMMED_CELL_RANGE_CAPACITE_IDT = "CapaIDT";

        /// <summary>
        /// Overwritten after construction: from the stored study row on reload, or from the
        /// inventory form when the file is generated from an inventory.
        /// </summary>
        int vc_IdSite;
        int vc_IdInventaireDechets;
        string vc_NomFichierDonnees;
        string vc_NomEtude;
        /// <summary>
        /// 0 is displayed as "(APS)" in the study label and any other value as "(APD)"; reset to 0
        /// in the constructor and replaced from the stored row on reload.
        /// </summary>
        int vc_TypeEtude;
        int vc_IdMethodeCalculColis;
        int vc_Annee;
        string vc_CommentairesEtude;
        bool vc_ReloadEtude;
        int vc_IdEtudeReload;
        /// <summary>
        /// Treated as a 1-based step number: Form1_Shown sets spbStatut.SelectedItemIndex to
        /// vc_IdStatut - 1, so status 1 selects the first step; a new study uses 0, which gives
        /// index -1.
        /// </summary>
        int vc_IdStatut;

        DataTable vc_dtColonnesFichierInput; // headers attendus
        int vc_IndiceLigneAttribut = -1; // on ne gere pas le cas du fichier vierge, on suppose qu'il contient tjrs les lignes d'entetes
        IWorkbook vc_Workbook; // le fichier de chroniques est chargee dans ce wb
        DataTable vc_dtDataPourFiltre; // la vue qui doit contenir toutes les donnees et et dont il faudra calculer la somme du tonnage puis affecter a la derniere colonne (colonne h)

        DataTable vc_dtDonneesDispatch;
        DataTable vc_dtRegles;
        DataTable vc_dtColis;
        DataTable vc_dtFilieresDechet;
        DataTable vc_dtIDT;

        /// <summary>
        /// Monthly occupation per IDT worksheet (month, rate, occupied places, capacity), keyed by
        /// sheet name; recreated from scratch on every ReinitDataOccupationIDT call.
        /// </summary>
        Dictionary<string, DataTable> vc_dicTauxOccupation;
        /// <summary>
        /// Per-month, per-package counts for each IDT worksheet, keyed by sheet name; each table
        /// stays empty unless ReinitDataOccupationIDT is called with detail reloading requested.
        /// </summary>
        Dictionary<string, DataTable> vc_dicDetailOccupation;

        SplashScreenManager vc_SplashScreen;
        XtraTabPage vc_TabCourant;

        List<int> vc_lstNumLigneEcartColis;
        List<int> vc_lstNumLigneEcartNombreColis;
        List<int> vc_lstNumLigneEcartIDT;
        List<int> vc_lstNumLigneEcartExutorie;

        DataTable vc_dtInfoEvacModifiee; // pour stocker les evacs modifiées manuellement (toute celles qui sont depuis supprimées)
        string vc_CurrentWorksheetIDTName;
        bool vc_IsOngletIDTUnlock = false;
        bool vc_ModificationsNonEnregistrees = false;
        #endregion

        #region "Controles"
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpControl;
        private System.Windows.Forms.Button cmdFermer;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spcData;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown1;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown2;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown3;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown4;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown5;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown6;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown7;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown8;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown9;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown10;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown11;
        private DevExpress.XtraBars.Commands.CommandBarGalleryDropDown commandBarGalleryDropDown12;
        private ucPrintExportToolBar ucPrintExportToolBar1;
        private System.Windows.Forms.PictureBox pctIcone;
        private System.Windows.Forms.Label lblTitre;
        private DevExpress.XtraTab.XtraTabControl xtraTabPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageIDT;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDonnees;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePlanning;
        private System.Windows.Forms.TableLayoutPanel tlpPlanning;
        private DevExpress.XtraCharts.ChartControl chartPlanning;
        private DevExpress.XtraEditors.SimpleButton cmdCopy;
        private DevExpress.XtraEditors.SimpleButton cmdSave;
        private DevExpress.XtraEditors.SimpleButton cmdRecalculEtude;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageProduction;
        private DevExpress.XtraEditors.SimpleButton cmdDeleteEtude;
        private System.Windows.Forms.Label lblNomEtude;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkListFiltre;
        private System.Windows.Forms.Label lblFiltre;
        private System.Windows.Forms.Panel panOptions;
        private System.Windows.Forms.RadioButton optEvac;
        private System.Windows.Forms.RadioButton optProd;
        private System.Windows.Forms.RadioButton optProdEvac;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageChroniqueEvac;
        private DevExpress.XtraEditors.SimpleButton cmdExportExcel;
        private System.Windows.Forms.GroupBox grbFiltre;
        private System.Windows.Forms.RadioButton optEcartExutoires;
        private System.Windows.Forms.RadioButton optEcartIDT;
        private System.Windows.Forms.RadioButton optEcartNbColis;
        private System.Windows.Forms.RadioButton optEcartTypeColis;
        private System.Windows.Forms.RadioButton optTous;
        private DevExpress.XtraEditors.SimpleButton cmdUnlockIDT;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.XtraUserControl ucChroniqueProduction;
        private DevExpress.XtraBars.Docking2010.DocumentManager dmChroniqueProduction;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView wvChroniqueProduction;
        private DevExpress.XtraEditors.XtraUserControl ucChroniqueEvacuation;
        private DevExpress.XtraBars.Docking2010.DocumentManager dmChroniqueEvacuation;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView wvChroniqueEvacuation;
        private DevExpress.XtraEditors.XtraUserControl ucOccupationIDT;
        private DevExpress.XtraBars.Docking2010.DocumentManager dmOccupationIDT;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView wvOccupationIDT;
        private DevExpress.XtraEditors.StepProgressBar spbStatut;
        private DevExpress.XtraEditors.StepProgressBarItem stepEnCours;
        private DevExpress.XtraEditors.StepProgressBarItem stepAValider;
        private DevExpress.XtraEditors.StepProgressBarItem stepDeReference;
        private DevExpress.XtraEditors.StepProgressBarItem stepAncien;
        private DevExpress.XtraEditors.SimpleButton cmdModifierStatut;
        #endregion

        /// <summary>
        /// The optional arguments select the path taken in Form1_Shown: va_I_ReloadEtude true
        /// reloads study va_I_IdEtude; otherwise an inventory id other than -1 generates the input
        /// file from that inventory, and -1 uses va_I_NomFichierDonnees directly.
        /// </summary>
        public Form1(int va_I_IdSite, string va_I_CommentairesEtude, int va_I_Annee, int va_I_IdInventaireDechets = -1, string va_I_NomFichierDonnees = "", bool va_I_ReloadEtude = false, int va_I_IdEtude = -1, string vf_NomEtude = "")
        {
            InitializeComponent();

            vc_IdSite = va_I_IdSite;
            vc_IdInventaireDechets = va_I_IdInventaireDechets; // utilisé pour une nouvelle simulation : auto_analyse partielle
            vc_NomFichierDonnees = va_I_NomFichierDonnees;     // utilisé pour une nouvelle simulation : auto_analyse et manuel
            vc_NomEtude = vf_NomEtude;                           // utilisé en recharge d'étude uniquement
            // Both start at 0 for a new study; on reload Form1_Shown replaces them with the stored
            // values.
            vc_TypeEtude = 0;
            vc_IdMethodeCalculColis = 0;
            vc_Annee = va_I_Annee;
            vc_CommentairesEtude = va_I_CommentairesEtude;
            vc_ReloadEtude = va_I_ReloadEtude;
            vc_IdEtudeReload = va_I_IdEtude;

            //traduction des fenêtres et des libellés
            clsXMLTradEcran.InitialiseEcranCustom(this);
            // Applies control display to the main layout and then to the controls of every tab
            // page, since tab page contents are not children of tlpControl.
            OutilsIHM.AfficheControles(tlpControl.Controls);
            foreach (XtraTabPage xtra in xtraTabPrincipal.TabPages)
            {
                OutilsIHM.AfficheControles(xtra.Controls);
            }

            // Each chart control receives the pivot grid of its table control, so the table must
            // be created before its chart; the occupation chart gets no pivot here.
            _ucChroniqueProductionTableau = new ucChroniqueProductionTableau();
            _ucChroniqueProductionGraphique = new ucChroniqueProductionGraphique(_ucChroniqueProductionTableau.PivotProduction);
            _ucChroniqueEvacuationTableau = new ucChroniqueEvacuationTableau();
            _ucChroniqueEvacuationGraphique = new ucChroniqueEvacuationGraphique(_ucChroniqueEvacuationTableau.PivotEvacuation);
            _ucOccupationIDTTableau = new ucOccupationIDTTableau();
            _ucOccupationIDTGraphique = new ucOccupationIDTGraphique();

            #region widget view production
            // Each widget view gets one star-sized column and two equal star-sized rows, with the
            // table document in row 0 above the chart document in row 1; the evacuation and
            // occupation views repeat the same layout.
            wvChroniqueProduction.Columns.AddColumn(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);

            wvChroniqueProduction.Rows.AddRow(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);
            wvChroniqueProduction.Rows.AddRow(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);

            DevExpress.XtraBars.Docking2010.Views.Widget.Document docProd1 = wvChroniqueProduction.AddDocument(_ucChroniqueProductionTableau) as DevExpress.XtraBars.Docking2010.Views.Widget.Document;

            docProd1.RowIndex = 0;
            docProd1.ColumnIndex = 0;

            DevExpress.XtraBars.Docking2010.Views.Widget.Document docProd2 = wvChroniqueProduction.AddDocument(_ucChroniqueProductionGraphique) as DevExpress.XtraBars.Docking2010.Views.Widget.Document;
            docProd2.RowIndex = 1;
            docProd2.ColumnIndex = 0;
            #endregion

            #region widget view evacuation
            wvChroniqueEvacuation.Columns.AddColumn(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);

            wvChroniqueEvacuation.Rows.AddRow(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);
            wvChroniqueEvacuation.Rows.AddRow(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);

            DevExpress.XtraBars.Docking2010.Views.Widget.Document docEvac1 = wvChroniqueEvacuation.AddDocument(_ucChroniqueEvacuationTableau) as DevExpress.XtraBars.Docking2010.Views.Widget.Document;
            docEvac1.RowIndex = 0;
            docEvac1.ColumnIndex = 0;

            DevExpress.XtraBars.Docking2010.Views.Widget.Document docEvac2 = wvChroniqueEvacuation.AddDocument(_ucChroniqueEvacuationGraphique) as DevExpress.XtraBars.Docking2010.Views.Widget.Document;
            docEvac2.RowIndex = 1;
            docEvac2.ColumnIndex = 0;
            #endregion

            #region widget view occupation idt
            wvOccupationIDT.Columns.AddColumn(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);

            wvOccupationIDT.Rows.AddRow(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);
            wvOccupationIDT.Rows.AddRow(1, DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.GridStarSize);

            DevExpress.XtraBars.Docking2010.Views.Widget.Document docOccPermTab = wvOccupationIDT.AddDocument(_ucOccupationIDTTableau) as DevExpress.XtraBars.Docking2010.Views.Widget.Document;
            docOccPermTab.RowIndex = 0;
            docOccPermTab.ColumnIndex = 0;

            DevExpress.XtraBars.Docking2010.Views.Widget.Document docOccPermGraph = wvOccupationIDT.AddDocument(_ucOccupationIDTGraphique) as DevExpress.XtraBars.Docking2010.Views.Widget.Document;
            docOccPermGraph.RowIndex = 1;
            docOccPermGraph.ColumnIndex = 0;
            #endregion

            // Edits in the IDT spreadsheet and switching between its IDT worksheets are routed to
            // this form's handlers.
            _ucOccupationIDTTableau.SpreadsheetIDT.CellValueChanged += new DevExpress.XtraSpreadsheet.CellValueChangedEventHandler(spreadsheetIDT_CellValueChanged);
            _ucOccupationIDTTableau.SpreadsheetIDT.ActiveSheetChanged += new ActiveSheetChangedEventHandler(spreadsheetIDT_ActiveSheetChanged);

            // This second toolbar is created in code and placed in row 2, column 0 of the planning
            // layout, spanning both columns. It must exist before GestionDroitsEcran runs, because
            // that method sets its Visible property and would fail on a null field.
            ucBarreOptionPlanning = new ucPrintExportToolBar();
            ucBarreOptionPlanning.Anchor = AnchorStyles.None;
            tlpPlanning.Controls.Add(ucBarreOptionPlanning, 0, 2);
            tlpPlanning.SetColumnSpan(ucBarreOptionPlanning, 2);
            ucBarreOptionPlanning.InitToolBar("Chroniques");

            // Wait screen manager bound to this form, used for long operations.
            vc_SplashScreen = new SplashScreenManager(this, typeof(WaitTransfertFile), true, true);

            GestionDroitsEcran();

            // The production tab is selected first and remembered as the current tab.
            vc_TabCourant = xtraTabPageProduction;
            xtraTabPrincipal.SelectedTabPage = vc_TabCourant;
        }


        /// <summary>
        /// Each button is shown only when the user holds the matching function right; Excel export
        /// and the planning toolbar share the same right. Form1_Shown later re-evaluates copy,
        /// status and delete for a reloaded study and hides them for a new one.
        /// </summary>
        private void GestionDroitsEcran()
        {
            this.cmdDeleteEtude.Visible = Global.FonctionAutorisee(2002030);
            this.cmdCopy.Visible = Global.FonctionAutorisee(2002010);
            this.cmdModifierStatut.Visible = Global.FonctionAutorisee(2002020);
            this.cmdExportExcel.Visible = Global.FonctionAutorisee(2002040);

            this.ucBarreOptionPlanning.Visible = Global.FonctionAutorisee(2002040);
        }

        #region Form1_Shown
        /// <summary>
        /// Runs once when the form is first shown, after the constructor has built all controls, so
        /// every control used below already exists.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            if (vc_ReloadEtude)
            {
                DataTable lvf_CH_dtChronique;

                // The stored study is used only when exactly one row comes back; otherwise both
                // workbooks stay empty, but the label, buttons and status step are still set
                // below.
                lvf_CH_dtChronique = clsRequetesChronique.ChargerChronique(vc_IdEtudeReload);

                if (lvf_CH_dtChronique != null && lvf_CH_dtChronique.Rows.Count == 1)
                {
                    // The data_donnees and data_evac columns hold the data workbook and the IDT
                    // workbook as OpenXml bytes; they are loaded into the data control and the IDT
                    // control below.
                    byte[] lvf_CH_filedDataWorkbook = (byte[])lvf_CH_dtChronique.Rows[0]["data_donnees"];
                    byte[] lvf_CH_filedDataIDT = (byte[])lvf_CH_dtChronique.Rows[0]["data_evac"];

                    vc_IdSite = (int)lvf_CH_dtChronique.Rows[0]["id_site"];
                    vc_TypeEtude = (int)lvf_CH_dtChronique.Rows[0]["type_etude"];
                    vc_IdMethodeCalculColis = (int)lvf_CH_dtChronique.Rows[0]["id_methode_calcul_colis"];
                    vc_CommentairesEtude = lvf_CH_dtChronique.Rows[0]["commentaires"].ToString();
                    vc_IdStatut = (int)lvf_CH_dtChronique.Rows[0]["id_statut"];

                    // The expected input columns are loaded before the configuration tables are
                    // built and before the working sheet's columns are brought up to date.
                    vc_dtColonnesFichierInput = clsRequetesChronique.ChargerColonnesInventaireDechets();
                    ChargerDataTableConfig();

                    spcData.Document.LoadDocument(lvf_CH_filedDataWorkbook, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
                    _ucOccupationIDTTableau.SpreadsheetIDT.Document.LoadDocument(lvf_CH_filedDataIDT, DevExpress.Spreadsheet.DocumentFormat.OpenXml);

                    // vc_Workbook is the document of the displayed data control, so every later
                    // change made through it shows in the data tab.
                    vc_Workbook = spcData.Document;

                    // verifier ici si historique compatible avec les fichiers atteandus : s'il manque un champs à la fin, on l'ajoute dans la trame de travail

                    vc_IndiceLigneAttribut = clsUtilsInventaireDechets.GetIndexRowAttributes(vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail], true);

                    // When the first lookup for the attribute row returns -1, the search is
                    // repeated with the flag set to false.
                    if (vc_IndiceLigneAttribut == -1)
                    {
                        vc_IndiceLigneAttribut = clsUtilsInventaireDechets.GetIndexRowAttributes(vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail], false);
                    }

                    // Needs the attribute row index found just above, so this call must stay after
                    // the lookup.
                    MajColonnesTrameTravail(vc_Workbook, vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail]);

                    // Fits columns 0 through the last used column of the working sheet and freezes
                    // the rows down to the attribute row so the headers stay visible while
                    // scrolling.
                    vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].Columns.AutoFit(0, vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].GetDataRange().RightColumnIndex);
                    vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail].FreezeRows(vc_IndiceLigneAttribut);

                    // Order matters: package data goes into the working sheet first, the gap lists
                    // are derived from that sheet, and only then is the sheet converted to a
                    // DataTable for the Gantt chart.
                    ChargerDonneesColisDansTrameCalcul();
                    ChargerListeEcartTrameCalcul(vc_Workbook, vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail]);

                    DataTable lvf_CH_dtWorksheetTravailToDataTable = ConvertWorksheetTravailToDataTable(vc_Workbook.Worksheets[clsUtilsChroniqueDechets._NomOngletTravail]);
                    TraceGanttAffaires(lvf_CH_dtWorksheetTravailToDataTable);

                    // Rebuilds the occupation dictionaries from the reloaded IDT workbook without
                    // per-package detail, since the optional flag is left at false.
                    DevExpress.Spreadsheet.IWorkbook lvf_WorkBook = _ucOccupationIDTTableau.SpreadsheetIDT.Document;
                    ReinitDataOccupationIDT(lvf_WorkBook);

                    // On reload only the first IDT worksheet gets a chart; the ContainsKey test
                    // skips drawing when that sheet was not added, for example when the rebuild
                    // stopped on an exception.
                    string lvf_SheetName = lvf_WorkBook.Worksheets[0].Name;
                    if (vc_dicTauxOccupation.ContainsKey(lvf_SheetName))
                    {
                        DataTable lvf_CH_dtSheetToDataTable = vc_dicTauxOccupation[lvf_SheetName];
                        CreeGraphiqueOccupationIDT(lvf_SheetName, lvf_CH_dtSheetToDataTable);
                    }

                    InitPivotGrid(vc_Workbook);
                }

                // For example, study "Etude A" with type 0 shows "Etude A (APS)".
                this.lblNomEtude.Text = vc_NomEtude + " " + (vc_TypeEtude == 0 ? "(APS)" : "(APD)");
                this.lblNomEtude.Visible = true;
                this.cmdCopy.Visible = Global.FonctionAutorisee(2002010);
                this.cmdModifierStatut.Visible = Global.FonctionAutorisee(2002020);
                this.cmdDeleteEtude.Visible = Global.FonctionAutorisee(2002030);
            }
            else
            {
                // A new study cannot yet be copied, deleted or have its status changed, so those
                // buttons are hidden whatever the user's rights; status 0 marks it as not yet
                // saved.
                this.cmdCopy.Visible = false;
                this.cmdModifierStatut.Visible = false;
                this.cmdDeleteEtude.Visible = false;
                this.lblNomEtude.Visible = false;
                vc_IdStatut = 0;

                // Inventory path: the inventory is loaded and exported to an Excel file, whose
                // name and the inventory's site replace the values given to the constructor;
                // processing is then called with true instead of false.
                if (vc_IdInventaireDechets != -1)
                {
                    // CAS D'UTILISATION CONJOINTE D'UN INVENTAIRE DES DECHETS : GENERATION AUTO DU FICHIER ET APPEL DE LA NOUVELLE FONCTION DE TRAITEMENT
                    frmInventairesDechets lvf_frmInventaireDechets = new frmInventairesDechets();
                    lvf_frmInventaireDechets.ChargerInventaireDechets(vc_IdInventaireDechets);
                    vc_NomFichierDonnees = lvf_frmInventaireDechets.ExportExcel(false, true);
                    vc_IdSite = lvf_frmInventaireDechets.IdSite;

                    TraiteDonneesFichier(vc_NomFichierDonnees, true);
                }
                else
                {
                    // ON CHARGE LES DONNEES POUR LE TRAITEMENT AUTOMATIQUE
                    TraiteDonneesFichier(vc_NomFichierDonnees, false);
                }
            }

            // Runs on both paths: a reloaded status of 2 selects step index 1, and a new study
            // gives -1.
            spbStatut.SelectedItemIndex = vc_IdStatut - 1;

            // Chart setup comes last, after either path has filled the data.
            InitGraphe();

        }
        #endregion

        #region ReinitDataOccupationIDT
        /// <summary>
        /// For each worksheet of the IDT workbook, reads the capacity, the month range and the
        /// occupied-places range through the named ranges suffixed with the IDT id. It builds one
        /// rate row per month and, when va_I_RechargeDetail is true, one detail row per month and
        /// package. Any exception is passed to TraiteException, which ends the loop and leaves the
        /// dictionaries with the sheets already processed.
        /// </summary>
        private void ReinitDataOccupationIDT(DevExpress.Spreadsheet.IWorkbook va_I_WorkbookIDT, bool va_I_RechargeDetail = false)
        {
            try
            {
                // New dictionaries on every call, so sheets that no longer exist in the workbook
                // drop out; Add below cannot meet a duplicate key because worksheet names within a
                // workbook are unique.
                vc_dicTauxOccupation = new Dictionary<string, DataTable>();
                vc_dicDetailOccupation = new Dictionary<string, DataTable>();

                foreach (DevExpress.Spreadsheet.Worksheet workSheet in va_I_WorkbookIDT.Worksheets)
                {
                    DataTable lvf_DtTauxOccupation = InitDataTableTauxOccupation();
                    DataTable lvf_DtDetailOccupation = InitDataTableDetailOccupationIDT();

                    // The IDT id is taken from the worksheet name and then used to form the names
                    // of the three named ranges.
                    int lvf_IdIDT = GetIdIDTByName(workSheet.Name);

                    decimal lvf_CapaciteIDT = Convert.ToDecimal(workSheet.Range[NAMMED_CELL_RANGE_CAPACITE_IDT + lvf_IdIDT.ToString()].Value.NumericValue);
                    CellRange lvf_RangeMois = workSheet.Range[NAMMED_CELL_RANGE_MOIS + lvf_IdIDT.ToString()];
                    CellRange lvf_RangeTauxOccupation = workSheet.Range[NAMMED_CELL_RANGE_TAUX_OCCUPATION + lvf_IdIDT.ToString()];

                    // Number of package rows read per month: with months on row index 4 and rates
                    // on row index 10, this gives (10 - 1) - (4 + 1) = 4.
                    int lvf_NbLigneColis = (lvf_RangeTauxOccupation.BottomRowIndex - 1) - (lvf_RangeMois.BottomRowIndex + 1);

                    // Months and rates are paired by position, so they are read only when both
                    // ranges have the same cell count; otherwise the sheet is still added with
                    // empty tables.
                    if (lvf_RangeMois.Count() == lvf_RangeTauxOccupation.Count())
                    {
                        for (int i = 0; i < lvf_RangeMois.Count(); i++)
                        {
                            DataRow lvf_DwRowIDT = lvf_DtTauxOccupation.NewRow();
                            lvf_DwRowIDT["mois"] = lvf_RangeMois[i].Value.DateTimeValue;
                            decimal lvf_NbPlacesOccupees = Convert.ToDecimal(lvf_RangeTauxOccupation[i].Value.NumericValue);
                            // Reduces to Math.Ceiling(occupied) / capacity, rounding partly used
                            // places up to whole places: capacity 40 with 12.3 occupied gives 13 /
                            // 40 = 0.325. A capacity of 0 throws a decimal division by zero, which
                            // is caught below.
                            decimal? lvf_Taux = ((lvf_CapaciteIDT - (lvf_CapaciteIDT - Math.Ceiling(lvf_NbPlacesOccupees))) / lvf_CapaciteIDT);

                            lvf_DwRowIDT["nb_places_occupees"] = lvf_NbPlacesOccupees;
                            lvf_DwRowIDT["taux"] = lvf_Taux;
                            lvf_DwRowIDT["capacite"] = lvf_CapaciteIDT;

                            lvf_DtTauxOccupation.Rows.Add(lvf_DwRowIDT);
                            // Detail rows are built only on request; reload in Form1_Shown does
                            // not request them.
                            if (va_I_RechargeDetail)
                            {
                                for (int j = 0; j < lvf_NbLigneColis; j++)
                                {
                                    DataRow lvf_DwIDT = lvf_DtDetailOccupation.NewRow();
                                    lvf_DwIDT["mois"] = lvf_RangeMois[i].Value.DateTimeValue;
                                    // The A1 address is 1-based while RowIndex is 0-based, so "B"
                                    // + (RowIndex + 2 + j) is the same row as Offset(1 + j, 0):
                                    // for a month cell at row index 4 and j = 0, that is B6, which
                                    // is row index 5. The package name comes from column B of that
                                    // row and the count from the month's column.
                                    lvf_DwIDT["colis"] = workSheet.Range["B" + (lvf_RangeMois[i].RowIndex + 2 + j).ToString()].Value.TextValue;
                                    lvf_DwIDT["nb_present"] = lvf_RangeMois[i].Offset(1 + j, 0).Value.NumericValue;
                                    lvf_DtDetailOccupation.Rows.Add(lvf_DwIDT);
                                }
                            }
                        }
                    }

                    // Both dictionaries get an entry for every processed sheet, even when its
                    // tables are empty.
                    vc_dicTauxOccupation.Add(workSheet.Name, lvf_DtTauxOccupation);
                    vc_dicDetailOccupation.Add(workSheet.Name, lvf_DtDetailOccupation);
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }
        #endregion

        #region InitDataTableTauxOccupation
        /// <summary>
        /// Row layout of the per-month occupation table filled by ReinitDataOccupationIDT: rate as
        /// a fraction of capacity, raw occupied places and the sheet's capacity repeated on each
        /// row.
        /// </summary>
        private DataTable InitDataTableTauxOccupation()
        {
            DataTable lvf_DtTauxOccupation = new DataTable();

            lvf_DtTauxOccupation.Columns.Add("mois", typeof(DateTime));
            lvf_DtTauxOccupation.Columns.Add("taux", typeof(decimal));
            lvf_DtTauxOccupation.Columns.Add("nb_places_occupees", typeof(decimal));
            lvf_DtTauxOccupation.Columns.Add("capacite", typeof(decimal));

            return lvf_DtTauxOccupation;
        }
        #endregion

        #region InitDataTableDetailOccupationIDT
        /// <summary>
        /// Row layout of the detail table: one row per month and package, with the package label
        /// from column B and its count for that month.
        /// </summary>
        private DataTable InitDataTableDetailOccupationIDT()
        {
            DataTable lvf_DtTauxOccupation = new DataTable();

            lvf_DtTauxOccupation.Columns.Add("mois", typeof(DateTime));
            lvf_DtTauxOccupation.Columns.Add("colis", typeof(string));
            lvf_DtTauxOccupation.Columns.Add("nb_present", typeof(decimal));

            return lvf_DtTauxOccupation;
        }
        #endregion

    }
}
