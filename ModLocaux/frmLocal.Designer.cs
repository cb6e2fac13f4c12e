namespace ModLocaux
{
    partial class frmLocal
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocal));
            DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer dockingContainer1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer();
            this.documentGroup1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup(this.components);
            this.document1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document(this.components);
            this.DC_Local = new DevExpress.XtraDiagram.DiagramControl();
            this.contextMenuLocaux = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSplitMur = new System.Windows.Forms.ToolStripMenuItem();
            this.toolCurveWall = new System.Windows.Forms.ToolStripMenuItem();
            this.cmdChangerMode = new System.Windows.Forms.Button();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.properties = new DevExpress.XtraBars.Docking.DockPanel();
            this.properties_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.scrollableArea = new DevExpress.XtraEditors.XtraScrollableControl();
            this.tlpProperties = new System.Windows.Forms.TableLayoutPanel();
            this.grbLocal = new System.Windows.Forms.GroupBox();
            this.tlpInfosLocal = new System.Windows.Forms.TableLayoutPanel();
            this.lblWallsTotal = new System.Windows.Forms.Label();
            this.spePerimetre = new DevExpress.XtraEditors.SpinEdit();
            this.speHauteur = new DevExpress.XtraEditors.SpinEdit();
            this.speLargeur = new DevExpress.XtraEditors.SpinEdit();
            this.speSurfaceSol = new DevExpress.XtraEditors.SpinEdit();
            this.lblLongueur = new System.Windows.Forms.Label();
            this.lblLargeur = new System.Windows.Forms.Label();
            this.lblHauteur = new System.Windows.Forms.Label();
            this.speLongueur = new DevExpress.XtraEditors.SpinEdit();
            this.lblEpaisseur = new System.Windows.Forms.Label();
            this.speEpaisseurPlancher = new DevExpress.XtraEditors.SpinEdit();
            this.lblSurfaceSol = new System.Windows.Forms.Label();
            this.lblPerimetre = new System.Windows.Forms.Label();
            this.lblTypePlancher = new System.Windows.Forms.Label();
            this.lblSurfacePlafond = new System.Windows.Forms.Label();
            this.speSurfacePlafond = new DevExpress.XtraEditors.SpinEdit();
            this.speNbMurs = new DevExpress.XtraEditors.SpinEdit();
            this.cmdCalculSurfaceSol = new System.Windows.Forms.Button();
            this.cmdCalculPerimetre = new System.Windows.Forms.Button();
            this.cmdCalculSurfacePlafond = new System.Windows.Forms.Button();
            this.panTypePlancher = new System.Windows.Forms.Panel();
            this.optPlancherBeton = new System.Windows.Forms.RadioButton();
            this.optPlancheChape = new System.Windows.Forms.RadioButton();
            this.grbVertices = new System.Windows.Forms.GroupBox();
            this.tlpCoordinates = new System.Windows.Forms.TableLayoutPanel();
            this.lblVertexPosX = new System.Windows.Forms.Label();
            this.lblVertexPosY = new System.Windows.Forms.Label();
            this.speVertexPosX = new DevExpress.XtraEditors.SpinEdit();
            this.speVertexPosY = new DevExpress.XtraEditors.SpinEdit();
            this.cmdEnregistrerDB = new System.Windows.Forms.Button();
            this.grbWalls = new System.Windows.Forms.GroupBox();
            this.tlpAttriMur = new System.Windows.Forms.TableLayoutPanel();
            this.lblWallsSurface_LxH_Value = new System.Windows.Forms.Label();
            this.lblWallsSurface_LxH = new System.Windows.Forms.Label();
            this.speWallsWidth = new DevExpress.XtraEditors.SpinEdit();
            this.speWallsLength = new DevExpress.XtraEditors.SpinEdit();
            this.lblWidth = new System.Windows.Forms.Label();
            this.speWallsHeight = new DevExpress.XtraEditors.SpinEdit();
            this.lblWallsHeight = new System.Windows.Forms.Label();
            this.lblCurve = new System.Windows.Forms.Label();
            this.speCourbure = new DevExpress.XtraEditors.SpinEdit();
            this.lblWallsLength = new System.Windows.Forms.Label();
            this.chkRealWall = new System.Windows.Forms.CheckBox();
            this.chkMode90Degrees = new System.Windows.Forms.CheckBox();
            this.diagramControlDockPanel1 = new DevExpress.XtraDiagram.Docking.DiagramControlDockPanel();
            this.controlContainer1 = new DevExpress.XtraBars.Docking.ControlContainer();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.ribControlPrincipal = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiPoteau = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPDF = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPuisard = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCaniveau = new DevExpress.XtraBars.BarButtonItem();
            this.btsAffichage = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bbiTremie = new DevExpress.XtraBars.BarButtonItem();
            this.bciVuePlafond = new DevExpress.XtraBars.BarCheckItem();
            this.bbiAmiante = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMurInterieur = new DevExpress.XtraBars.BarButtonItem();
            this.rbpLocal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgEdition = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAffichage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.statusStripPosition = new System.Windows.Forms.StatusStrip();
            this.tssLabelPosition = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DC_Local)).BeginInit();
            this.contextMenuLocaux.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.properties.SuspendLayout();
            this.properties_Container.SuspendLayout();
            this.scrollableArea.SuspendLayout();
            this.tlpProperties.SuspendLayout();
            this.grbLocal.SuspendLayout();
            this.tlpInfosLocal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spePerimetre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSurfaceSol.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speEpaisseurPlancher.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSurfacePlafond.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speNbMurs.Properties)).BeginInit();
            this.panTypePlancher.SuspendLayout();
            this.grbVertices.SuspendLayout();
            this.tlpCoordinates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosY.Properties)).BeginInit();
            this.grbWalls.SuspendLayout();
            this.tlpAttriMur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speWallsWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWallsLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWallsHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCourbure.Properties)).BeginInit();
            this.diagramControlDockPanel1.SuspendLayout();
            this.controlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribControlPrincipal)).BeginInit();
            this.statusStripPosition.SuspendLayout();
            this.SuspendLayout();
            // 
            // documentGroup1
            // 
            this.documentGroup1.Items.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.Document[] {
            this.document1});
            // 
            // document1
            // 
            resources.ApplyResources(this.document1, "document1");
            this.document1.ControlName = "diagramControlDockPanel1";
            this.document1.FloatLocation = new System.Drawing.Point(0, 0);
            this.document1.FloatSize = new System.Drawing.Size(929, 875);
            this.document1.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.document1.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.document1.Properties.AllowFloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            // 
            // DC_Local
            // 
            this.DC_Local.Appearance.HRuler.BorderSize = 2;
            this.DC_Local.Appearance.VRuler.BackColor = ((System.Drawing.Color)(resources.GetObject("DC_Local.Appearance.VRuler.BackColor")));
            this.DC_Local.Appearance.VRuler.ContentBackground = System.Drawing.Color.White;
            this.DC_Local.Appearance.VRuler.ForeColor = ((System.Drawing.Color)(resources.GetObject("DC_Local.Appearance.VRuler.ForeColor")));
            this.DC_Local.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.DC_Local, "DC_Local");
            this.DC_Local.Name = "DC_Local";
            this.DC_Local.OptionsBehavior.GlueToItemDistance = 5F;
            this.DC_Local.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
            "BasicShapes",
            "BasicFlowchartShapes"});
            this.DC_Local.OptionsBehavior.SelectionMode = DevExpress.Diagram.Core.SelectionMode.Single;
            this.DC_Local.OptionsBehavior.SnapToItemsDistance = 5F;
            this.DC_Local.OptionsView.BringIntoViewMargin = 2F;
            this.DC_Local.OptionsView.MaxZoomFactor = 100F;
            this.DC_Local.OptionsView.PageMargin = new System.Windows.Forms.Padding(0);
            this.DC_Local.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.DC_Local.OptionsView.ScrollMargin = new System.Windows.Forms.Padding(0);
            this.DC_Local.CustomItemDragResult += new System.EventHandler<DevExpress.XtraDiagram.DiagramCustomItemDragResultEventArgs>(this.DC_PaintZone_CustomItemDragResult);
            this.DC_Local.ItemsDeleting += new System.EventHandler<DevExpress.XtraDiagram.DiagramItemsDeletingEventArgs>(this.DC_Local_ItemsDeleting);
            this.DC_Local.ItemsMoving += new System.EventHandler<DevExpress.XtraDiagram.DiagramItemsMovingEventArgs>(this.DC_PaintZone_ItemsMoving);
            this.DC_Local.BeforeItemsMoving += new System.EventHandler<DevExpress.XtraDiagram.DiagramBeforeItemsMovingEventArgs>(this.DC_PaintZone_BeforeItemsMoving);
            this.DC_Local.CustomDrawItem += new System.EventHandler<DevExpress.XtraDiagram.CustomDrawItemEventArgs>(this.DC_Local_CustomDrawItem);
            this.DC_Local.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DC_Local_MouseClick);
            this.DC_Local.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.DC_Local_MouseDoubleClick);
            // 
            // contextMenuLocaux
            // 
            this.contextMenuLocaux.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSplitMur,
            this.toolCurveWall});
            this.contextMenuLocaux.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuLocaux, "contextMenuLocaux");
            this.contextMenuLocaux.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuLocaux_Opening);
            // 
            // toolSplitMur
            // 
            this.toolSplitMur.Name = "toolSplitMur";
            resources.ApplyResources(this.toolSplitMur, "toolSplitMur");
            this.toolSplitMur.Click += new System.EventHandler(this.toolSplitMur_Click);
            // 
            // toolCurveWall
            // 
            this.toolCurveWall.Name = "toolCurveWall";
            resources.ApplyResources(this.toolCurveWall, "toolCurveWall");
            this.toolCurveWall.Click += new System.EventHandler(this.toolCurveWall_Click);
            // 
            // cmdChangerMode
            // 
            resources.ApplyResources(this.cmdChangerMode, "cmdChangerMode");
            this.cmdChangerMode.ForeColor = System.Drawing.Color.Green;
            this.cmdChangerMode.Name = "cmdChangerMode";
            this.cmdChangerMode.UseVisualStyleBackColor = true;
            this.cmdChangerMode.Click += new System.EventHandler(this.cmdChangerMode_Click);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.properties,
            this.diagramControlDockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // properties
            // 
            this.properties.Controls.Add(this.properties_Container);
            this.properties.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.properties.ID = new System.Guid("c5da6d46-a1be-41eb-901a-4a7e18aae088");
            resources.ApplyResources(this.properties, "properties");
            this.properties.Name = "properties";
            this.properties.Options.AllowDockAsTabbedDocument = false;
            this.properties.Options.AllowDockBottom = false;
            this.properties.Options.AllowDockFill = false;
            this.properties.Options.AllowDockLeft = false;
            this.properties.Options.AllowDockTop = false;
            this.properties.Options.AllowFloating = false;
            this.properties.Options.FloatOnDblClick = false;
            this.properties.Options.ShowAutoHideButton = false;
            this.properties.Options.ShowCloseButton = false;
            this.properties.Options.ShowMaximizeButton = false;
            this.properties.OriginalSize = new System.Drawing.Size(450, 200);
            // 
            // properties_Container
            // 
            this.properties_Container.Controls.Add(this.scrollableArea);
            resources.ApplyResources(this.properties_Container, "properties_Container");
            this.properties_Container.Name = "properties_Container";
            // 
            // scrollableArea
            // 
            this.scrollableArea.Controls.Add(this.tlpProperties);
            resources.ApplyResources(this.scrollableArea, "scrollableArea");
            this.scrollableArea.Name = "scrollableArea";
            // 
            // tlpProperties
            // 
            resources.ApplyResources(this.tlpProperties, "tlpProperties");
            this.tlpProperties.Controls.Add(this.grbLocal, 0, 4);
            this.tlpProperties.Controls.Add(this.grbVertices, 0, 2);
            this.tlpProperties.Controls.Add(this.cmdEnregistrerDB, 0, 5);
            this.tlpProperties.Controls.Add(this.grbWalls, 0, 3);
            this.tlpProperties.Controls.Add(this.cmdChangerMode, 0, 0);
            this.tlpProperties.Controls.Add(this.chkMode90Degrees, 0, 1);
            this.tlpProperties.Name = "tlpProperties";
            // 
            // grbLocal
            // 
            resources.ApplyResources(this.grbLocal, "grbLocal");
            this.grbLocal.Controls.Add(this.tlpInfosLocal);
            this.grbLocal.Name = "grbLocal";
            this.grbLocal.TabStop = false;
            // 
            // tlpInfosLocal
            // 
            resources.ApplyResources(this.tlpInfosLocal, "tlpInfosLocal");
            this.tlpInfosLocal.Controls.Add(this.lblWallsTotal, 0, 0);
            this.tlpInfosLocal.Controls.Add(this.spePerimetre, 2, 5);
            this.tlpInfosLocal.Controls.Add(this.speHauteur, 2, 3);
            this.tlpInfosLocal.Controls.Add(this.speLargeur, 2, 2);
            this.tlpInfosLocal.Controls.Add(this.speSurfaceSol, 2, 4);
            this.tlpInfosLocal.Controls.Add(this.lblLongueur, 0, 1);
            this.tlpInfosLocal.Controls.Add(this.lblLargeur, 0, 2);
            this.tlpInfosLocal.Controls.Add(this.lblHauteur, 0, 3);
            this.tlpInfosLocal.Controls.Add(this.speLongueur, 2, 1);
            this.tlpInfosLocal.Controls.Add(this.lblEpaisseur, 0, 8);
            this.tlpInfosLocal.Controls.Add(this.speEpaisseurPlancher, 2, 8);
            this.tlpInfosLocal.Controls.Add(this.lblSurfaceSol, 0, 4);
            this.tlpInfosLocal.Controls.Add(this.lblPerimetre, 0, 5);
            this.tlpInfosLocal.Controls.Add(this.lblTypePlancher, 0, 7);
            this.tlpInfosLocal.Controls.Add(this.lblSurfacePlafond, 0, 6);
            this.tlpInfosLocal.Controls.Add(this.speSurfacePlafond, 2, 6);
            this.tlpInfosLocal.Controls.Add(this.speNbMurs, 2, 0);
            this.tlpInfosLocal.Controls.Add(this.cmdCalculSurfaceSol, 1, 4);
            this.tlpInfosLocal.Controls.Add(this.cmdCalculPerimetre, 1, 5);
            this.tlpInfosLocal.Controls.Add(this.cmdCalculSurfacePlafond, 1, 6);
            this.tlpInfosLocal.Controls.Add(this.panTypePlancher, 2, 7);
            this.tlpInfosLocal.Name = "tlpInfosLocal";
            // 
            // lblWallsTotal
            // 
            resources.ApplyResources(this.lblWallsTotal, "lblWallsTotal");
            this.lblWallsTotal.Name = "lblWallsTotal";
            // 
            // spePerimetre
            // 
            resources.ApplyResources(this.spePerimetre, "spePerimetre");
            this.spePerimetre.Name = "spePerimetre";
            this.spePerimetre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spePerimetre.Properties.Buttons"))))});
            this.spePerimetre.Properties.DisplayFormat.FormatString = "n2";
            this.spePerimetre.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePerimetre.Properties.EditFormat.FormatString = "n2";
            this.spePerimetre.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spePerimetre.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spePerimetre.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // speHauteur
            // 
            resources.ApplyResources(this.speHauteur, "speHauteur");
            this.speHauteur.Name = "speHauteur";
            this.speHauteur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speHauteur.Properties.Buttons"))))});
            this.speHauteur.Properties.DisplayFormat.FormatString = "n2";
            this.speHauteur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHauteur.Properties.EditFormat.FormatString = "n2";
            this.speHauteur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHauteur.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speHauteur.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // speLargeur
            // 
            resources.ApplyResources(this.speLargeur, "speLargeur");
            this.speLargeur.Name = "speLargeur";
            this.speLargeur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speLargeur.Properties.Buttons"))))});
            this.speLargeur.Properties.DisplayFormat.FormatString = "n2";
            this.speLargeur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLargeur.Properties.EditFormat.FormatString = "n2";
            this.speLargeur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLargeur.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speLargeur.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speLargeur.Validated += new System.EventHandler(this.speLargeur_Validated);
            // 
            // speSurfaceSol
            // 
            resources.ApplyResources(this.speSurfaceSol, "speSurfaceSol");
            this.speSurfaceSol.Name = "speSurfaceSol";
            this.speSurfaceSol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speSurfaceSol.Properties.Buttons"))))});
            this.speSurfaceSol.Properties.DisplayFormat.FormatString = "n2";
            this.speSurfaceSol.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSurfaceSol.Properties.EditFormat.FormatString = "n2";
            this.speSurfaceSol.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSurfaceSol.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speSurfaceSol.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // lblLongueur
            // 
            resources.ApplyResources(this.lblLongueur, "lblLongueur");
            this.lblLongueur.Name = "lblLongueur";
            // 
            // lblLargeur
            // 
            resources.ApplyResources(this.lblLargeur, "lblLargeur");
            this.lblLargeur.Name = "lblLargeur";
            // 
            // lblHauteur
            // 
            resources.ApplyResources(this.lblHauteur, "lblHauteur");
            this.lblHauteur.Name = "lblHauteur";
            // 
            // speLongueur
            // 
            resources.ApplyResources(this.speLongueur, "speLongueur");
            this.speLongueur.Name = "speLongueur";
            this.speLongueur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speLongueur.Properties.Buttons"))))});
            this.speLongueur.Properties.DisplayFormat.FormatString = "n2";
            this.speLongueur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.EditFormat.FormatString = "n2";
            this.speLongueur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speLongueur.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speLongueur.Validated += new System.EventHandler(this.speLongueur_Validated);
            // 
            // lblEpaisseur
            // 
            resources.ApplyResources(this.lblEpaisseur, "lblEpaisseur");
            this.lblEpaisseur.Name = "lblEpaisseur";
            // 
            // speEpaisseurPlancher
            // 
            resources.ApplyResources(this.speEpaisseurPlancher, "speEpaisseurPlancher");
            this.speEpaisseurPlancher.Name = "speEpaisseurPlancher";
            this.speEpaisseurPlancher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speEpaisseurPlancher.Properties.Buttons"))))});
            this.speEpaisseurPlancher.Properties.DisplayFormat.FormatString = "n0";
            this.speEpaisseurPlancher.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speEpaisseurPlancher.Properties.EditFormat.FormatString = "n0";
            this.speEpaisseurPlancher.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speEpaisseurPlancher.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speEpaisseurPlancher.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // lblSurfaceSol
            // 
            resources.ApplyResources(this.lblSurfaceSol, "lblSurfaceSol");
            this.lblSurfaceSol.Name = "lblSurfaceSol";
            // 
            // lblPerimetre
            // 
            resources.ApplyResources(this.lblPerimetre, "lblPerimetre");
            this.lblPerimetre.Name = "lblPerimetre";
            // 
            // lblTypePlancher
            // 
            resources.ApplyResources(this.lblTypePlancher, "lblTypePlancher");
            this.lblTypePlancher.Name = "lblTypePlancher";
            // 
            // lblSurfacePlafond
            // 
            resources.ApplyResources(this.lblSurfacePlafond, "lblSurfacePlafond");
            this.lblSurfacePlafond.Name = "lblSurfacePlafond";
            // 
            // speSurfacePlafond
            // 
            resources.ApplyResources(this.speSurfacePlafond, "speSurfacePlafond");
            this.speSurfacePlafond.Name = "speSurfacePlafond";
            this.speSurfacePlafond.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speSurfacePlafond.Properties.Buttons"))))});
            this.speSurfacePlafond.Properties.DisplayFormat.FormatString = "n2";
            this.speSurfacePlafond.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSurfacePlafond.Properties.EditFormat.FormatString = "n2";
            this.speSurfacePlafond.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speSurfacePlafond.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speSurfacePlafond.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // speNbMurs
            // 
            resources.ApplyResources(this.speNbMurs, "speNbMurs");
            this.speNbMurs.Name = "speNbMurs";
            this.speNbMurs.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.speNbMurs.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.speNbMurs.Properties.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.speNbMurs.Properties.ReadOnly = true;
            // 
            // cmdCalculSurfaceSol
            // 
            resources.ApplyResources(this.cmdCalculSurfaceSol, "cmdCalculSurfaceSol");
            this.cmdCalculSurfaceSol.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.cmdCalculSurfaceSol.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCalculSurfaceSol.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SlateBlue;
            this.cmdCalculSurfaceSol.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SlateBlue;
            this.cmdCalculSurfaceSol.ForeColor = System.Drawing.Color.White;
            this.cmdCalculSurfaceSol.Name = "cmdCalculSurfaceSol";
            this.cmdCalculSurfaceSol.UseVisualStyleBackColor = false;
            this.cmdCalculSurfaceSol.Click += new System.EventHandler(this.cmdCalculSurfaceSol_Click);
            // 
            // cmdCalculPerimetre
            // 
            resources.ApplyResources(this.cmdCalculPerimetre, "cmdCalculPerimetre");
            this.cmdCalculPerimetre.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.cmdCalculPerimetre.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCalculPerimetre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SlateBlue;
            this.cmdCalculPerimetre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SlateBlue;
            this.cmdCalculPerimetre.ForeColor = System.Drawing.Color.White;
            this.cmdCalculPerimetre.Name = "cmdCalculPerimetre";
            this.cmdCalculPerimetre.UseVisualStyleBackColor = false;
            this.cmdCalculPerimetre.Click += new System.EventHandler(this.cmdCalculPerimetre_Click);
            // 
            // cmdCalculSurfacePlafond
            // 
            resources.ApplyResources(this.cmdCalculSurfacePlafond, "cmdCalculSurfacePlafond");
            this.cmdCalculSurfacePlafond.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.cmdCalculSurfacePlafond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCalculSurfacePlafond.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SlateBlue;
            this.cmdCalculSurfacePlafond.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SlateBlue;
            this.cmdCalculSurfacePlafond.ForeColor = System.Drawing.Color.White;
            this.cmdCalculSurfacePlafond.Name = "cmdCalculSurfacePlafond";
            this.cmdCalculSurfacePlafond.UseVisualStyleBackColor = false;
            this.cmdCalculSurfacePlafond.Click += new System.EventHandler(this.cmdCalculSurfacePlafond_Click);
            // 
            // panTypePlancher
            // 
            resources.ApplyResources(this.panTypePlancher, "panTypePlancher");
            this.panTypePlancher.Controls.Add(this.optPlancherBeton);
            this.panTypePlancher.Controls.Add(this.optPlancheChape);
            this.panTypePlancher.Name = "panTypePlancher";
            // 
            // optPlancherBeton
            // 
            resources.ApplyResources(this.optPlancherBeton, "optPlancherBeton");
            this.optPlancherBeton.Name = "optPlancherBeton";
            this.optPlancherBeton.UseVisualStyleBackColor = true;
            // 
            // optPlancheChape
            // 
            resources.ApplyResources(this.optPlancheChape, "optPlancheChape");
            this.optPlancheChape.Checked = true;
            this.optPlancheChape.Name = "optPlancheChape";
            this.optPlancheChape.TabStop = true;
            this.optPlancheChape.UseVisualStyleBackColor = true;
            // 
            // grbVertices
            // 
            resources.ApplyResources(this.grbVertices, "grbVertices");
            this.grbVertices.Controls.Add(this.tlpCoordinates);
            this.grbVertices.Name = "grbVertices";
            this.grbVertices.TabStop = false;
            // 
            // tlpCoordinates
            // 
            resources.ApplyResources(this.tlpCoordinates, "tlpCoordinates");
            this.tlpCoordinates.Controls.Add(this.lblVertexPosX, 0, 0);
            this.tlpCoordinates.Controls.Add(this.lblVertexPosY, 0, 1);
            this.tlpCoordinates.Controls.Add(this.speVertexPosX, 1, 0);
            this.tlpCoordinates.Controls.Add(this.speVertexPosY, 1, 1);
            this.tlpCoordinates.Name = "tlpCoordinates";
            // 
            // lblVertexPosX
            // 
            resources.ApplyResources(this.lblVertexPosX, "lblVertexPosX");
            this.lblVertexPosX.Name = "lblVertexPosX";
            // 
            // lblVertexPosY
            // 
            resources.ApplyResources(this.lblVertexPosY, "lblVertexPosY");
            this.lblVertexPosY.Name = "lblVertexPosY";
            // 
            // speVertexPosX
            // 
            resources.ApplyResources(this.speVertexPosX, "speVertexPosX");
            this.speVertexPosX.Name = "speVertexPosX";
            this.speVertexPosX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speVertexPosX.Properties.Buttons"))))});
            this.speVertexPosX.Properties.DisplayFormat.FormatString = "n2";
            this.speVertexPosX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosX.Properties.EditFormat.FormatString = "n2";
            this.speVertexPosX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speVertexPosX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speVertexPosX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speVertexPosX.Properties.MaxLength = 6;
            this.speVertexPosX.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speVertexPosX.EditValueChanged += new System.EventHandler(this.speVertexPosX_EditValueChanged);
            // 
            // speVertexPosY
            // 
            resources.ApplyResources(this.speVertexPosY, "speVertexPosY");
            this.speVertexPosY.Name = "speVertexPosY";
            this.speVertexPosY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speVertexPosY.Properties.Buttons"))))});
            this.speVertexPosY.Properties.DisplayFormat.FormatString = "n2";
            this.speVertexPosY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosY.Properties.EditFormat.FormatString = "n2";
            this.speVertexPosY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speVertexPosY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speVertexPosY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speVertexPosY.Properties.MaxLength = 6;
            this.speVertexPosY.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speVertexPosY.EditValueChanged += new System.EventHandler(this.speVertexPosY_EditValueChanged);
            // 
            // cmdEnregistrerDB
            // 
            resources.ApplyResources(this.cmdEnregistrerDB, "cmdEnregistrerDB");
            this.cmdEnregistrerDB.Name = "cmdEnregistrerDB";
            this.cmdEnregistrerDB.UseVisualStyleBackColor = true;
            this.cmdEnregistrerDB.Click += new System.EventHandler(this.cmdEnregistrerDB_Click);
            // 
            // grbWalls
            // 
            resources.ApplyResources(this.grbWalls, "grbWalls");
            this.tlpProperties.SetColumnSpan(this.grbWalls, 3);
            this.grbWalls.Controls.Add(this.tlpAttriMur);
            this.grbWalls.Name = "grbWalls";
            this.grbWalls.TabStop = false;
            // 
            // tlpAttriMur
            // 
            resources.ApplyResources(this.tlpAttriMur, "tlpAttriMur");
            this.tlpAttriMur.Controls.Add(this.lblWallsSurface_LxH_Value, 1, 5);
            this.tlpAttriMur.Controls.Add(this.lblWallsSurface_LxH, 0, 5);
            this.tlpAttriMur.Controls.Add(this.speWallsWidth, 1, 2);
            this.tlpAttriMur.Controls.Add(this.speWallsLength, 1, 0);
            this.tlpAttriMur.Controls.Add(this.lblWidth, 0, 2);
            this.tlpAttriMur.Controls.Add(this.speWallsHeight, 1, 1);
            this.tlpAttriMur.Controls.Add(this.lblWallsHeight, 0, 1);
            this.tlpAttriMur.Controls.Add(this.lblCurve, 0, 3);
            this.tlpAttriMur.Controls.Add(this.speCourbure, 1, 3);
            this.tlpAttriMur.Controls.Add(this.lblWallsLength, 0, 0);
            this.tlpAttriMur.Controls.Add(this.chkRealWall, 1, 4);
            this.tlpAttriMur.Name = "tlpAttriMur";
            // 
            // lblWallsSurface_LxH_Value
            // 
            resources.ApplyResources(this.lblWallsSurface_LxH_Value, "lblWallsSurface_LxH_Value");
            this.lblWallsSurface_LxH_Value.Name = "lblWallsSurface_LxH_Value";
            // 
            // lblWallsSurface_LxH
            // 
            resources.ApplyResources(this.lblWallsSurface_LxH, "lblWallsSurface_LxH");
            this.lblWallsSurface_LxH.Name = "lblWallsSurface_LxH";
            // 
            // speWallsWidth
            // 
            resources.ApplyResources(this.speWallsWidth, "speWallsWidth");
            this.speWallsWidth.Name = "speWallsWidth";
            this.speWallsWidth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speWallsWidth.Properties.Buttons"))))});
            this.speWallsWidth.Properties.DisplayFormat.FormatString = "n2";
            this.speWallsWidth.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speWallsWidth.Properties.EditFormat.FormatString = "n2";
            this.speWallsWidth.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speWallsWidth.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speWallsWidth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speWallsWidth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speWallsWidth.Properties.MaxLength = 6;
            this.speWallsWidth.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speWallsWidth.EditValueChanged += new System.EventHandler(this.speWallsWidth_EditValueChanged);
            // 
            // speWallsLength
            // 
            resources.ApplyResources(this.speWallsLength, "speWallsLength");
            this.speWallsLength.Name = "speWallsLength";
            this.speWallsLength.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speWallsLength.Properties.Buttons"))))});
            this.speWallsLength.Properties.DisplayFormat.FormatString = "n2";
            this.speWallsLength.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speWallsLength.Properties.EditFormat.FormatString = "n2";
            this.speWallsLength.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speWallsLength.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speWallsLength.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speWallsLength.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speWallsLength.Properties.MaxLength = 6;
            this.speWallsLength.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speWallsLength.EditValueChanged += new System.EventHandler(this.speWallsLength_EditValueChanged);
            // 
            // lblWidth
            // 
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.Name = "lblWidth";
            // 
            // speWallsHeight
            // 
            resources.ApplyResources(this.speWallsHeight, "speWallsHeight");
            this.speWallsHeight.Name = "speWallsHeight";
            this.speWallsHeight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speWallsHeight.Properties.Buttons"))))});
            this.speWallsHeight.Properties.DisplayFormat.FormatString = "n2";
            this.speWallsHeight.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speWallsHeight.Properties.EditFormat.FormatString = "n2";
            this.speWallsHeight.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speWallsHeight.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speWallsHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speWallsHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speWallsHeight.Properties.MaxLength = 6;
            this.speWallsHeight.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speWallsHeight.EditValueChanged += new System.EventHandler(this.speWallsHeight_EditValueChanged);
            // 
            // lblWallsHeight
            // 
            resources.ApplyResources(this.lblWallsHeight, "lblWallsHeight");
            this.lblWallsHeight.Name = "lblWallsHeight";
            // 
            // lblCurve
            // 
            resources.ApplyResources(this.lblCurve, "lblCurve");
            this.lblCurve.Name = "lblCurve";
            // 
            // speCourbure
            // 
            resources.ApplyResources(this.speCourbure, "speCourbure");
            this.speCourbure.Name = "speCourbure";
            this.speCourbure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speCourbure.Properties.Buttons"))))});
            this.speCourbure.Properties.DisplayFormat.FormatString = "n2";
            this.speCourbure.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speCourbure.Properties.EditFormat.FormatString = "n2";
            this.speCourbure.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speCourbure.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speCourbure.Properties.MaxLength = 6;
            this.speCourbure.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speCourbure.EditValueChanged += new System.EventHandler(this.speCourbure_EditValueChanged);
            // 
            // lblWallsLength
            // 
            resources.ApplyResources(this.lblWallsLength, "lblWallsLength");
            this.lblWallsLength.Name = "lblWallsLength";
            // 
            // chkRealWall
            // 
            resources.ApplyResources(this.chkRealWall, "chkRealWall");
            this.chkRealWall.Checked = true;
            this.chkRealWall.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tlpAttriMur.SetColumnSpan(this.chkRealWall, 2);
            this.chkRealWall.Name = "chkRealWall";
            this.chkRealWall.UseVisualStyleBackColor = true;
            this.chkRealWall.CheckedChanged += new System.EventHandler(this.chkRealWall_CheckedChanged);
            // 
            // chkMode90Degrees
            // 
            resources.ApplyResources(this.chkMode90Degrees, "chkMode90Degrees");
            this.chkMode90Degrees.Checked = true;
            this.chkMode90Degrees.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMode90Degrees.Name = "chkMode90Degrees";
            this.chkMode90Degrees.UseVisualStyleBackColor = true;
            this.chkMode90Degrees.CheckedChanged += new System.EventHandler(this.chkMode90Degrees_CheckedChanged);
            // 
            // diagramControlDockPanel1
            // 
            this.diagramControlDockPanel1.Controls.Add(this.controlContainer1);
            this.diagramControlDockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.diagramControlDockPanel1.DockedAsTabbedDocument = true;
            this.diagramControlDockPanel1.FloatSize = new System.Drawing.Size(929, 875);
            this.diagramControlDockPanel1.ID = new System.Guid("c20073b6-75b2-4efd-8169-b17fa06c78aa");
            resources.ApplyResources(this.diagramControlDockPanel1, "diagramControlDockPanel1");
            this.diagramControlDockPanel1.Name = "diagramControlDockPanel1";
            this.diagramControlDockPanel1.Options.AllowFloating = false;
            this.diagramControlDockPanel1.Options.ShowCloseButton = false;
            this.diagramControlDockPanel1.OriginalSize = new System.Drawing.Size(143, 200);
            this.diagramControlDockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.diagramControlDockPanel1.SavedIndex = 2;
            // 
            // controlContainer1
            // 
            this.controlContainer1.Controls.Add(this.DC_Local);
            resources.ApplyResources(this.controlContainer1, "controlContainer1");
            this.controlContainer1.Name = "controlContainer1";
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // tabbedView1
            // 
            this.tabbedView1.DocumentGroupProperties.ShowTabHeader = false;
            this.tabbedView1.DocumentGroups.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup[] {
            this.documentGroup1});
            this.tabbedView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.document1});
            dockingContainer1.Element = this.documentGroup1;
            this.tabbedView1.RootContainer.Nodes.AddRange(new DevExpress.XtraBars.Docking2010.Views.Tabbed.DockingContainer[] {
            dockingContainer1});
            this.tabbedView1.UseDocumentSelector = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ribControlPrincipal
            // 
            this.ribControlPrincipal.AllowMinimizeRibbon = false;
            this.ribControlPrincipal.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Green;
            this.ribControlPrincipal.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35);
            this.ribControlPrincipal.ExpandCollapseItem.Id = 0;
            this.ribControlPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribControlPrincipal.ExpandCollapseItem,
            this.bbiPoteau,
            this.bbiPDF,
            this.bbiPuisard,
            this.bbiCaniveau,
            this.btsAffichage,
            this.barSubItem1,
            this.bbiTremie,
            this.bciVuePlafond,
            this.bbiAmiante,
            this.bbiMurInterieur});
            resources.ApplyResources(this.ribControlPrincipal, "ribControlPrincipal");
            this.ribControlPrincipal.MaxItemId = 16;
            this.ribControlPrincipal.Name = "ribControlPrincipal";
            this.ribControlPrincipal.OptionsMenuMinWidth = 385;
            this.ribControlPrincipal.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpLocal});
            this.ribControlPrincipal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribControlPrincipal.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribControlPrincipal.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribControlPrincipal.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribControlPrincipal.ShowQatLocationSelector = false;
            this.ribControlPrincipal.ShowToolbarCustomizeItem = false;
            this.ribControlPrincipal.Toolbar.ShowCustomizeItem = false;
            this.ribControlPrincipal.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiPoteau
            // 
            resources.ApplyResources(this.bbiPoteau, "bbiPoteau");
            this.bbiPoteau.Id = 1;
            this.bbiPoteau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiPoteau.ImageOptions.Image")));
            this.bbiPoteau.Name = "bbiPoteau";
            this.bbiPoteau.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiPoteau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPoteau_ItemClick);
            // 
            // bbiPDF
            // 
            resources.ApplyResources(this.bbiPDF, "bbiPDF");
            this.bbiPDF.Id = 2;
            this.bbiPDF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiPDF.ImageOptions.SvgImage")));
            this.bbiPDF.Name = "bbiPDF";
            this.bbiPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiPDF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPDF_ItemClick);
            // 
            // bbiPuisard
            // 
            resources.ApplyResources(this.bbiPuisard, "bbiPuisard");
            this.bbiPuisard.Id = 3;
            this.bbiPuisard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiPuisard.ImageOptions.Image")));
            this.bbiPuisard.Name = "bbiPuisard";
            this.bbiPuisard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiPuisard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPuisard_ItemClick);
            // 
            // bbiCaniveau
            // 
            resources.ApplyResources(this.bbiCaniveau, "bbiCaniveau");
            this.bbiCaniveau.Id = 4;
            this.bbiCaniveau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiCaniveau.ImageOptions.Image")));
            this.bbiCaniveau.Name = "bbiCaniveau";
            this.bbiCaniveau.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiCaniveau.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCaniveau_ItemClick);
            // 
            // btsAffichage
            // 
            this.btsAffichage.BindableChecked = true;
            resources.ApplyResources(this.btsAffichage, "btsAffichage");
            this.btsAffichage.Checked = true;
            this.btsAffichage.Id = 5;
            this.btsAffichage.Name = "btsAffichage";
            this.btsAffichage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 8;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bbiTremie
            // 
            resources.ApplyResources(this.bbiTremie, "bbiTremie");
            this.bbiTremie.Id = 11;
            this.bbiTremie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiTremie.ImageOptions.Image")));
            this.bbiTremie.Name = "bbiTremie";
            this.bbiTremie.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiTremie.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bsiTremie_ItemClick);
            // 
            // bciVuePlafond
            // 
            resources.ApplyResources(this.bciVuePlafond, "bciVuePlafond");
            this.bciVuePlafond.Id = 12;
            this.bciVuePlafond.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bciVuePlafond.ImageOptions.Image")));
            this.bciVuePlafond.Name = "bciVuePlafond";
            this.bciVuePlafond.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bciVuePlafond.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.bciVuePlafond_CheckedChanged);
            // 
            // bbiAmiante
            // 
            resources.ApplyResources(this.bbiAmiante, "bbiAmiante");
            this.bbiAmiante.Id = 13;
            this.bbiAmiante.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiAmiante.ImageOptions.Image")));
            this.bbiAmiante.Name = "bbiAmiante";
            this.bbiAmiante.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiAmiante.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAmiante_ItemClick);
            // 
            // bbiMurInterieur
            // 
            resources.ApplyResources(this.bbiMurInterieur, "bbiMurInterieur");
            this.bbiMurInterieur.Id = 14;
            this.bbiMurInterieur.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiMurInterieur.ImageOptions.Image")));
            this.bbiMurInterieur.Name = "bbiMurInterieur";
            this.bbiMurInterieur.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiMurInterieur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMurInterieur_ItemClick);
            // 
            // rbpLocal
            // 
            this.rbpLocal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rbpLocal.Appearance.Font")));
            this.rbpLocal.Appearance.Options.UseFont = true;
            this.rbpLocal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgEdition,
            this.rpgExport,
            this.rpgAffichage});
            this.rbpLocal.Name = "rbpLocal";
            resources.ApplyResources(this.rbpLocal, "rbpLocal");
            // 
            // rpgEdition
            // 
            this.rpgEdition.ItemLinks.Add(this.bbiAmiante);
            this.rpgEdition.ItemLinks.Add(this.bbiCaniveau);
            this.rpgEdition.ItemLinks.Add(this.bbiMurInterieur);
            this.rpgEdition.ItemLinks.Add(this.bbiPoteau);
            this.rpgEdition.ItemLinks.Add(this.bbiPuisard);
            this.rpgEdition.ItemLinks.Add(this.bbiTremie);
            this.rpgEdition.Name = "rpgEdition";
            resources.ApplyResources(this.rpgEdition, "rpgEdition");
            // 
            // rpgExport
            // 
            this.rpgExport.ItemLinks.Add(this.bbiPDF);
            this.rpgExport.Name = "rpgExport";
            resources.ApplyResources(this.rpgExport, "rpgExport");
            // 
            // rpgAffichage
            // 
            this.rpgAffichage.ItemLinks.Add(this.bciVuePlafond);
            this.rpgAffichage.Name = "rpgAffichage";
            resources.ApplyResources(this.rpgAffichage, "rpgAffichage");
            // 
            // statusStripPosition
            // 
            this.statusStripPosition.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssLabelPosition});
            resources.ApplyResources(this.statusStripPosition, "statusStripPosition");
            this.statusStripPosition.Name = "statusStripPosition";
            // 
            // tssLabelPosition
            // 
            this.tssLabelPosition.Name = "tssLabelPosition";
            resources.ApplyResources(this.tssLabelPosition, "tssLabelPosition");
            // 
            // frmLocal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.properties);
            this.Controls.Add(this.statusStripPosition);
            this.Controls.Add(this.ribControlPrincipal);
            this.Name = "frmLocal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLocal_FormClosing);
            this.Load += new System.EventHandler(this.frmLocal_Load);
            this.Shown += new System.EventHandler(this.frmLocal_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.documentGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.document1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DC_Local)).EndInit();
            this.contextMenuLocaux.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.properties.ResumeLayout(false);
            this.properties_Container.ResumeLayout(false);
            this.scrollableArea.ResumeLayout(false);
            this.scrollableArea.PerformLayout();
            this.tlpProperties.ResumeLayout(false);
            this.tlpProperties.PerformLayout();
            this.grbLocal.ResumeLayout(false);
            this.grbLocal.PerformLayout();
            this.tlpInfosLocal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spePerimetre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSurfaceSol.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speEpaisseurPlancher.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speSurfacePlafond.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speNbMurs.Properties)).EndInit();
            this.panTypePlancher.ResumeLayout(false);
            this.panTypePlancher.PerformLayout();
            this.grbVertices.ResumeLayout(false);
            this.grbVertices.PerformLayout();
            this.tlpCoordinates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosY.Properties)).EndInit();
            this.grbWalls.ResumeLayout(false);
            this.grbWalls.PerformLayout();
            this.tlpAttriMur.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speWallsWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWallsLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speWallsHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speCourbure.Properties)).EndInit();
            this.diagramControlDockPanel1.ResumeLayout(false);
            this.controlContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribControlPrincipal)).EndInit();
            this.statusStripPosition.ResumeLayout(false);
            this.statusStripPosition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraDiagram.DiagramControl DC_Local;
        private System.Windows.Forms.Button cmdChangerMode;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel properties;
        private DevExpress.XtraBars.Docking.ControlContainer properties_Container;
        private DevExpress.XtraDiagram.Docking.DiagramControlDockPanel diagramControlDockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainer1;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private System.Windows.Forms.Label lblWallsTotal;
        private System.Windows.Forms.GroupBox grbVertices;
        private System.Windows.Forms.Label lblVertexPosY;
        private System.Windows.Forms.Label lblVertexPosX;
        private System.Windows.Forms.GroupBox grbWalls;
        private System.Windows.Forms.Label lblWallsLength;
        private System.Windows.Forms.Label lblWallsHeight;
        private System.Windows.Forms.CheckBox chkRealWall;
        private System.Windows.Forms.GroupBox grbLocal;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.CheckBox chkMode90Degrees;
        private DevExpress.XtraEditors.SpinEdit speSurfaceSol;
        private DevExpress.XtraEditors.SpinEdit spePerimetre;
        private System.Windows.Forms.TableLayoutPanel tlpInfosLocal;
        private DevExpress.XtraEditors.SpinEdit speHauteur;
        private DevExpress.XtraEditors.SpinEdit speLargeur;
        private System.Windows.Forms.Label lblLongueur;
        private System.Windows.Forms.Label lblLargeur;
        private System.Windows.Forms.Label lblHauteur;
        private DevExpress.XtraEditors.SpinEdit speLongueur;
        private System.Windows.Forms.Label lblEpaisseur;
        private DevExpress.XtraEditors.SpinEdit speEpaisseurPlancher;
        private System.Windows.Forms.Label lblSurfaceSol;
        private System.Windows.Forms.Label lblPerimetre;
        private System.Windows.Forms.Label lblTypePlancher;
        private System.Windows.Forms.Panel panTypePlancher;
        private System.Windows.Forms.RadioButton optPlancherBeton;
        private System.Windows.Forms.RadioButton optPlancheChape;
        private System.Windows.Forms.Label lblSurfacePlafond;
        private DevExpress.XtraEditors.SpinEdit speSurfacePlafond;
        private System.Windows.Forms.Button cmdCalculSurfaceSol;
        private System.Windows.Forms.Button cmdCalculPerimetre;
        private System.Windows.Forms.Button cmdCalculSurfacePlafond;
        private System.Windows.Forms.Button cmdEnregistrerDB;
        private DevExpress.XtraEditors.SpinEdit speNbMurs;
        private DevExpress.XtraEditors.SpinEdit speWallsLength;
        private DevExpress.XtraEditors.SpinEdit speWallsWidth;
        private DevExpress.XtraEditors.SpinEdit speWallsHeight;
        private DevExpress.XtraEditors.SpinEdit speVertexPosY;
        private DevExpress.XtraEditors.SpinEdit speVertexPosX;
        private System.Windows.Forms.ContextMenuStrip contextMenuLocaux;
        private System.Windows.Forms.ToolStripMenuItem toolSplitMur;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.DocumentGroup documentGroup1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.Document document1;
        private System.Windows.Forms.TableLayoutPanel tlpAttriMur;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribControlPrincipal;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpLocal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEdition;
        private DevExpress.XtraBars.BarButtonItem bbiPoteau;
        private DevExpress.XtraBars.BarButtonItem bbiPDF;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExport;
        private DevExpress.XtraBars.BarButtonItem bbiPuisard;
        private DevExpress.XtraBars.BarButtonItem bbiCaniveau;
        private DevExpress.XtraBars.BarToggleSwitchItem btsAffichage;
        private DevExpress.XtraBars.BarStaticItem bsiTremieRectangulaire;
        private DevExpress.XtraBars.BarStaticItem bsiTremieCirculaire;
        private DevExpress.XtraBars.BarStaticItem bsiTremieTriangulaire;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAffichage;
        private DevExpress.XtraBars.BarButtonItem bbiTremie;
        private DevExpress.XtraBars.BarCheckItem bciVuePlafond;
        private System.Windows.Forms.StatusStrip statusStripPosition;
        private System.Windows.Forms.ToolStripStatusLabel tssLabelPosition;
        private DevExpress.XtraBars.BarButtonItem bbiAmiante;
        private DevExpress.XtraEditors.XtraScrollableControl scrollableArea;
        private DevExpress.XtraBars.BarButtonItem bbiMurInterieur;
        private System.Windows.Forms.ToolStripMenuItem toolCurveWall;
        private System.Windows.Forms.TableLayoutPanel tlpProperties;
        private System.Windows.Forms.TableLayoutPanel tlpCoordinates;
        private System.Windows.Forms.Label lblCurve;
        private DevExpress.XtraEditors.SpinEdit speCourbure;
        private System.Windows.Forms.Label lblWallsSurface_LxH_Value;
        private System.Windows.Forms.Label lblWallsSurface_LxH;
    }
}
