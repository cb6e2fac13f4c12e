using DevExpress.Utils;
using DevExpress.Utils.Behaviors;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTab;

namespace ModuleDechets
{
    partial class frmModuleDechetsConfig
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            repoLUTypologie = new RepositoryItemLookUpEdit();
            repoLUType = new RepositoryItemLookUpEdit();
            repoLUNature2 = new RepositoryItemLookUpEdit();
            repoLUExutoire2 = new RepositoryItemLookUpEdit();
            repoLookUpFormatDonnees = new RepositoryItemLookUpEdit();
            repoCheckNCPossible = new RepositoryItemCheckEdit();
            repoCheckEditCheckInBdd = new RepositoryItemCheckEdit();
            repoCheckEditTableDediee = new RepositoryItemCheckEdit();
            repoCheckEditCritical = new RepositoryItemCheckEdit();
            repositoryItemMemoEdit6 = new RepositoryItemMemoEdit();
            xtraTabPrincipal = new XtraTabControl();
            xtraTabPageColonnes = new XtraTabPage();
            tlpAttributs = new System.Windows.Forms.TableLayoutPanel();
            panelAttributs = new DevExpress.XtraBars.Navigation.NavigationPane();
            pageColonnesIP = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdColonnesIP = new DevExpress.XtraGrid.GridControl();
            gridViewColonnesIP = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdColonnes = new GridColumn();
            colNomAttribut = new GridColumn();
            colAttribut = new GridColumn();
            colFormatDonnees = new GridColumn();
            colNcPossible = new GridColumn();
            colCheckInBdd = new GridColumn();
            colTableDediee = new GridColumn();
            colCritical = new GridColumn();
            pageColonnesID = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdColonnesID = new DevExpress.XtraGrid.GridControl();
            gridViewColonnesID = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdWasteColumns = new GridColumn();
            colNomWasteColumns = new GridColumn();
            colFormatDonneesWasteColumns = new GridColumn();
            colTableDedieeWasteColumns = new GridColumn();
            repoCheckEditTableDedieeWasteColumns = new RepositoryItemCheckEdit();
            colChampLibreWasteColumns = new GridColumn();
            grdValeursPossibles = new DevExpress.XtraGrid.GridControl();
            gridViewValeursPossibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdColData = new GridColumn();
            colIdColumn = new GridColumn();
            colValeursPossibles = new GridColumn();
            xtraTabPageAssoc = new XtraTabPage();
            panelAssociations = new DevExpress.XtraBars.Navigation.NavigationPane();
            pageAssocSites = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdAssocSites = new DevExpress.XtraGrid.GridControl();
            gridViewAssocSites = new DevExpress.XtraGrid.Views.Grid.GridView();
            colSiteDIM = new GridColumn();
            colSiteCyreTor = new GridColumn();
            repoItemLOSites = new RepositoryItemLookUpEdit();
            pageAssocLocaux = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdAssocLocaux = new DevExpress.XtraGrid.GridControl();
            gridViewAssocLocaux = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDIM = new GridColumn();
            colLocalCyreTor = new GridColumn();
            repoItemLOLocaux = new RepositoryItemLookUpEdit();
            pageAssocDonneesWasteApp = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdAssocWasteApp = new DevExpress.XtraGrid.GridControl();
            gridViewAssocWasteApp = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedColExutoire = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoLUAssocWasteAppExutoire = new RepositoryItemLookUpEdit();
            bandedColLibelle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedColCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand6 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedColNature = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoAssocWasteAppNature = new RepositoryItemLookUpEdit();
            bandedColSousNature = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoLAssocWasteAppSousNature = new RepositoryItemLookUpEdit();
            pageAssocExutoires = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdAssocExutoires = new DevExpress.XtraGrid.GridControl();
            gridViewAssocExutoires = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAssocExutoireNom = new GridColumn();
            colAssocExutoireId = new GridColumn();
            repoLUAssocExutoire = new RepositoryItemLookUpEdit();
            xtraTabPageNatures = new XtraTabPage();
            panelNatures = new DevExpress.XtraBars.Navigation.NavigationPane();
            pageNatures = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdNatures = new DevExpress.XtraGrid.GridControl();
            gridViewNatures = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdNature = new GridColumn();
            colDescriptionNature = new GridColumn();
            colCommentairesNature = new GridColumn();
            repoMemoCommentNature = new RepositoryItemMemoEdit();
            colIndispoNature = new GridColumn();
            repoCheckEditIndispoNature = new RepositoryItemCheckEdit();
            pageSousNatures = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdSousNatures = new DevExpress.XtraGrid.GridControl();
            gridViewSousNatures = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            colIdNatureSousNat = new GridColumn();
            repoLookUpEditNature = new RepositoryItemLookUpEdit();
            colDensiteSousNature = new GridColumn();
            repoSpinEditDensite = new RepositoryItemSpinEdit();
            gridColumn3 = new GridColumn();
            repositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            gridColumn4 = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            pageMacroNatures = new DevExpress.XtraBars.Navigation.NavigationPage();
            grdMacroNatures = new DevExpress.XtraGrid.GridControl();
            gridViewMacroNatures = new DevExpress.XtraGrid.Views.Grid.GridView();
            colMacNatId = new GridColumn();
            colMacNatNature = new GridColumn();
            repoLookUpEditMacNatNatures = new RepositoryItemLookUpEdit();
            colMacNatSousNature = new GridColumn();
            repoLookUpEditMacNatSousNatures = new RepositoryItemLookUpEdit();
            colMacNatDescription = new GridColumn();
            repoLookUpEditMacNatMacroNat = new RepositoryItemLookUpEdit();
            colMacNatCommentaires = new GridColumn();
            repositoryItemMemoEdit4 = new RepositoryItemMemoEdit();
            colMacNatIndispo = new GridColumn();
            repositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            xtraTabPageMateriaux = new XtraTabPage();
            grdMateriaux = new DevExpress.XtraGrid.GridControl();
            gridViewMateriaux = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn5 = new GridColumn();
            colDescriptionMateriau = new GridColumn();
            gridColumn7 = new GridColumn();
            repoLookUpEditNatureMateriaux = new RepositoryItemLookUpEdit();
            gridColumn6 = new GridColumn();
            repoLookUpEditSousNatureMateriaux = new RepositoryItemLookUpEdit();
            gridColumn9 = new GridColumn();
            repositoryItemMemoEdit2 = new RepositoryItemMemoEdit();
            gridColumn10 = new GridColumn();
            repositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            xtraTabPageSpectresDIM = new XtraTabPage();
            cmdExportExcelDetailSpectre = new System.Windows.Forms.Button();
            cmdCalculerDecroissance = new System.Windows.Forms.Button();
            cmdImportExcel = new System.Windows.Forms.Button();
            tlpSpectresDIM = new System.Windows.Forms.TableLayoutPanel();
            grdSpectresDIM = new DevExpress.XtraGrid.GridControl();
            gridViewSpectresDIM = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn8 = new GridColumn();
            gridColumn12 = new GridColumn();
            gridColumn11 = new GridColumn();
            repoLookUpSites = new RepositoryItemLookUpEdit();
            gridColumn13 = new GridColumn();
            repoLookUpUniteActivite = new RepositoryItemLookUpEdit();
            gridColumn14 = new GridColumn();
            grdDetailSpectresDIM = new DevExpress.XtraGrid.GridControl();
            gridViewDetailSpectresDIM = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn17 = new GridColumn();
            gridColumn18 = new GridColumn();
            repoLookUpIsotopes = new RepositoryItemLookUpEdit();
            gridColumn19 = new GridColumn();
            xtraTabPageComposChimiques = new XtraTabPage();
            tlpComposChimiques = new System.Windows.Forms.TableLayoutPanel();
            grdDetailCompoChimique = new DevExpress.XtraGrid.GridControl();
            gridViewDetailCompoChimique = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn23 = new GridColumn();
            gridColumn24 = new GridColumn();
            repoComboBoxElements = new RepositoryItemComboBox();
            gridColumn25 = new GridColumn();
            grdCompoChimique = new DevExpress.XtraGrid.GridControl();
            gridViewComposChimiques = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn15 = new GridColumn();
            gridColumn20 = new GridColumn();
            gridColumn16 = new GridColumn();
            repoLookUpSites2 = new RepositoryItemLookUpEdit();
            xtraTabPageTypologieDechets = new XtraTabPage();
            grdTypologie = new DevExpress.XtraGrid.GridControl();
            gridViewTypologie = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdTypologie = new GridColumn();
            colDescriptionTypologie = new GridColumn();
            ColCommentTypologie = new GridColumn();
            repoMemoCommentTypologie = new RepositoryItemMemoEdit();
            colTypoHorsPerimetre = new GridColumn();
            repoCheckEditHorsPerimetre = new RepositoryItemCheckEdit();
            xtraTabPageFilieres = new XtraTabPage();
            grdFilieres = new DevExpress.XtraGrid.GridControl();
            gridViewFilieres = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdFiliere = new GridColumn();
            colDescriptionFilieres = new GridColumn();
            colCommentFilieres = new GridColumn();
            repoMemoCommentFilieres = new RepositoryItemMemoEdit();
            colIndispoFilieres = new GridColumn();
            repoCheckIndispoFilieres = new RepositoryItemCheckEdit();
            xtraTabMaturiteIncertitude = new XtraTabPage();
            grdMaturiteIncertitude = new DevExpress.XtraGrid.GridControl();
            gridViewMaturiteIncertitude = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdMaturiteIncertitude = new GridColumn();
            colMaturite = new GridColumn();
            colIncertitude = new GridColumn();
            colMatIncertHorsPerimetre = new GridColumn();
            repositoryItemCheckEditMatIncert = new RepositoryItemCheckEdit();
            xtraTabPageAlertesIDT = new XtraTabPage();
            grdCodeCouleur = new DevExpress.XtraGrid.GridControl();
            gridViewCodeCouleur = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdIDTCouleur = new GridColumn();
            colSiteAssocie = new GridColumn();
            repoLookUpSite = new RepositoryItemLookUpEdit();
            colNomIDT = new GridColumn();
            colSeuilOrange = new GridColumn();
            repoSpinEditSeuilOrange = new RepositoryItemSpinEdit();
            colSeuilRouge = new GridColumn();
            repoSpinEditSeuilRouge = new RepositoryItemSpinEdit();
            xtraTabPageChoixExutoires = new XtraTabPage();
            grdChoixExutoires = new DevExpress.XtraGrid.GridControl();
            gridViewChoixExutoires = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoLUNature = new RepositoryItemLookUpEdit();
            bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoLUSousNature = new RepositoryItemLookUpEdit();
            gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoLUExutoire = new RepositoryItemLookUpEdit();
            bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            xtraTabPageReglesOrientationFilierePourChroniques = new XtraTabPage();
            grdOrientationFilierePourChroniques = new DevExpress.XtraGrid.GridControl();
            gridviewOrientationFilierePourChroniques = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            xtraTabPageReglesConditionnement = new XtraTabPage();
            panelReglesConditionnement = new DevExpress.XtraBars.Navigation.NavigationPane();
            pageInventairesDechets = new DevExpress.XtraBars.Navigation.NavigationPage();
            pageChroniquesDechets = new DevExpress.XtraBars.Navigation.NavigationPage();
            tlpDefault = new System.Windows.Forms.TableLayoutPanel();
            lblEmballageDefaut = new System.Windows.Forms.Label();
            lookUpEmballageDefaut = new LookUpEdit();
            lblIDTDefaut = new System.Windows.Forms.Label();
            lookUpIDTDefaut = new LookUpEdit();
            grdReglesConditionnement = new DevExpress.XtraGrid.GridControl();
            gridViewReglesConditionnement = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            grdBandSi = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            colIdRegle = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colDisplayCondition = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            colConditionFiltre = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            grdBandAlors = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            colIdColisRegles = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoGridLookUpColisRegles = new RepositoryItemGridLookUpEdit();
            repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            colId = new DevExpress.XtraGrid.Columns.GridColumn();
            colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            colDensiteRepoColis = new DevExpress.XtraGrid.Columns.GridColumn();
            colIDT = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoLookUpEditIDT = new RepositoryItemLookUpEdit();
            colBandAutres = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            colCommentaires = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoItemMemoCommentaires = new RepositoryItemMemoEdit();
            colRegleDesactivee = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            repoItemCheckDesactivee = new RepositoryItemCheckEdit();
            grbDefaut = new System.Windows.Forms.GroupBox();
            cmdChangeRulesActivity = new DevExpress.XtraEditors.SimpleButton();
            lblSite = new System.Windows.Forms.Label();
            cboSite = new LookUpEdit();
            cmdTransfertRules = new DevExpress.XtraEditors.SimpleButton();
            cmdCopyRule = new DevExpress.XtraEditors.SimpleButton();
            lblTitre = new System.Windows.Forms.Label();
            cmdFermer = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            cmdExportExcelPivotGrid = new System.Windows.Forms.Button();
            behaviorManager1 = new BehaviorManager(components);
            ((System.ComponentModel.ISupportInitialize)repoLUTypologie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUNature2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUExutoire2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpFormatDonnees).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckNCPossible).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckEditCheckInBdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckEditTableDediee).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckEditCritical).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabPrincipal).BeginInit();
            xtraTabPrincipal.SuspendLayout();
            xtraTabPageColonnes.SuspendLayout();
            tlpAttributs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelAttributs).BeginInit();
            panelAttributs.SuspendLayout();
            pageColonnesIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdColonnesIP).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewColonnesIP).BeginInit();
            pageColonnesID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdColonnesID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewColonnesID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckEditTableDedieeWasteColumns).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdValeursPossibles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewValeursPossibles).BeginInit();
            xtraTabPageAssoc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelAssociations).BeginInit();
            panelAssociations.SuspendLayout();
            pageAssocSites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdAssocSites).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAssocSites).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoItemLOSites).BeginInit();
            pageAssocLocaux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdAssocLocaux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAssocLocaux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoItemLOLocaux).BeginInit();
            pageAssocDonneesWasteApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdAssocWasteApp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAssocWasteApp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUAssocWasteAppExutoire).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoAssocWasteAppNature).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLAssocWasteAppSousNature).BeginInit();
            pageAssocExutoires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdAssocExutoires).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewAssocExutoires).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUAssocExutoire).BeginInit();
            xtraTabPageNatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelNatures).BeginInit();
            panelNatures.SuspendLayout();
            pageNatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoMemoCommentNature).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckEditIndispoNature).BeginInit();
            pageSousNatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdSousNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSousNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpEditNature).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinEditDensite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            pageMacroNatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdMacroNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMacroNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpEditMacNatNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpEditMacNatSousNatures).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpEditMacNatMacroNat).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit3).BeginInit();
            xtraTabPageMateriaux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdMateriaux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMateriaux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpEditNatureMateriaux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpEditSousNatureMateriaux).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit2).BeginInit();
            xtraTabPageSpectresDIM.SuspendLayout();
            tlpSpectresDIM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdSpectresDIM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewSpectresDIM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpSites).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpUniteActivite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdDetailSpectresDIM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDetailSpectresDIM).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpIsotopes).BeginInit();
            xtraTabPageComposChimiques.SuspendLayout();
            tlpComposChimiques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdDetailCompoChimique).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewDetailCompoChimique).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoComboBoxElements).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdCompoChimique).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewComposChimiques).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpSites2).BeginInit();
            xtraTabPageTypologieDechets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdTypologie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewTypologie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoMemoCommentTypologie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckEditHorsPerimetre).BeginInit();
            xtraTabPageFilieres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdFilieres).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewFilieres).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoMemoCommentFilieres).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoCheckIndispoFilieres).BeginInit();
            xtraTabMaturiteIncertitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdMaturiteIncertitude).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewMaturiteIncertitude).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEditMatIncert).BeginInit();
            xtraTabPageAlertesIDT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdCodeCouleur).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewCodeCouleur).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinEditSeuilOrange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoSpinEditSeuilRouge).BeginInit();
            xtraTabPageChoixExutoires.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdChoixExutoires).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewChoixExutoires).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUNature).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUSousNature).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLUExutoire).BeginInit();
            xtraTabPageReglesOrientationFilierePourChroniques.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdOrientationFilierePourChroniques).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridviewOrientationFilierePourChroniques).BeginInit();
            xtraTabPageReglesConditionnement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelReglesConditionnement).BeginInit();
            panelReglesConditionnement.SuspendLayout();
            pageChroniquesDechets.SuspendLayout();
            tlpDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lookUpEmballageDefaut.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpIDTDefaut.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdReglesConditionnement).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridViewReglesConditionnement).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoGridLookUpColisRegles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemGridLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoLookUpEditIDT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoItemMemoCommentaires).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoItemCheckDesactivee).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)behaviorManager1).BeginInit();
            SuspendLayout();
            // 
            // repoLUTypologie
            // 
            repoLUTypologie.AutoHeight = false;
            repoLUTypologie.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLUTypologie.Name = "repoLUTypologie";
            repoLUTypologie.NullText = "";
            // 
            // repoLUType
            // 
            repoLUType.AutoHeight = false;
            repoLUType.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLUType.Name = "repoLUType";
            repoLUType.NullText = "";
            // 
            // repoLUNature2
            // 
            repoLUNature2.AutoHeight = false;
            repoLUNature2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLUNature2.Name = "repoLUNature2";
            repoLUNature2.NullText = "";
            // 
            // repoLUExutoire2
            // 
            repoLUExutoire2.AutoHeight = false;
            repoLUExutoire2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLUExutoire2.Name = "repoLUExutoire2";
            repoLUExutoire2.NullText = "";
            // 
            // repoLookUpFormatDonnees
            // 
            repoLookUpFormatDonnees.AutoHeight = false;
            repoLookUpFormatDonnees.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLookUpFormatDonnees.Name = "repoLookUpFormatDonnees";
            repoLookUpFormatDonnees.NullText = "";
            // 
            // repoCheckNCPossible
            // 
            repoCheckNCPossible.AutoHeight = false;
            repoCheckNCPossible.Name = "repoCheckNCPossible";
            repoCheckNCPossible.NullStyle = StyleIndeterminate.Unchecked;
            repoCheckNCPossible.ValueGrayed = false;
            // 
            // repoCheckEditCheckInBdd
            // 
            repoCheckEditCheckInBdd.AutoHeight = false;
            repoCheckEditCheckInBdd.Name = "repoCheckEditCheckInBdd";
            repoCheckEditCheckInBdd.NullStyle = StyleIndeterminate.Unchecked;
            repoCheckEditCheckInBdd.NullText = "False";
            repoCheckEditCheckInBdd.ValueGrayed = false;
            // 
            // repoCheckEditTableDediee
            // 
            repoCheckEditTableDediee.AutoHeight = false;
            repoCheckEditTableDediee.Name = "repoCheckEditTableDediee";
            repoCheckEditTableDediee.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // repoCheckEditCritical
            // 
            repoCheckEditCritical.AutoHeight = false;
            repoCheckEditCritical.Name = "repoCheckEditCritical";
            repoCheckEditCritical.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // repositoryItemMemoEdit6
            // 
            repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // xtraTabPrincipal
            // 
            this.xtraTabPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            xtraTabPrincipal.Appearance.Font = new System.Drawing.Font("Calibri", 12F);
            xtraTabPrincipal.Appearance.Options.UseFont = true;
            xtraTabPrincipal.AppearancePage.Header.Font = new System.Drawing.Font("Calibri", 12F);
            xtraTabPrincipal.AppearancePage.Header.Options.UseFont = true;
            xtraTabPrincipal.Location = new System.Drawing.Point(14, 72);
            xtraTabPrincipal.LookAndFeel.SkinName = "The Bezier";
            xtraTabPrincipal.LookAndFeel.UseDefaultLookAndFeel = false;
            xtraTabPrincipal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPrincipal.Name = "xtraTabPrincipal";
            xtraTabPrincipal.SelectedTabPage = xtraTabPageColonnes;
            xtraTabPrincipal.Size = new System.Drawing.Size(1372, 676);
            xtraTabPrincipal.TabIndex = 0;
            xtraTabPrincipal.TabPages.AddRange(new XtraTabPage[] {
            xtraTabPageColonnes,
            xtraTabPageAssoc,
            xtraTabPageNatures,
            xtraTabPageMateriaux,
            xtraTabPageSpectresDIM,
            xtraTabPageComposChimiques,
            xtraTabPageTypologieDechets,
            xtraTabPageFilieres,
            xtraTabMaturiteIncertitude,
            xtraTabPageAlertesIDT,
            xtraTabPageChoixExutoires,
            xtraTabPageReglesOrientationFilierePourChroniques,
            xtraTabPageReglesConditionnement});
            xtraTabPrincipal.SelectedPageChanging += xtraTabPrincipal_SelectedPageChanging;
            // 
            // xtraTabPageColonnes
            // 
            xtraTabPageColonnes.Controls.Add(tlpAttributs);
            xtraTabPageColonnes.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            xtraTabPageColonnes.Name = "xtraTabPageColonnes";
            xtraTabPageColonnes.Size = new System.Drawing.Size(1370, 641);
            xtraTabPageColonnes.Text = "Attributs";
            xtraTabPageColonnes.Tooltip = "Liste des colonnes des inventaires physiques et déchets";
            // 
            // tlpAttributs
            // 
            this.tlpAttributs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            tlpAttributs.ColumnCount = 2;
            tlpAttributs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.30588F));
            tlpAttributs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.69412F));
            tlpAttributs.Controls.Add(panelAttributs, 0, 0);
            tlpAttributs.Controls.Add(grdValeursPossibles, 1, 0);
            tlpAttributs.Location = new System.Drawing.Point(18, 18);
            tlpAttributs.Name = "tlpAttributs";
            tlpAttributs.RowCount = 1;
            tlpAttributs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpAttributs.Size = new System.Drawing.Size(1332, 597);
            tlpAttributs.TabIndex = 7;
            // 
            // panelAttributs
            // 
            panelAttributs.AppearanceButton.Hovered.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            panelAttributs.AppearanceButton.Hovered.Options.UseFont = true;
            panelAttributs.AppearanceButton.Normal.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            panelAttributs.AppearanceButton.Normal.Options.UseFont = true;
            panelAttributs.AppearanceButton.Pressed.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            panelAttributs.AppearanceButton.Pressed.Options.UseFont = true;
            panelAttributs.Controls.Add(pageColonnesIP);
            panelAttributs.Controls.Add(pageColonnesID);
            panelAttributs.Dock = System.Windows.Forms.DockStyle.Fill;
            panelAttributs.Location = new System.Drawing.Point(4, 3);
            panelAttributs.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            panelAttributs.Name = "panelAttributs";
            panelAttributs.PageProperties.ShowCollapseButton = false;
            panelAttributs.PageProperties.ShowExpandButton = false;
            panelAttributs.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] { pageColonnesIP, pageColonnesID });
            panelAttributs.RegularSize = new System.Drawing.Size(875, 591);
            panelAttributs.SelectedPage = pageColonnesIP;
            panelAttributs.Size = new System.Drawing.Size(875, 591);
            panelAttributs.TabIndex = 5;
            panelAttributs.StateChanging += panel_StateChanging;
            panelAttributs.SelectedPageChanged += panelAttributs_SelectedPageChanged;
            // 
            // pageColonnesIP
            // 
            pageColonnesIP.Caption = "Inventaires physiques";
            pageColonnesIP.Controls.Add(grdColonnesIP);
            pageColonnesIP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pageColonnesIP.Name = "pageColonnesIP";
            pageColonnesIP.Size = new System.Drawing.Size(654, 527);
            // 
            // grdColonnesIP
            // 
            grdColonnesIP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdColonnesIP.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            grdColonnesIP.Location = new System.Drawing.Point(0, 0);
            grdColonnesIP.MainView = gridViewColonnesIP;
            grdColonnesIP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            grdColonnesIP.Name = "grdColonnesIP";
            grdColonnesIP.Size = new System.Drawing.Size(654, 527);
            grdColonnesIP.TabIndex = 2;
            grdColonnesIP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewColonnesIP});
            // 
            // gridViewColonnesIP
            // 
            gridViewColonnesIP.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIdColonnes, colNomAttribut, colAttribut, colFormatDonnees, colNcPossible, colCheckInBdd, colTableDediee, colCritical });
            gridViewColonnesIP.DetailHeight = 404;
            gridViewColonnesIP.GridControl = grdColonnesIP;
            gridViewColonnesIP.Name = "gridViewColonnesIP";
            gridViewColonnesIP.OptionsBehavior.Editable = false;
            gridViewColonnesIP.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewColonnesIP.OptionsBehavior.ReadOnly = true;
            gridViewColonnesIP.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewColonnesIP.OptionsView.RowAutoHeight = true;
            gridViewColonnesIP.OptionsView.ShowGroupPanel = false;
            gridViewColonnesIP.RowCellStyle += gridView_RowCellStyle;
            gridViewColonnesIP.FocusedRowChanged += gridViewColonnes_FocusedRowChanged;
            gridViewColonnesIP.InvalidRowException += gridView_InvalidRowException;
            gridViewColonnesIP.ValidateRow += gridViewColonnes_ValidateRow;
            gridViewColonnesIP.InvalidValueException += gridView_InvalidValueException;
            // 
            // colIdColonnes
            // 
            colIdColonnes.AppearanceHeader.Options.UseTextOptions = true;
            colIdColonnes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdColonnes.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdColonnes.Caption = "Id";
            colIdColonnes.FieldName = "id";
            colIdColonnes.MinWidth = 23;
            colIdColonnes.Name = "colIdColonnes";
            colIdColonnes.Width = 87;
            // 
            // colNomAttribut
            // 
            colNomAttribut.AppearanceHeader.Options.UseTextOptions = true;
            colNomAttribut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNomAttribut.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNomAttribut.Caption = "Attribut";
            colNomAttribut.FieldName = "description";
            colNomAttribut.MinWidth = 23;
            colNomAttribut.Name = "colNomAttribut";
            colNomAttribut.Visible = true;
            colNomAttribut.VisibleIndex = 0;
            colNomAttribut.Width = 87;
            // 
            // colAttribut
            // 
            colAttribut.AppearanceHeader.Options.UseTextOptions = true;
            colAttribut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAttribut.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colAttribut.Caption = "Identifiant";
            colAttribut.FieldName = "champs_dim";
            colAttribut.MinWidth = 23;
            colAttribut.Name = "colAttribut";
            colAttribut.OptionsColumn.AllowEdit = false;
            colAttribut.OptionsColumn.ReadOnly = true;
            colAttribut.Visible = true;
            colAttribut.VisibleIndex = 1;
            colAttribut.Width = 87;
            // 
            // colFormatDonnees
            // 
            colFormatDonnees.AppearanceHeader.Options.UseTextOptions = true;
            colFormatDonnees.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colFormatDonnees.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colFormatDonnees.Caption = "Format des données";
            colFormatDonnees.ColumnEdit = repoLookUpFormatDonnees;
            colFormatDonnees.FieldName = "format_donnees";
            colFormatDonnees.MinWidth = 23;
            colFormatDonnees.Name = "colFormatDonnees";
            colFormatDonnees.Visible = true;
            colFormatDonnees.VisibleIndex = 2;
            colFormatDonnees.Width = 87;
            // 
            // colNcPossible
            // 
            colNcPossible.AppearanceHeader.Options.UseTextOptions = true;
            colNcPossible.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNcPossible.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNcPossible.Caption = "Valeur \"NC\" autorisée ?";
            colNcPossible.ColumnEdit = repoCheckNCPossible;
            colNcPossible.FieldName = "nc_possible";
            colNcPossible.MinWidth = 23;
            colNcPossible.Name = "colNcPossible";
            colNcPossible.Visible = true;
            colNcPossible.VisibleIndex = 3;
            colNcPossible.Width = 87;
            // 
            // colCheckInBdd
            // 
            colCheckInBdd.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            colCheckInBdd.AppearanceCell.Options.UseBackColor = true;
            colCheckInBdd.AppearanceHeader.Options.UseTextOptions = true;
            colCheckInBdd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCheckInBdd.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colCheckInBdd.Caption = "Contrôle des valeurs en BDD";
            colCheckInBdd.ColumnEdit = repoCheckEditCheckInBdd;
            colCheckInBdd.FieldName = "check_in_bdd";
            colCheckInBdd.MinWidth = 23;
            colCheckInBdd.Name = "colCheckInBdd";
            colCheckInBdd.OptionsColumn.AllowEdit = false;
            colCheckInBdd.OptionsColumn.ReadOnly = true;
            colCheckInBdd.Width = 87;
            // 
            // colTableDediee
            // 
            colTableDediee.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            colTableDediee.AppearanceCell.Options.UseBackColor = true;
            colTableDediee.AppearanceHeader.Options.UseTextOptions = true;
            colTableDediee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTableDediee.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTableDediee.Caption = "Valeurs dans table dédiée ?";
            colTableDediee.ColumnEdit = repoCheckEditTableDediee;
            colTableDediee.FieldName = "table_dediee";
            colTableDediee.MinWidth = 23;
            colTableDediee.Name = "colTableDediee";
            colTableDediee.OptionsColumn.AllowEdit = false;
            colTableDediee.OptionsColumn.ReadOnly = true;
            colTableDediee.Width = 87;
            // 
            // colCritical
            // 
            colCritical.AppearanceCell.BackColor = System.Drawing.Color.Silver;
            colCritical.AppearanceCell.Options.UseBackColor = true;
            colCritical.AppearanceHeader.Options.UseTextOptions = true;
            colCritical.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCritical.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colCritical.Caption = "Attribut obligatoire ?";
            colCritical.ColumnEdit = repoCheckEditCritical;
            colCritical.FieldName = "critical";
            colCritical.MinWidth = 23;
            colCritical.Name = "colCritical";
            colCritical.OptionsColumn.AllowEdit = false;
            colCritical.OptionsColumn.ReadOnly = true;
            colCritical.Visible = true;
            colCritical.VisibleIndex = 4;
            colCritical.Width = 87;
            // 
            // pageColonnesID
            // 
            pageColonnesID.Caption = "Inventaires déchets";
            pageColonnesID.Controls.Add(grdColonnesID);
            pageColonnesID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            pageColonnesID.Name = "pageColonnesID";
            pageColonnesID.Size = new System.Drawing.Size(654, 527);
            // 
            // grdColonnesID
            // 
            grdColonnesID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdColonnesID.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdColonnesID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            grdColonnesID.Location = new System.Drawing.Point(0, 0);
            grdColonnesID.MainView = gridViewColonnesID;
            grdColonnesID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            grdColonnesID.Name = "grdColonnesID";
            grdColonnesID.RepositoryItems.AddRange(new RepositoryItem[] { repoCheckEditTableDedieeWasteColumns });
            grdColonnesID.Size = new System.Drawing.Size(654, 527);
            grdColonnesID.TabIndex = 3;
            grdColonnesID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewColonnesID});
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
