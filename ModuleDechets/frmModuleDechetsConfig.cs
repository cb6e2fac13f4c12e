/*
 * Sets up a configuration form made of many DevExpress tab pages and grids, and decides what the
 * current user may see and do on it. The constructor runs a fixed sequence: designer setup, screen
 * initialisation, mandatory tags on the two default-rule lookups, tooltips, control display,
 * screen rights, row deletion on the listed grids, choice of the attributes tab and grid as the
 * starting pair, then the data load, a separate sub-nature table and a filter window owned by the
 * form. Rights come in two layers. GestionDroitsEcran applies screen-wide codes.
 * GestionDroitsOngletRegles sets the same OK and export buttons again from rule-tab codes, and
 * also governs the rules grid navigator and the rule buttons.
 * DefinirControleObligatoireRegleDefaut tags the packaging and IDT lookups with messages built
 * from their labels, and VerifieControleObligatoireRegleDefaut checks those lookups in that order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraTab;
using Donnees;
using IHM_Communs;
using System;
using System.Data;
using System.Windows.Forms;
using static Communs.Global;

namespace ModuleDechets
{
    public partial class frmModuleDechetsConfig : Form
    {
        // tab courant
        private XtraTabPage vc_TabCourant;

        // grille du tab courant
        private DevExpress.XtraGrid.GridControl vc_GrilleCourante;

        // dataview utilisée pour filtrer les natures/sous-natures en fonction de la sous-nature choisie
        private DataView vc_dvSousNatureRepoSousNatureMateriaux;
        /// <summary>
        /// Starts as null, like the DataView above. The constructor assigns neither of them, so no
        /// code may assume construction has filled them.
        /// </summary>
        private DataView vc_dvSousNatureRepoMacNatSousNatures;
        /// <summary>
        /// Filled by ChargerSousNatures as the constructor's second-to-last step, after
        /// ChargerDonnees, so it is still null while the main load runs. It is a table held apart
        /// from vc_DataSet, not one of that dataset's tables.
        /// </summary>
        private DataTable vc_dtSousNatures;

        // Dataset du formulaire
        private clsDataConfigChronique vc_DataSet;

        // Tables enfants pour la mise à jour des natures et sous natures (nécessaire lorsque l'ajout a été annulé. Enlever le nouvel enregistrement vide)
        private DataTable vc_dtColis;

        // numéro de la ligne sélectionnée au moment de l'appel de l'édition condition
        private int vc_CurrentConditionRowHandle;

        // Site actuellement sélectionné
        private int vc_IdSiteSelectionne;

        // flag indiquant qu'un enregistrement est en cours pour ne pas partir en récursivité (paranoïaque !)
        private bool vc_EnregistrementEnCours = false;

        /// <summary>
        /// The default-rule row and action type start as null and 0. Nothing in the constructor
        /// gives them a value, so both keep those defaults until code run after construction sets
        /// them.
        /// </summary>
        private DataRow vc_RowRegleDefaut;
        private int vc_TypeActionRegleDefaut;

        // Une seule instance de la fenêtre de filtre choix des exutoires
        private frmChroniqueGrilleFiltre vc_FenetreFiltre;

        /// <summary>
        /// Starts as null; the constructor never creates or assigns this control.
        /// </summary>
        private ucLogigrammeDechet vc_ucLogigrammeDechet;

        /// <summary>
        /// Starts false and the constructor never sets it, so it is still false during
        /// ChargerDonnees and every other construction step.
        /// </summary>
        private bool vc_LockEvents;

        /// <summary>
        /// Designer container. In the WinForms designer pattern it collects the components that are
        /// disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Main tab control. The constructor walks its TabPages to display each page's controls and
        /// selects the starting page on it.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabPrincipal;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNatures;
        private System.Windows.Forms.Label lblTitre;
        private DevExpress.XtraGrid.GridControl grdNatures;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewNatures;
        private System.Windows.Forms.Button cmdFermer;
        private System.Windows.Forms.Button cmdOK;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNature;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionNature;
        private DevExpress.XtraGrid.Columns.GridColumn colCommentairesNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoMemoCommentNature;
        private DevExpress.XtraGrid.Columns.GridColumn colIndispoNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditIndispoNature;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMateriaux;
        private DevExpress.XtraGrid.GridControl grdMateriaux;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMateriaux;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditNatureMateriaux;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionMateriau;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditSousNatureMateriaux;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTypologieDechets;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReglesConditionnement;
        /// <summary>
        /// Rules grid. Its embedded navigator's Remove, Append and Edit buttons are shown or hidden
        /// by rule-tab rights, and the constructor also enables row deletion on it through the grid
        /// helper.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdReglesConditionnement;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit repoGridLookUpColisRegles;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewReglesConditionnement;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdRegle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDisplayCondition;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConditionFiltre;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdColisRegles;
        private DevExpress.XtraGrid.GridControl grdTypologie;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTypologie;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTypologie;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionTypologie;
        private DevExpress.XtraGrid.Columns.GridColumn ColCommentTypologie;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoMemoCommentTypologie;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFilieres;
        private DevExpress.XtraGrid.GridControl grdFilieres;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFilieres;
        private DevExpress.XtraGrid.Columns.GridColumn colIdFiliere;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionFilieres;
        private DevExpress.XtraGrid.Columns.GridColumn colCommentFilieres;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoMemoCommentFilieres;
        private DevExpress.XtraGrid.Columns.GridColumn colIndispoFilieres;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckIndispoFilieres;
        private DevExpress.XtraEditors.LookUpEdit cboSite;
        private System.Windows.Forms.Label lblSite;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIDT;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditIDT;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.SimpleButton cmdCopyRule;
        private DevExpress.XtraEditors.SimpleButton cmdTransfertRules;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCommentaires;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoItemMemoCommentaires;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRegleDesactivee;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoItemCheckDesactivee;
        private System.Windows.Forms.Button cmdExportExcelPivotGrid;
        /// <summary>
        /// Starting tab page, selected by the constructor before any site has been chosen.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageColonnes;
        /// <summary>
        /// Grid on the starting tab page, and so the constructor's initial value for
        /// vc_GrilleCourante.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grdColonnesIP;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColonnesIP;
        private DevExpress.XtraGrid.Columns.GridColumn colIdColonnes;
        private DevExpress.XtraGrid.Columns.GridColumn colNomAttribut;
        private DevExpress.XtraGrid.Columns.GridColumn colFormatDonnees;
        private DevExpress.XtraGrid.Columns.GridColumn colNcPossible;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckInBdd;
        private DevExpress.XtraGrid.Columns.GridColumn colTableDediee;
        private DevExpress.XtraGrid.Columns.GridColumn colCritical;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAlertesIDT;
        private DevExpress.XtraGrid.GridControl grdCodeCouleur;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodeCouleur;
        private DevExpress.XtraGrid.Columns.GridColumn colIdIDTCouleur;
        private DevExpress.XtraGrid.Columns.GridColumn colSiteAssocie;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpSite;
        private DevExpress.XtraGrid.Columns.GridColumn colSeuilOrange;
        private DevExpress.XtraGrid.Columns.GridColumn colSeuilRouge;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinEditSeuilOrange;
        private DevExpress.XtraGrid.Columns.GridColumn colNomIDT;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinEditSeuilRouge;
        private System.Windows.Forms.GroupBox grbDefaut;
        private System.Windows.Forms.TableLayoutPanel tlpDefault;
        /// <summary>
        /// Mandatory lookup, tagged in DefinirControleObligatoireRegleDefaut and checked second in
        /// VerifieControleObligatoireRegleDefaut, only after the packaging lookup has passed.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpIDTDefaut;
        /// <summary>
        /// Its Text, read once in the constructor with trailing ':' removed, becomes the start of
        /// the packaging lookup's mandatory message.
        /// </summary>
        private System.Windows.Forms.Label lblEmballageDefaut;
        private System.Windows.Forms.Label lblIDTDefaut;
        /// <summary>
        /// Mandatory lookup checked first; when it fails, lookUpIDTDefaut is not checked on that
        /// call.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEmballageDefaut;
        private DevExpress.XtraGrid.Columns.GridColumn colTypoHorsPerimetre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditHorsPerimetre;
        private DevExpress.XtraGrid.Columns.GridColumn colDensiteRepoColis;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandSi;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand grdBandAlors;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand colBandAutres;
        private DevExpress.XtraEditors.SimpleButton cmdChangeRulesActivity;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAssoc;
        private DevExpress.XtraGrid.GridControl grdAssocSites;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssocSites;
        private DevExpress.XtraGrid.Columns.GridColumn colSiteDIM;
        private DevExpress.XtraGrid.Columns.GridColumn colSiteCyreTor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoItemLOSites;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageChoixExutoires;
        private DevExpress.XtraGrid.GridControl grdChoixExutoires;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewChoixExutoires;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUSousNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUExutoire;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraBars.Navigation.NavigationPane panelAssociations;
        private DevExpress.XtraBars.Navigation.NavigationPage pageAssocSites;
        private DevExpress.XtraBars.Navigation.NavigationPage pageAssocLocaux;
        private DevExpress.XtraGrid.GridControl grdAssocLocaux;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssocLocaux;
        private DevExpress.XtraGrid.Columns.GridColumn colDIM;
        private DevExpress.XtraGrid.Columns.GridColumn colLocalCyreTor;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoItemLOLocaux;
        private DevExpress.XtraBars.Navigation.NavigationPane panelReglesConditionnement;
        private DevExpress.XtraBars.Navigation.NavigationPage pageInventairesDechets;
        private DevExpress.XtraBars.Navigation.NavigationPage pageChroniquesDechets;
        private DevExpress.XtraGrid.GridControl grdValeursPossibles;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewValeursPossibles;
        private DevExpress.XtraGrid.Columns.GridColumn colIdColData;
        private DevExpress.XtraGrid.Columns.GridColumn colIdColumn;
        private DevExpress.XtraGrid.Columns.GridColumn colValeursPossibles;
        private DevExpress.XtraBars.Navigation.NavigationPane panelNatures;
        private DevExpress.XtraBars.Navigation.NavigationPage pageNatures;
        private DevExpress.XtraBars.Navigation.NavigationPage pageSousNatures;
        private DevExpress.XtraBars.Navigation.NavigationPage pageMacroNatures;
        private DevExpress.XtraGrid.GridControl grdSousNatures;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSousNatures;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdNatureSousNat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditNature;
        private DevExpress.XtraGrid.Columns.GridColumn colDensiteSousNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repoSpinEditDensite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.GridControl grdMacroNatures;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMacroNatures;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNatId;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNatNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditMacNatNatures;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNatSousNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditMacNatSousNatures;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNatDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEditMacNatMacroNat;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNatCommentaires;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colMacNatIndispo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSpectresDIM;
        private System.Windows.Forms.TableLayoutPanel tlpSpectresDIM;
        private DevExpress.XtraGrid.GridControl grdSpectresDIM;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSpectresDIM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpSites;
        private DevExpress.XtraGrid.GridControl grdDetailSpectresDIM;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetailSpectresDIM;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpIsotopes;
        /// <summary>
        /// Gets its two-line hint from the first ToolTip instance created in DefinirToolTips.
        /// </summary>
        private System.Windows.Forms.Button cmdImportExcel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpUniteActivite;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageComposChimiques;
        private System.Windows.Forms.TableLayoutPanel tlpComposChimiques;
        private DevExpress.XtraGrid.GridControl grdCompoChimique;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewComposChimiques;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.GridControl grdDetailCompoChimique;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetailCompoChimique;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpSites2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repoComboBoxElements;
        /// <summary>
        /// Gets its hint from a second, separate ToolTip instance, so its delay is set apart from
        /// the import button's.
        /// </summary>
        private System.Windows.Forms.Button cmdCalculerDecroissance;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private System.Windows.Forms.Button cmdExportExcelDetailSpectre;
        private DevExpress.XtraGrid.Columns.GridColumn colAttribut;
        private DevExpress.XtraTab.XtraTabPage xtraTabMaturiteIncertitude;
        private DevExpress.XtraGrid.GridControl grdMaturiteIncertitude;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMaturiteIncertitude;
        private DevExpress.XtraGrid.Columns.GridColumn colIdMaturiteIncertitude;
        private DevExpress.XtraGrid.Columns.GridColumn colMaturite;
        private DevExpress.XtraGrid.Columns.GridColumn colHorsPerimetre;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditMatIncert;
        private DevExpress.XtraGrid.Columns.GridColumn colIncertitude;
        private DevExpress.XtraGrid.Columns.GridColumn colMatIncertHorsPerimetre;
        private DevExpress.XtraBars.Navigation.NavigationPane panelAttributs;
        private DevExpress.XtraBars.Navigation.NavigationPage pageColonnesIP;
        private DevExpress.XtraBars.Navigation.NavigationPage pageColonnesID;
        private DevExpress.XtraGrid.GridControl grdColonnesID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColonnesID;
        private DevExpress.XtraGrid.Columns.GridColumn colIdWasteColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colNomWasteColumns;
        private DevExpress.XtraGrid.Columns.GridColumn colFormatDonneesWasteColumns;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpFormatDonnees;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckNCPossible;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditCheckInBdd;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditTableDediee;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditCritical;
        private System.Windows.Forms.TableLayoutPanel tlpAttributs;
        private DevExpress.XtraGrid.Columns.GridColumn colTableDedieeWasteColumns;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoCheckEditTableDedieeWasteColumns;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReglesOrientationFilierePourChroniques;
        private DevExpress.XtraGrid.GridControl grdOrientationFilierePourChroniques;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridviewOrientationFilierePourChroniques;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUTypologie;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUNature2;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUExutoire2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Columns.GridColumn colChampLibreWasteColumns;
        private DevExpress.XtraBars.Navigation.NavigationPage pageAssocDonneesWasteApp;
        private DevExpress.XtraGrid.GridControl grdAssocWasteApp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridViewAssocWasteApp;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUAssocWasteAppExutoire;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColSousNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLAssocWasteAppSousNature;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoAssocWasteAppNature;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColExutoire;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColLibelle;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedColCode;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand6;
        private DevExpress.XtraBars.Navigation.NavigationPage pageAssocExutoires;
        private DevExpress.XtraGrid.GridControl grdAssocExutoires;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAssocExutoires;
        private DevExpress.XtraGrid.Columns.GridColumn colAssocExutoireNom;
        private DevExpress.XtraGrid.Columns.GridColumn colAssocExutoireId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLUAssocExutoire;

        /// <summary>
        /// Each step builds on the ones before it: designer controls first, then texts, then tags
        /// built from those texts, then display and rights, and data last. If any call throws, the
        /// constructor stops at that point and no form is returned, so later steps such as the
        /// filter window creation do not run.
        /// </summary>
        public frmModuleDechetsConfig()
        {
            // Designer initialisation must run first, since every following step reads or changes
            // controls it creates.
            this.InitializeComponent();

            // initialisation dans la cinématique des nouveaux écrans du projet en cours, ne pas oublier d'importer les messages associés et de les rajouter dans CLSXMLTradEcran
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this, "");
            // Reads the label texts as they are at this point, so the mandatory-field messages use
            // whatever text the screen initialisation just above has set. Label text changed later
            // is not picked up.
            this.DefinirControleObligatoireRegleDefaut();
            // The tooltips depend only on controls created by InitializeComponent, not on data or
            // rights, so this call could move later in the sequence without changing its result.
            DefinirToolTips();
            // Applied to the tab control's own controls, then to each page's controls in the loop
            // below, so controls placed on the pages are covered as well.
            IHM_Communs.OutilsIHM.AfficheControles(this.xtraTabPrincipal.Controls);
            // GestionDroitsEcran has not run yet, so the rules page is still visible here and its
            // controls are processed like every other page's, whatever the user's rights.
            foreach (XtraTabPage page in this.xtraTabPrincipal.TabPages)
            {
                // One control collection per call: each page's own controls, not the tab control's
                // collection handled just above.
                IHM_Communs.OutilsIHM.AfficheControles(page.Controls);
            }
            // Runs after the display calls, so its Visible settings are the last ones applied in
            // the constructor for these controls.
            this.GestionDroitsEcran();

            // Définir le flag de suppression des lignes de la grille associations sites / locaux
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdAssocSites, this.gridViewAssocSites);
            // Each grid needs its own call here. A grid added to the screen without one does not
            // get this deletion behaviour.
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdAssocLocaux, this.gridViewAssocLocaux);
            // The exit-point association and grdAssocWasteApp grids get the same deletion setup as
            // the site and premises association grids above.
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdAssocExutoires, this.gridViewAssocExutoires);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdAssocWasteApp, this.gridViewAssocWasteApp);
            // Each grid of the natures pane (natures, sub-natures, macro-natures) needs its own
            // call. The helper takes a GridControl together with its view, so each pair below must
            // match.
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdNatures, this.gridViewNatures);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdSousNatures, this.gridViewSousNatures);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdMacroNatures, this.gridViewMacroNatures);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdMateriaux, this.gridViewMateriaux);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdSpectresDIM, this.gridViewSpectresDIM);
            // For chemical composition, both the master grid and the detail grid get a call.
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdCompoChimique, this.gridViewComposChimiques);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdDetailCompoChimique, this.gridViewDetailCompoChimique);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdTypologie, this.gridViewTypologie);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdChoixExutoires, this.gridViewChoixExutoires);
            // Besides the navigator Remove button that GestionDroitsOngletRegles shows or hides,
            // the rules grid also gets row deletion through this helper.
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdReglesConditionnement, this.gridViewReglesConditionnement);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdValeursPossibles, this.gridViewValeursPossibles);
            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdMaturiteIncertitude, this.gridViewMaturiteIncertitude);

            IHM_Communs.clsUtilsGrillesEtLayout.ActiveSuppressionPourGrille(this.grdOrientationFilierePourChroniques, this.gridviewOrientationFilierePourChroniques);

          
            // Attributes tab and its grid are the starting point until a site is chosen;
            // vc_GrilleCourante must stay paired with the grid on vc_TabCourant.
            this.vc_TabCourant = this.xtraTabPageColonnes; //valeur par défaut en attendant la sélection du site
            // The page is selected while vc_GrilleCourante is still null; the grid field gets its
            // matching value only on the next statement.
            this.xtraTabPrincipal.SelectedTabPage = this.vc_TabCourant;
            // gestion de la sauvegarde (grille en cours)
            vc_GrilleCourante = this.grdColonnesIP;// valeur par défaut

            // Data is loaded before the sub-nature table and the filter window are created, so
            // nothing in this load can rely on vc_dtSousNatures or vc_FenetreFiltre yet; both are
            // still null here.
            ChargerDonnees();
         

            // Kept as a separate table from the form dataset, used as the source for sub-nature
            // filtering.
            this.vc_dtSousNatures = Donnees.clsRequetesChronique.ChargerSousNatures();
            // fenetre de filtre de la grille des choix des exutoires
            this.vc_FenetreFiltre = new frmChroniqueGrilleFiltre
            {
                Owner = this
            };
        }

        #region gestion des droits
        /// <summary>
        /// Applies screen-wide rights, with each control's visibility following a single right
        /// code. It runs once in the constructor, after the display helpers. Of the controls it
        /// sets, cmdOK and the export button are also set by GestionDroitsOngletRegles, so
        /// whichever of the two methods ran last decides their visibility.
        /// </summary>
        private void GestionDroitsEcran()
        {
            // Without right 2001040 the rules tab is hidden entirely, so the rule-specific rights
            // below never come into play.
            this.xtraTabPageReglesConditionnement.PageVisible = Communs.Global.FonctionAutorisee(2001040);
            // OK button under screen right 2001010. GestionDroitsOngletRegles may later replace
            // this value with one based on right 2001041.
            this.cmdOK.Visible = Communs.Global.FonctionAutorisee(2001010);
            // Export button under screen right 2001030. On the rules tab the corresponding code is
            // 2001043.
            this.cmdExportExcelPivotGrid.Visible = Communs.Global.FonctionAutorisee(2001030);
        }

        /// <summary>
        /// Rights for the rules tab. The page's PageVisible is not touched here; it stays under
        /// right 2001040 from GestionDroitsEcran. After this method runs, cmdOK and the export
        /// button keep the rule-tab values until GestionDroitsEcran is called again.
        /// </summary>
        private void GestionDroitsOngletRegles()
        {
            // Replaces the screen-wide rights for cmdOK and export (2001010, 2001030) with the
            // rule-tab rights. Saving rules, appending, editing, copying, transferring and
            // changing activity all share right 2001041; deletion alone uses 2001042.
            this.cmdOK.Visible = Communs.Global.FonctionAutorisee(2001041);
            // Export from the rules tab has its own right, 2001043, separate from every other code
            // used in this method.
            this.cmdExportExcelPivotGrid.Visible = Communs.Global.FonctionAutorisee(2001043);
            // Only the navigator buttons are governed here; this does not by itself block edits
            // made by other means.
            this.grdReglesConditionnement.EmbeddedNavigator.Buttons.Remove.Visible = Communs.Global.FonctionAutorisee(2001042);
            // Append and Edit share the saving right 2001041, so a user who can add or edit rules
            // can also save them with cmdOK.
            this.grdReglesConditionnement.EmbeddedNavigator.Buttons.Append.Visible = Communs.Global.FonctionAutorisee(2001041);
            this.grdReglesConditionnement.EmbeddedNavigator.Buttons.Edit.Visible = Communs.Global.FonctionAutorisee(2001041);
            // These three buttons use Enabled rather than Visible. Without right 2001041 they stay
            // on screen but cannot be clicked, unlike the navigator buttons and cmdOK, which
            // disappear.
            this.cmdCopyRule.Enabled = Communs.Global.FonctionAutorisee(2001041);
            this.cmdTransfertRules.Enabled = Communs.Global.FonctionAutorisee(2001041);
            this.cmdChangeRulesActivity.Enabled = Communs.Global.FonctionAutorisee(2001041);
        }
        #endregion

        #region Coneveries regle défaut

        /// <summary>
        /// Tags mark both default-rule lookups as mandatory for the check before saving. The
        /// message text is the label with trailing colons removed plus a suffix: a label "Emballage
        /// :" gives "Emballage  de la règle par défaut ". TrimEnd only strips ':', so the space
        /// before the colon remains.
        /// </summary>
        private void DefinirControleObligatoireRegleDefaut()
        {
            // tags spécifiques pour tests de bon remplissage avant enregistrement
            this.lookUpEmballageDefaut.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblEmballageDefaut.Text.TrimEnd(':') + " de la règle par défaut ");

            // Same message pattern for the IDT lookup. A label "IDT :" gives "IDT  de la règle par
            // défaut ", "IDT::" loses both colons, and "IDT" with no colon gives "IDT de la règle
            // par défaut ". Assigning a new tag object replaces any Tag the designer had set.
            this.lookUpIDTDefaut.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblIDTDefaut.Text.TrimEnd(':') + " de la règle par défaut ");
        }

        /// <summary>
        /// True only when both lookups pass. The IDT lookup is checked only if the packaging lookup
        /// passed, so a failure on the first stops the second check from running.
        /// </summary>
        private bool VerifieControleObligatoireRegleDefaut()
        {
            // Both lookups are checked against the tags set in
            // DefinirControleObligatoireRegleDefaut, which the constructor runs before any later
            // code can call this method.
            bool bControleObligatoireOK = IHM_Communs.OutilsIHM.VerifieControleObligatoires(this.lookUpEmballageDefaut);
            // Example: packaging empty gives false and IDT is skipped. Packaging filled but IDT
            // empty gives false from the second check. Both filled gives true.
            if (bControleObligatoireOK)
                bControleObligatoireOK = IHM_Communs.OutilsIHM.VerifieControleObligatoires(lookUpIDTDefaut);

            // A single call therefore evaluates the lookups only up to the first one that fails.
            return bControleObligatoireOK;
        }

        #endregion

        #region infobulles
        /// <summary>
        /// Two separate ToolTip instances, each with a 500 ms delay before showing.
        /// </summary>
        private void DefinirToolTips()
        {
            // Tooltips
            ToolTip tooltip1 = IHM_Communs.OutilsIHM.InitTooltip();
            // InitialDelay is in milliseconds, so the hint appears half a second after the pointer
            // rests on the button. This setting applies to tooltip1 only.
            tooltip1.InitialDelay = 500;
            // "\n" splits the hint over two lines. The second line gives the expected import row
            // layout: isotope, then activity, separated by ';'.
            tooltip1.SetToolTip(this.cmdImportExcel, "Importer un spectre depuis Excel\nFormat de ligne : Isotope ; Activité");
            // A second instance rather than a reuse of tooltip1. Its delay is set separately, so
            // changing one instance's delay does not alter the other's.
            ToolTip tooltip2 = IHM_Communs.OutilsIHM.InitTooltip();
            tooltip2.InitialDelay = 500;
            // A single-line hint with no format line, unlike the import button's two-line text.
            tooltip2.SetToolTip(this.cmdCalculerDecroissance, "Calculer une décroissance");

        }
        #endregion
    }
}
