using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using IHM_Communs;
using System.ComponentModel;

namespace ModuleDechets
{
    public partial class frmInventairesDechets : System.Windows.Forms.Form
    {
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventairesDechets));
            DevExpress.XtraCharts.PieSeriesLabel pieSeriesLabel4 = new DevExpress.XtraCharts.PieSeriesLabel();
            DevExpress.XtraCharts.PieSeriesView pieSeriesView4 = new DevExpress.XtraCharts.PieSeriesView();
            DevExpress.XtraCharts.SeriesTitle seriesTitle1 = new DevExpress.XtraCharts.SeriesTitle();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView2 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            this.pctIcone = new System.Windows.Forms.PictureBox();
            this.lblTitre = new System.Windows.Forms.Label();
            this.tlpInfosInventaireDechets = new System.Windows.Forms.TableLayoutPanel();
            this.lblSite = new System.Windows.Forms.Label();
            this.lblTitreAnnee = new System.Windows.Forms.Label();
            this.lblTitreSite = new System.Windows.Forms.Label();
            this.lblAnnee = new System.Windows.Forms.Label();
            this.spbStatut = new DevExpress.XtraEditors.StepProgressBar();
            this.stepEnCours = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepAValider = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepDeReference = new DevExpress.XtraEditors.StepProgressBarItem();
            this.stepAncien = new DevExpress.XtraEditors.StepProgressBarItem();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageDonnees = new DevExpress.XtraTab.XtraTabPage();
            this.tlpPageDonnees = new System.Windows.Forms.TableLayoutPanel();
            this.tlpActions = new System.Windows.Forms.TableLayoutPanel();
            this.gbInfos = new System.Windows.Forms.GroupBox();
            this.tlp3 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdDisplayRefs = new DevExpress.XtraEditors.SimpleButton();
            this.cmdInfosColisWasteApp = new DevExpress.XtraEditors.SimpleButton();
            this.gbInventaireDechets = new System.Windows.Forms.GroupBox();
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdSave = new DevExpress.XtraEditors.SimpleButton();
            this.cmdDelete = new DevExpress.XtraEditors.SimpleButton();
            this.cmdModifierStatut = new DevExpress.XtraEditors.SimpleButton();
            this.cmdEdit = new DevExpress.XtraEditors.SimpleButton();
            this.gbImportExport = new System.Windows.Forms.GroupBox();
            this.tlp2 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdExportInventaireDechets = new DevExpress.XtraEditors.SimpleButton();
            this.cmdImportWasteApp = new DevExpress.XtraEditors.SimpleButton();
            this.cmdImportInventaireDechets = new DevExpress.XtraEditors.SimpleButton();
            this.cmdResetView = new DevExpress.XtraEditors.SimpleButton();
            this.hidden = new System.Windows.Forms.Panel();
            this.cmdSplitLine = new DevExpress.XtraEditors.SimpleButton();
            this.grdDonnees = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewDonnees = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.tabPageAnalyse = new DevExpress.XtraTab.XtraTabPage();
            this.cmdExportPDF = new DevExpress.XtraEditors.SimpleButton();
            this.cmdExportAnalyseDechets = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pivotGridControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.tlpChartControl = new System.Windows.Forms.TableLayoutPanel();
            this.chartControlPie = new DevExpress.XtraCharts.ChartControl();
            this.chartControlBar = new DevExpress.XtraCharts.ChartControl();
            this.tlpToggleChart = new System.Windows.Forms.TableLayoutPanel();
            this.toggleChartUnit = new DevExpress.XtraEditors.ToggleSwitch();
            this.pictureEdit2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.toggleChartType = new DevExpress.XtraEditors.ToggleSwitch();
            this.lblTonne = new System.Windows.Forms.Label();
            this.lblPercent = new System.Windows.Forms.Label();
            this.tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pctIcone)).BeginInit();
            this.tlpInfosInventaireDechets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spbStatut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageDonnees.SuspendLayout();
            this.tlpPageDonnees.SuspendLayout();
            this.tlpActions.SuspendLayout();
            this.gbInfos.SuspendLayout();
            this.tlp3.SuspendLayout();
            this.gbInventaireDechets.SuspendLayout();
            this.tlp1.SuspendLayout();
            this.gbImportExport.SuspendLayout();
            this.tlp2.SuspendLayout();
            this.hidden.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDonnees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewDonnees)).BeginInit();
            this.tabPageAnalyse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).BeginInit();
            this.tlpChartControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlPie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seriesTitle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).BeginInit();
            this.tlpToggleChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleChartUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleChartType.Properties)).BeginInit();
            this.tlpPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // pctIcone
            // 
            this.pctIcone.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pctIcone.Image = ((System.Drawing.Image)(resources.GetObject("pctIcone.Image")));
            this.pctIcone.Location = new System.Drawing.Point(4, 3);
            this.pctIcone.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pctIcone.Name = "pctIcone";
            this.pctIcone.Size = new System.Drawing.Size(62, 62);
            this.pctIcone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pctIcone.TabIndex = 48;
            this.pctIcone.TabStop = false;
            // 
            // lblTitre
            // 
            this.lblTitre.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitre.AutoSize = true;
            this.lblTitre.Font = new System.Drawing.Font("Calibri", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitre.Location = new System.Drawing.Point(74, 15);
            this.lblTitre.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitre.Name = "lblTitre";
            this.lblTitre.Size = new System.Drawing.Size(275, 38);
            this.lblTitre.TabIndex = 47;
            this.lblTitre.Tag = "Titre";
            this.lblTitre.Text = "Inventaires Déchets";
            // 
            // tlpInfosInventaireDechets
            // 
            this.tlpInfosInventaireDechets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpInfosInventaireDechets.ColumnCount = 2;
            this.tlpInfosInventaireDechets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tlpInfosInventaireDechets.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInfosInventaireDechets.Controls.Add(this.lblSite, 1, 1);
            this.tlpInfosInventaireDechets.Controls.Add(this.lblTitreAnnee, 0, 2);
            this.tlpInfosInventaireDechets.Controls.Add(this.lblTitreSite, 0, 1);
            this.tlpInfosInventaireDechets.Controls.Add(this.lblAnnee, 1, 2);
            this.tlpInfosInventaireDechets.Location = new System.Drawing.Point(424, 3);
            this.tlpInfosInventaireDechets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpInfosInventaireDechets.Name = "tlpInfosInventaireDechets";
            this.tlpInfosInventaireDechets.RowCount = 4;
            this.tlpInfosInventaireDechets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tlpInfosInventaireDechets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpInfosInventaireDechets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpInfosInventaireDechets.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpInfosInventaireDechets.Size = new System.Drawing.Size(113, 63);
            this.tlpInfosInventaireDechets.TabIndex = 2;
            // 
            // lblSite
            // 
            this.lblSite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSite.AutoSize = true;
            this.lblSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSite.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblSite.Location = new System.Drawing.Point(80, 12);
            this.lblSite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSite.Name = "lblSite";
            this.lblSite.Size = new System.Drawing.Size(25, 23);
            this.lblSite.TabIndex = 58;
            this.lblSite.Text = "Site";
            // 
            // lblTitreAnnee
            // 
            this.lblTitreAnnee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitreAnnee.AutoSize = true;
            this.lblTitreAnnee.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitreAnnee.Location = new System.Drawing.Point(4, 38);
            this.lblTitreAnnee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitreAnnee.Name = "lblTitreAnnee";
            this.lblTitreAnnee.Size = new System.Drawing.Size(61, 17);
            this.lblTitreAnnee.TabIndex = 54;
            this.lblTitreAnnee.Text = "Année : ";
            // 
            // lblTitreSite
            // 
            this.lblTitreSite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitreSite.AutoSize = true;
            this.lblTitreSite.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitreSite.Location = new System.Drawing.Point(4, 15);
            this.lblTitreSite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTitreSite.Name = "lblTitreSite";
            this.lblTitreSite.Size = new System.Drawing.Size(44, 17);
            this.lblTitreSite.TabIndex = 56;
            this.lblTitreSite.Text = "Site : ";
            // 
            // lblAnnee
            // 
            this.lblAnnee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAnnee.AutoSize = true;
            this.lblAnnee.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnnee.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblAnnee.Location = new System.Drawing.Point(80, 35);
            this.lblAnnee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAnnee.Name = "lblAnnee";
            this.lblAnnee.Size = new System.Drawing.Size(29, 23);
            this.lblAnnee.TabIndex = 57;
            this.lblAnnee.Text = "2023";
            // 
            // spbStatut
            // 
            this.spbStatut.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.spbStatut.Appearances.CommonActiveColor = System.Drawing.Color.MidnightBlue;
            this.spbStatut.DistanceBetweenContentBlockElements = 7;
            this.spbStatut.IndentBetweenItems = 58;
            this.spbStatut.IndicatorToContentBlockDistance = 7;
            this.spbStatut.Items.Add(this.stepEnCours);
            this.spbStatut.Items.Add(this.stepAValider);
            this.spbStatut.Items.Add(this.stepDeReference);
            this.spbStatut.Items.Add(this.stepAncien);
            this.spbStatut.Location = new System.Drawing.Point(647, 0);
            this.spbStatut.Margin = new System.Windows.Forms.Padding(0);
            this.spbStatut.Name = "spbStatut";
            this.spbStatut.Padding = new System.Windows.Forms.Padding(0, 7, 0, 0);
            this.spbStatut.SelectedItemIndex = 0;
            this.spbStatut.ShadowDrawMode = DevExpress.XtraEditors.StepProgressBarShadowDrawMode.IndicatorShape;
            this.spbStatut.ShadowSize = 7;
            this.spbStatut.Size = new System.Drawing.Size(424, 69);
            this.spbStatut.TabIndex = 54;
            this.spbStatut.CustomDrawConnector += new DevExpress.XtraEditors.Drawing.StepProgressBarConnectorCustomDrawEventHandler(this.spbStatut_CustomDrawConnector);
            // 
            // stepEnCours
            // 
            this.stepEnCours.ContentBlock2.Caption = "En cours";
            this.stepEnCours.Name = "stepEnCours";
            this.stepEnCours.State = DevExpress.XtraEditors.StepProgressBarItemState.Default;
            // 
            // stepAValider
            // 
            this.stepAValider.ContentBlock2.Caption = "À valider";
            this.stepAValider.Name = "stepAValider";
            // 
            // stepDeReference
            // 
            this.stepDeReference.ContentBlock2.Caption = "Référence";
            this.stepDeReference.Name = "stepDeReference";
            // 
            // stepAncien
            // 
            this.stepAncien.ContentBlock2.Caption = "Ancien";
            this.stepAncien.Name = "stepAncien";
            this.stepAncien.Options.Indicator.ActiveStateDrawMode = DevExpress.XtraEditors.IndicatorDrawMode.Shape;
            this.stepAncien.Options.Indicator.InactiveStateDrawMode = DevExpress.XtraEditors.IndicatorDrawMode.Number;
            // 
            // tabControl
            // 
            this.tabControl.AppearancePage.Header.Font = new System.Drawing.Font("Calibri", 12F);
            this.tabControl.AppearancePage.Header.Options.UseFont = true;
            this.tlpPrincipal.SetColumnSpan(this.tabControl, 5);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(4, 72);
            this.tabControl.LookAndFeel.SkinName = "The Bezier";
            this.tabControl.LookAndFeel.UseDefaultLookAndFeel = false;
            this.tabControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPageDonnees;
            this.tabControl.Size = new System.Drawing.Size(1063, 677);
            this.tabControl.TabIndex = 53;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageDonnees,
            this.tabPageAnalyse});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabPageDonnees
            // 
            this.tabPageDonnees.Controls.Add(this.tlpPageDonnees);
            this.tabPageDonnees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageDonnees.Name = "tabPageDonnees";
            this.tabPageDonnees.Size = new System.Drawing.Size(1061, 642);
            this.tabPageDonnees.Text = "Données";
            // 
            // tlpPageDonnees
            // 
            this.tlpPageDonnees.ColumnCount = 1;
            this.tlpPageDonnees.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPageDonnees.Controls.Add(this.tlpActions, 0, 0);
            this.tlpPageDonnees.Controls.Add(this.grdDonnees, 0, 1);
            this.tlpPageDonnees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPageDonnees.Location = new System.Drawing.Point(0, 0);
            this.tlpPageDonnees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpPageDonnees.Name = "tlpPageDonnees";
            this.tlpPageDonnees.RowCount = 2;
            this.tlpPageDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tlpPageDonnees.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPageDonnees.Size = new System.Drawing.Size(1061, 642);
            this.tlpPageDonnees.TabIndex = 0;
            // 
            // tlpActions
            // 
            this.tlpActions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpActions.ColumnCount = 5;
            this.tlpPageDonnees.SetColumnSpan(this.tlpActions, 5);
            this.tlpActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 304F));
            this.tlpActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tlpActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 197F));
            this.tlpActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            this.tlpActions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tlpActions.Controls.Add(this.gbInfos, 2, 0);
            this.tlpActions.Controls.Add(this.gbInventaireDechets, 0, 0);
            this.tlpActions.Controls.Add(this.gbImportExport, 1, 0);
            this.tlpActions.Controls.Add(this.cmdResetView, 4, 0);
            this.tlpActions.Controls.Add(this.hidden, 3, 0);
            this.tlpActions.Location = new System.Drawing.Point(4, 3);
            this.tlpActions.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpActions.Name = "tlpActions";
            this.tlpActions.RowCount = 1;
            this.tlpActions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpActions.Size = new System.Drawing.Size(1053, 98);
            this.tlpActions.TabIndex = 52;
            // 
            // gbInfos
            // 
            this.gbInfos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbInfos.Controls.Add(this.tlp3);
            this.gbInfos.Location = new System.Drawing.Point(541, 3);
            this.gbInfos.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfos.Name = "gbInfos";
            this.gbInfos.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfos.Size = new System.Drawing.Size(189, 90);
            this.gbInfos.TabIndex = 55;
            this.gbInfos.TabStop = false;
            this.gbInfos.Text = "Informations";
            // 
            // tlp3
            // 
            this.tlp3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlp3.ColumnCount = 2;
            this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp3.Controls.Add(this.cmdDisplayRefs, 1, 0);
            this.tlp3.Controls.Add(this.cmdInfosColisWasteApp, 0, 0);
            this.tlp3.Location = new System.Drawing.Point(4, 16);
            this.tlp3.Margin = new System.Windows.Forms.Padding(0);
            this.tlp3.Name = "tlp3";
            this.tlp3.RowCount = 1;
            this.tlp3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp3.Size = new System.Drawing.Size(181, 70);
            this.tlp3.TabIndex = 53;
            // 
            // cmdDisplayRefs
            // 
            this.cmdDisplayRefs.AllowFocus = false;
            this.cmdDisplayRefs.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDisplayRefs.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdDisplayRefs.ImageOptions.Image")));
            this.cmdDisplayRefs.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdDisplayRefs.Location = new System.Drawing.Point(74, 6);
            this.cmdDisplayRefs.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdDisplayRefs.Name = "cmdDisplayRefs";
            this.cmdDisplayRefs.Size = new System.Drawing.Size(58, 58);
            this.cmdDisplayRefs.TabIndex = 54;
            this.cmdDisplayRefs.ToolTip = "Afficher les équipements référencés";
            this.cmdDisplayRefs.Click += new System.EventHandler(this.cmdDisplayRefs_Click);
            // 
            // cmdInfosColisWasteApp
            // 
            this.cmdInfosColisWasteApp.AllowFocus = false;
            this.cmdInfosColisWasteApp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdInfosColisWasteApp.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.cmdInfosColisWasteApp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdInfosColisWasteApp.ImageOptions.Image")));
            this.cmdInfosColisWasteApp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdInfosColisWasteApp.Location = new System.Drawing.Point(4, 6);
            this.cmdInfosColisWasteApp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdInfosColisWasteApp.Name = "cmdInfosColisWasteApp";
            this.cmdInfosColisWasteApp.Size = new System.Drawing.Size(62, 58);
            this.cmdInfosColisWasteApp.TabIndex = 57;
            this.cmdInfosColisWasteApp.ToolTip = "Consulter la liste des colis importés";
            this.cmdInfosColisWasteApp.Click += new System.EventHandler(this.cmdInfosColisWasteApp_Click);
            // 
            // gbInventaireDechets
            // 
            this.gbInventaireDechets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbInventaireDechets.Controls.Add(this.tlp1);
            this.gbInventaireDechets.Location = new System.Drawing.Point(4, 3);
            this.gbInventaireDechets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInventaireDechets.Name = "gbInventaireDechets";
            this.gbInventaireDechets.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInventaireDechets.Size = new System.Drawing.Size(296, 90);
            this.gbInventaireDechets.TabIndex = 4;
            this.gbInventaireDechets.TabStop = false;
            this.gbInventaireDechets.Text = "Inventaire";
            // 
            // tlp1
            // 
            this.tlp1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlp1.ColumnCount = 4;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.Controls.Add(this.cmdSave, 0, 0);
            this.tlp1.Controls.Add(this.cmdDelete, 3, 0);
            this.tlp1.Controls.Add(this.cmdModifierStatut, 2, 0);
            this.tlp1.Controls.Add(this.cmdEdit, 1, 0);
            this.tlp1.Location = new System.Drawing.Point(7, 16);
            this.tlp1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 1;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.Size = new System.Drawing.Size(282, 70);
            this.tlp1.TabIndex = 52;
            // 
            // cmdSave
            // 
            this.cmdSave.AllowFocus = false;
            this.cmdSave.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.ImageOptions.Image")));
            this.cmdSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdSave.Location = new System.Drawing.Point(4, 6);
            this.cmdSave.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(58, 58);
            this.cmdSave.TabIndex = 53;
            this.cmdSave.ToolTip = "Enregistrer cet inventaire déchets";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdDelete
            // 
            this.cmdDelete.AllowFocus = false;
            this.cmdDelete.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cmdDelete.ImageOptions.SvgImage")));
            this.cmdDelete.Location = new System.Drawing.Point(214, 6);
            this.cmdDelete.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.Size = new System.Drawing.Size(58, 58);
            this.cmdDelete.TabIndex = 52;
            this.cmdDelete.ToolTip = "Supprimer cet inventaire déchets";
            this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
            // 
            // cmdModifierStatut
            // 
            this.cmdModifierStatut.AllowFocus = false;
            this.cmdModifierStatut.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdModifierStatut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdModifierStatut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cmdModifierStatut.ImageOptions.SvgImage")));
            this.cmdModifierStatut.Location = new System.Drawing.Point(144, 6);
            this.cmdModifierStatut.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdModifierStatut.Name = "cmdModifierStatut";
            this.cmdModifierStatut.Size = new System.Drawing.Size(58, 58);
            this.cmdModifierStatut.TabIndex = 54;
            this.cmdModifierStatut.ToolTip = "Modifier le statut de cet inventaire déchets";
            this.cmdModifierStatut.Click += new System.EventHandler(this.cmdModifierStatut_Click);
            // 
            // cmdEdit
            // 
            this.cmdEdit.AllowFocus = false;
            this.cmdEdit.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cmdEdit.ImageOptions.SvgImage")));
            this.cmdEdit.Location = new System.Drawing.Point(74, 6);
            this.cmdEdit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.Size = new System.Drawing.Size(58, 58);
            this.cmdEdit.TabIndex = 55;
            this.cmdEdit.ToolTip = "Modifier le nom et l\'année de cet inventaire déchets";
            this.cmdEdit.Click += new System.EventHandler(this.cmdEdit_Click);
            // 
            // gbImportExport
            // 
            this.gbImportExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gbImportExport.Controls.Add(this.tlp2);
            this.gbImportExport.Location = new System.Drawing.Point(308, 3);
            this.gbImportExport.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbImportExport.Name = "gbImportExport";
            this.gbImportExport.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbImportExport.Size = new System.Drawing.Size(225, 90);
            this.gbImportExport.TabIndex = 5;
            this.gbImportExport.TabStop = false;
            this.gbImportExport.Text = "Import / Export";
            // 
            // tlp2
            // 
            this.tlp2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlp2.ColumnCount = 3;
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp2.Controls.Add(this.cmdExportInventaireDechets, 2, 0);
            this.tlp2.Controls.Add(this.cmdImportWasteApp, 0, 0);
            this.tlp2.Controls.Add(this.cmdImportInventaireDechets, 1, 0);
            this.tlp2.Location = new System.Drawing.Point(4, 16);
            this.tlp2.Margin = new System.Windows.Forms.Padding(0);
            this.tlp2.Name = "tlp2";
            this.tlp2.RowCount = 1;
            this.tlp2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp2.Size = new System.Drawing.Size(211, 70);
            this.tlp2.TabIndex = 52;
            // 
            // cmdExportInventaireDechets
            // 
            this.cmdExportInventaireDechets.AllowFocus = false;
            this.cmdExportInventaireDechets.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdExportInventaireDechets.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportInventaireDechets.ImageOptions.Image")));
            this.cmdExportInventaireDechets.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdExportInventaireDechets.Location = new System.Drawing.Point(144, 6);
            this.cmdExportInventaireDechets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdExportInventaireDechets.Name = "cmdExportInventaireDechets";
            this.cmdExportInventaireDechets.Size = new System.Drawing.Size(58, 58);
            this.cmdExportInventaireDechets.TabIndex = 53;
            this.cmdExportInventaireDechets.ToolTip = "Exporter le contenu de la grille vers Excel";
            this.cmdExportInventaireDechets.Click += new System.EventHandler(this.cmdExportInventaireDechets_Click);
            // 
            // cmdImportWasteApp
            // 
            this.cmdImportWasteApp.AllowFocus = false;
            this.cmdImportWasteApp.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdImportWasteApp.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.cmdImportWasteApp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdImportWasteApp.ImageOptions.Image")));
            this.cmdImportWasteApp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdImportWasteApp.Location = new System.Drawing.Point(4, 6);
            this.cmdImportWasteApp.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdImportWasteApp.Name = "cmdImportWasteApp";
            this.cmdImportWasteApp.Size = new System.Drawing.Size(58, 58);
            this.cmdImportWasteApp.TabIndex = 56;
            this.cmdImportWasteApp.ToolTip = "Importer les données WasteApp";
            this.cmdImportWasteApp.Click += new System.EventHandler(this.cmdImportWasteApp_Click);
            // 
            // cmdImportInventaireDechets
            // 
            this.cmdImportInventaireDechets.AllowFocus = false;
            this.cmdImportInventaireDechets.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdImportInventaireDechets.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdImportInventaireDechets.ImageOptions.Image")));
            this.cmdImportInventaireDechets.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdImportInventaireDechets.Location = new System.Drawing.Point(74, 6);
            this.cmdImportInventaireDechets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdImportInventaireDechets.Name = "cmdImportInventaireDechets";
            this.cmdImportInventaireDechets.Size = new System.Drawing.Size(58, 58);
            this.cmdImportInventaireDechets.TabIndex = 56;
            this.cmdImportInventaireDechets.ToolTip = "Réimporter une nouvelle étude à partir d\'un fichier Excel";
            this.cmdImportInventaireDechets.Click += new System.EventHandler(this.cmdImportInventaireDechets_Click);
            // 
            // cmdResetView
            // 
            this.cmdResetView.AllowFocus = false;
            this.cmdResetView.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdResetView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdResetView.ImageOptions.Image")));
            this.cmdResetView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdResetView.Location = new System.Drawing.Point(1011, 57);
            this.cmdResetView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdResetView.Name = "cmdResetView";
            this.cmdResetView.Size = new System.Drawing.Size(38, 38);
            this.cmdResetView.TabIndex = 54;
            this.cmdResetView.ToolTip = "Réinitialiser la vue";
            this.cmdResetView.Click += new System.EventHandler(this.cmdResetView_Click);
            // 
            // hidden
            // 
            this.hidden.Controls.Add(this.cmdSplitLine);
            this.hidden.Location = new System.Drawing.Point(737, 3);
            this.hidden.Name = "hidden";
            this.hidden.Size = new System.Drawing.Size(170, 86);
            this.hidden.TabIndex = 56;
            this.hidden.Visible = false;
            // 
            // cmdSplitLine
            // 
            this.cmdSplitLine.AllowFocus = false;
            this.cmdSplitLine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.cmdSplitLine.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdSplitLine.ImageOptions.Image")));
            this.cmdSplitLine.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdSplitLine.Location = new System.Drawing.Point(4, 16);
            this.cmdSplitLine.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdSplitLine.Name = "cmdSplitLine";
            this.cmdSplitLine.Size = new System.Drawing.Size(58, 58);
            this.cmdSplitLine.TabIndex = 55;
            this.cmdSplitLine.ToolTip = "Dissocier la ligne sélectionnée";
            this.cmdSplitLine.Click += new System.EventHandler(this.cmdSplitLine_Click);
            // 
            // grdDonnees
            // 
            this.grdDonnees.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDonnees.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.First.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Last.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Next.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDonnees.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdDonnees.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdDonnees.Location = new System.Drawing.Point(4, 107);
            this.grdDonnees.LookAndFeel.SkinName = "The Bezier";
            this.grdDonnees.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdDonnees.MainView = this.bandedGridViewDonnees;
            this.grdDonnees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdDonnees.Name = "grdDonnees";
            this.grdDonnees.Size = new System.Drawing.Size(1053, 532);
            this.grdDonnees.TabIndex = 51;
            this.grdDonnees.ToolTipController = this.toolTipController1;
            this.grdDonnees.UseEmbeddedNavigator = true;
            this.grdDonnees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewDonnees});
            // 
            // bandedGridViewDonnees
            // 
            this.bandedGridViewDonnees.DetailHeight = 404;
            this.bandedGridViewDonnees.GridControl = this.grdDonnees;
            this.bandedGridViewDonnees.Name = "bandedGridViewDonnees";
            this.bandedGridViewDonnees.OptionsEditForm.PopupEditFormWidth = 933;
            this.bandedGridViewDonnees.OptionsSelection.MultiSelect = true;
            this.bandedGridViewDonnees.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.bandedGridViewDonnees.OptionsView.ColumnAutoWidth = false;
            this.bandedGridViewDonnees.OptionsView.ShowAutoFilterRow = true;
            this.bandedGridViewDonnees.OptionsView.ShowBands = false;
            this.bandedGridViewDonnees.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.bandedGridViewDonnees_RowCellStyle);
            this.bandedGridViewDonnees.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.bandedGridViewDonnees_ShowingEditor);
            this.bandedGridViewDonnees.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.bandedGridViewDonnees_CellValueChanged);
            this.bandedGridViewDonnees.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.bandedGridViewDonnees_InvalidRowException);
            this.bandedGridViewDonnees.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.bandedGridViewDonnees_ValidateRow);
            // 
            // toolTipController1
            // 
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // tabPageAnalyse
            // 
            this.tabPageAnalyse.Controls.Add(this.cmdExportPDF);
            this.tabPageAnalyse.Controls.Add(this.cmdExportAnalyseDechets);
            this.tabPageAnalyse.Controls.Add(this.splitContainerControl1);
            this.tabPageAnalyse.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPageAnalyse.Name = "tabPageAnalyse";
            this.tabPageAnalyse.Size = new System.Drawing.Size(1061, 642);
            this.tabPageAnalyse.Text = "Analyse";
            // 
            // cmdExportPDF
            // 
            this.cmdExportPDF.AllowFocus = false;
            this.cmdExportPDF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdExportPDF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportPDF.ImageOptions.Image")));
            this.cmdExportPDF.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdExportPDF.Location = new System.Drawing.Point(999, 3);
            this.cmdExportPDF.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdExportPDF.Name = "cmdExportPDF";
            this.cmdExportPDF.Size = new System.Drawing.Size(58, 58);
            this.cmdExportPDF.TabIndex = 63;
            this.cmdExportPDF.ToolTip = "Exporter le graphique";
            this.cmdExportPDF.Click += new System.EventHandler(this.cmdExportPDF_Click);
            // 
            // cmdExportAnalyseDechets
            // 
            this.cmdExportAnalyseDechets.AllowFocus = false;
            this.cmdExportAnalyseDechets.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdExportAnalyseDechets.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportAnalyseDechets.ImageOptions.Image")));
            this.cmdExportAnalyseDechets.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdExportAnalyseDechets.Location = new System.Drawing.Point(933, 3);
            this.cmdExportAnalyseDechets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdExportAnalyseDechets.Name = "cmdExportAnalyseDechets";
            this.cmdExportAnalyseDechets.Size = new System.Drawing.Size(58, 58);
            this.cmdExportAnalyseDechets.TabIndex = 54;
            this.cmdExportAnalyseDechets.ToolTip = "Exporter le contenu de la grille vers Excel";
            this.cmdExportAnalyseDechets.Click += new System.EventHandler(this.cmdExportAnalyseDechets_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainerControl1.Location = new System.Drawing.Point(-1, 67);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.pivotGridControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.tlpChartControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1063, 580);
            this.splitContainerControl1.SplitterPosition = 526;
            this.splitContainerControl1.TabIndex = 2;
            // 
            // pivotGridControl
            // 
            this.pivotGridControl.Appearance.CustomTotalCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl.Appearance.CustomTotalCell.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pivotGridControl.Appearance.CustomTotalCell.Options.UseFont = true;
            this.pivotGridControl.Appearance.CustomTotalCell.Options.UseForeColor = true;
            this.pivotGridControl.Appearance.FieldValueGrandTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pivotGridControl.Appearance.FieldValueGrandTotal.Options.UseFont = true;
            this.pivotGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pivotGridControl.Name = "pivotGridControl";
            this.pivotGridControl.OptionsData.DataProcessingEngine = DevExpress.XtraPivotGrid.PivotDataProcessingEngine.Optimized;
            this.pivotGridControl.OptionsDataField.RowHeaderWidth = 117;
            this.pivotGridControl.OptionsView.RowTreeOffset = 24;
            this.pivotGridControl.OptionsView.RowTreeWidth = 117;
            this.pivotGridControl.Size = new System.Drawing.Size(526, 580);
            this.pivotGridControl.TabIndex = 0;
            this.pivotGridControl.FieldValueDisplayText += new DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventHandler(this.pivotGridControl_FieldValueDisplayText);
            this.pivotGridControl.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler(this.pivotGridControl_CustomAppearance);
            // 
            // tlpChartControl
            // 
            this.tlpChartControl.ColumnCount = 1;
            this.tlpChartControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpChartControl.Controls.Add(this.chartControlPie, 0, 1);
            this.tlpChartControl.Controls.Add(this.chartControlBar, 0, 0);
            this.tlpChartControl.Controls.Add(this.tlpToggleChart, 0, 2);
            this.tlpChartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpChartControl.Location = new System.Drawing.Point(0, 0);
            this.tlpChartControl.Name = "tlpChartControl";
            this.tlpChartControl.RowCount = 3;
            this.tlpChartControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpChartControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpChartControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tlpChartControl.Size = new System.Drawing.Size(527, 580);
            this.tlpChartControl.TabIndex = 2;
            // 
            // chartControlPie
            // 
            this.chartControlPie.DataSource = this.pivotGridControl;
            this.chartControlPie.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlPie.Legend.LegendID = -1;
            this.chartControlPie.Legend.MaxHorizontalPercentage = 30D;
            this.chartControlPie.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlPie.Location = new System.Drawing.Point(0, 269);
            this.chartControlPie.Margin = new System.Windows.Forms.Padding(0);
            this.chartControlPie.Name = "chartControlPie";
            this.chartControlPie.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            this.chartControlPie.RuntimeHitTesting = true;
            this.chartControlPie.SeriesDataMember = "Series";
            this.chartControlPie.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.chartControlPie.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            pieSeriesLabel4.Position = DevExpress.XtraCharts.PieSeriesLabelPosition.TwoColumns;
            pieSeriesLabel4.TextPattern = "{A}: {V}t";
            this.chartControlPie.SeriesTemplate.Label = pieSeriesLabel4;
            this.chartControlPie.SeriesTemplate.LegendTextPattern = "{A}";
            this.chartControlPie.SeriesTemplate.SeriesDataMember = "Series";
            this.chartControlPie.SeriesTemplate.ValueDataMembersSerializable = "Values";
            pieSeriesView4.RuntimeExploding = true;
            seriesTitle1.TitleID = 193;
            pieSeriesView4.Titles.AddRange(new DevExpress.XtraCharts.SeriesTitle[] {
            seriesTitle1});
            this.chartControlPie.SeriesTemplate.View = pieSeriesView4;
            this.chartControlPie.Size = new System.Drawing.Size(527, 269);
            this.chartControlPie.TabIndex = 3;
            chartTitle1.Text = "Quantité de déchets";
            chartTitle1.TitleID = 0;
            this.chartControlPie.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.chartControlPie.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(this.chartControlPie_BoundDataChanged);
            // 
            // chartControlBar
            // 
            this.chartControlBar.DataSource = this.pivotGridControl;
            xyDiagram2.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram2.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Title.Text = "Masse déchets (t)";
            xyDiagram2.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControlBar.Diagram = xyDiagram2;
            this.chartControlBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControlBar.Legend.LegendID = -1;
            this.chartControlBar.Legend.MaxHorizontalPercentage = 30D;
            this.chartControlBar.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.chartControlBar.Location = new System.Drawing.Point(0, 0);
            this.chartControlBar.Margin = new System.Windows.Forms.Padding(0);
            this.chartControlBar.Name = "chartControlBar";
            this.chartControlBar.OptionsPrint.SizeMode = DevExpress.XtraCharts.Printing.PrintSizeMode.Zoom;
            this.chartControlBar.SeriesDataMember = "Series";
            this.chartControlBar.SeriesTemplate.ArgumentDataMember = "Arguments";
            this.chartControlBar.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            this.chartControlBar.SeriesTemplate.SeriesDataMember = "Series";
            this.chartControlBar.SeriesTemplate.ValueDataMembersSerializable = "Values";
            sideBySideBarSeriesView2.ColorEach = true;
            this.chartControlBar.SeriesTemplate.View = sideBySideBarSeriesView2;
            this.chartControlBar.Size = new System.Drawing.Size(527, 269);
            this.chartControlBar.TabIndex = 1;
            chartTitle2.Text = "Quantité de déchets";
            chartTitle2.TitleID = 0;
            this.chartControlBar.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            this.chartControlBar.BoundDataChanged += new DevExpress.XtraCharts.BoundDataChangedEventHandler(this.chartControlBar_BoundDataChanged);
            // 
            // tlpToggleChart
            // 
            this.tlpToggleChart.BackColor = System.Drawing.Color.White;
            this.tlpToggleChart.ColumnCount = 7;
            this.tlpToggleChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpToggleChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpToggleChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpToggleChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpToggleChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpToggleChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpToggleChart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpToggleChart.Controls.Add(this.toggleChartUnit, 5, 0);
            this.tlpToggleChart.Controls.Add(this.pictureEdit2, 2, 0);
            this.tlpToggleChart.Controls.Add(this.pictureEdit1, 0, 0);
            this.tlpToggleChart.Controls.Add(this.toggleChartType, 1, 0);
            this.tlpToggleChart.Controls.Add(this.lblTonne, 4, 0);
            this.tlpToggleChart.Controls.Add(this.lblPercent, 6, 0);
            this.tlpToggleChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpToggleChart.Location = new System.Drawing.Point(0, 538);
            this.tlpToggleChart.Margin = new System.Windows.Forms.Padding(0);
            this.tlpToggleChart.Name = "tlpToggleChart";
            this.tlpToggleChart.RowCount = 1;
            this.tlpToggleChart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpToggleChart.Size = new System.Drawing.Size(527, 42);
            this.tlpToggleChart.TabIndex = 2;
            // 
            // toggleChartUnit
            // 
            this.toggleChartUnit.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.toggleChartUnit.Location = new System.Drawing.Point(390, 12);
            this.toggleChartUnit.Name = "toggleChartUnit";
            this.toggleChartUnit.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.toggleChartUnit.Properties.Appearance.Options.UseBackColor = true;
            this.toggleChartUnit.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.toggleChartUnit.Properties.LookAndFeel.SkinName = "Foggy";
            this.toggleChartUnit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleChartUnit.Properties.OffText = "";
            this.toggleChartUnit.Properties.OnText = "";
            this.toggleChartUnit.Size = new System.Drawing.Size(94, 18);
            this.toggleChartUnit.TabIndex = 2;
            this.toggleChartUnit.Toggled += new System.EventHandler(this.toggleChartUnit_Toggled);
            // 
            // pictureEdit2
            // 
            this.pictureEdit2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit2.EditValue = ((object)(resources.GetObject("pictureEdit2.EditValue")));
            this.pictureEdit2.Location = new System.Drawing.Point(150, 0);
            this.pictureEdit2.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit2.Name = "pictureEdit2";
            this.pictureEdit2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit2.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit2.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit2.Size = new System.Drawing.Size(50, 42);
            this.pictureEdit2.TabIndex = 2;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
            this.pictureEdit1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureEdit1.Size = new System.Drawing.Size(50, 42);
            this.pictureEdit1.TabIndex = 1;
            // 
            // toggleChartType
            // 
            this.toggleChartType.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.toggleChartType.Location = new System.Drawing.Point(53, 12);
            this.toggleChartType.Name = "toggleChartType";
            this.toggleChartType.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.toggleChartType.Properties.Appearance.Options.UseBackColor = true;
            this.toggleChartType.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.toggleChartType.Properties.LookAndFeel.SkinName = "Foggy";
            this.toggleChartType.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.toggleChartType.Properties.OffText = "";
            this.toggleChartType.Properties.OnText = "";
            this.toggleChartType.Size = new System.Drawing.Size(94, 18);
            this.toggleChartType.TabIndex = 0;
            this.toggleChartType.Toggled += new System.EventHandler(this.toggleChart_Toggled);
            // 
            // lblTonne
            // 
            this.lblTonne.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblTonne.AutoSize = true;
            this.lblTonne.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTonne.Location = new System.Drawing.Point(337, 14);
            this.lblTonne.Name = "lblTonne";
            this.lblTonne.Size = new System.Drawing.Size(40, 13);
            this.lblTonne.TabIndex = 3;
            this.lblTonne.Text = "tonne";
            // 
            // lblPercent
            // 
            this.lblPercent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPercent.AutoSize = true;
            this.lblPercent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblPercent.Location = new System.Drawing.Point(497, 14);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(20, 13);
            this.lblPercent.TabIndex = 4;
            this.lblPercent.Text = "%";
            // 
            // tlpPrincipal
            // 
            this.tlpPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.tlpPrincipal.ColumnCount = 5;
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.66666F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 469F));
            this.tlpPrincipal.Controls.Add(this.spbStatut, 4, 0);
            this.tlpPrincipal.Controls.Add(this.pctIcone, 0, 0);
            this.tlpPrincipal.Controls.Add(this.tabControl, 0, 1);
            this.tlpPrincipal.Controls.Add(this.tlpInfosInventaireDechets, 2, 0);
            this.tlpPrincipal.Controls.Add(this.lblTitre, 1, 0);
            this.tlpPrincipal.Location = new System.Drawing.Point(14, 14);
            this.tlpPrincipal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpPrincipal.Name = "tlpPrincipal";
            this.tlpPrincipal.RowCount = 2;
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPrincipal.Size = new System.Drawing.Size(1071, 752);
            this.tlpPrincipal.TabIndex = 1;
            // 
            // frmInventairesDechets
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 780);
            this.ControlBox = false;
            this.Controls.Add(this.tlpPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmInventairesDechets";
            this.Text = "Inventaires Déchets";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInventairesDechets_FormClosing);
            this.SizeChanged += new System.EventHandler(this.frmInventairesDechets_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pctIcone)).EndInit();
            this.tlpInfosInventaireDechets.ResumeLayout(false);
            this.tlpInfosInventaireDechets.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spbStatut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageDonnees.ResumeLayout(false);
            this.tlpPageDonnees.ResumeLayout(false);
            this.tlpActions.ResumeLayout(false);
            this.gbInfos.ResumeLayout(false);
            this.tlp3.ResumeLayout(false);
            this.gbInventaireDechets.ResumeLayout(false);
            this.tlp1.ResumeLayout(false);
            this.gbImportExport.ResumeLayout(false);
            this.tlp2.ResumeLayout(false);
            this.hidden.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDonnees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewDonnees)).EndInit();
            this.tabPageAnalyse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).EndInit();
            this.tlpChartControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pieSeriesLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seriesTitle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pieSeriesView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlPie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControlBar)).EndInit();
            this.tlpToggleChart.ResumeLayout(false);
            this.tlpToggleChart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleChartUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleChartType.Properties)).EndInit();
            this.tlpPrincipal.ResumeLayout(false);
            this.tlpPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
