namespace ModuleDechets
{
    partial class mdiModuleDechetsPrincipal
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mdiModuleDechetsPrincipal));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tlpHeader = new System.Windows.Forms.TableLayoutPanel();
            this.cmdHome = new System.Windows.Forms.Button();
            this.accMenu = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.grdEtudes = new DevExpress.XtraGrid.GridControl();
            this.gridViewSites = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpSite = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colNom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeEtude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoTypeEtude = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colAnnee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpStatut = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colHistorisation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpEtatHisto = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCommentaires = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoMemoCommentaires = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.grdInventairesDechets = new DevExpress.XtraGrid.GridControl();
            this.gridViewInventairesDechets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoLookUpSite1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.accConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accInventairePhysique = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accInventaire = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accInventaireNew = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accInventaireOpen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accChroniques = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accChroniqueNew = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accChroniqueOpen = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.lblAccueilModule = new DevExpress.XtraEditors.LabelControl();
            this.tlpHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accMenu)).BeginInit();
            this.accMenu.SuspendLayout();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEtudes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSites)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTypeEtude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpStatut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEtatHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMemoCommentaires)).BeginInit();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInventairesDechets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventairesDechets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpSite1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpHeader
            // 
            this.tlpHeader.BackColor = System.Drawing.Color.LightSlateGray;
            resources.ApplyResources(this.tlpHeader, "tlpHeader");
            this.tlpHeader.Controls.Add(this.cmdHome, 0, 0);
            this.tlpHeader.Name = "tlpHeader";
            // 
            // cmdHome
            // 
            resources.ApplyResources(this.cmdHome, "cmdHome");
            this.cmdHome.BackColor = System.Drawing.Color.LightSlateGray;
            this.cmdHome.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.cmdHome.FlatAppearance.BorderSize = 0;
            this.cmdHome.ForeColor = System.Drawing.Color.Black;
            this.cmdHome.Name = "cmdHome";
            this.cmdHome.UseVisualStyleBackColor = false;
            this.cmdHome.Click += new System.EventHandler(this.cmdHome_Click);
            // 
            // accMenu
            // 
            this.accMenu.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accMenu.Appearance.Group.Hovered.Font")));
            this.accMenu.Appearance.Group.Hovered.Options.UseFont = true;
            this.accMenu.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accMenu.Appearance.Group.Normal.Font")));
            this.accMenu.Appearance.Group.Normal.Options.UseFont = true;
            this.accMenu.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accMenu.Appearance.Group.Pressed.Font")));
            this.accMenu.Appearance.Group.Pressed.Options.UseFont = true;
            this.accMenu.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accMenu.Appearance.Item.Hovered.Font")));
            this.accMenu.Appearance.Item.Hovered.Options.UseFont = true;
            this.accMenu.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accMenu.Appearance.Item.Normal.Font")));
            this.accMenu.Appearance.Item.Normal.Options.UseFont = true;
            this.accMenu.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accMenu.Appearance.Item.Pressed.Font")));
            this.accMenu.Appearance.Item.Pressed.Options.UseFont = true;
            this.accMenu.Controls.Add(this.accordionContentContainer2);
            this.accMenu.Controls.Add(this.accordionContentContainer1);
            resources.ApplyResources(this.accMenu, "accMenu");
            this.accMenu.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accConfig,
            this.accInventairePhysique,
            this.accInventaire,
            this.accChroniques});
            this.accMenu.Name = "accMenu";
            this.accMenu.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.False;
            this.accMenu.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accMenu.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accMenu.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.accMenu_ElementClick);
            this.accMenu.CustomDrawElement += new DevExpress.XtraBars.Navigation.CustomDrawElementEventHandler(this.accMenu_CustomDrawElement);
            // 
            // accordionContentContainer2
            // 
            this.accordionContentContainer2.Controls.Add(this.grdEtudes);
            resources.ApplyResources(this.accordionContentContainer2, "accordionContentContainer2");
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // grdEtudes
            // 
            resources.ApplyResources(this.grdEtudes, "grdEtudes");
            this.grdEtudes.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdEtudes.EmbeddedNavigator.Margin")));
            this.grdEtudes.MainView = this.gridViewSites;
            this.grdEtudes.Name = "grdEtudes";
            this.grdEtudes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpSite,
            this.repoMemoCommentaires,
            this.repoLookUpStatut,
            this.repoTypeEtude,
            this.repoLookUpEtatHisto});
            this.grdEtudes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSites});
            // 
            // gridViewSites
            // 
            this.gridViewSites.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSites.Appearance.Empty.BackColor")));
            this.gridViewSites.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSites.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewSites.Appearance.Row.BackColor")));
            this.gridViewSites.Appearance.Row.Options.UseBackColor = true;
            this.gridViewSites.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdSite,
            this.colNom,
            this.colTypeEtude,
            this.colAnnee,
            this.colStatut,
            this.colHistorisation,
            this.colCommentaires});
            this.gridViewSites.DetailHeight = 404;
            this.gridViewSites.GridControl = this.grdEtudes;
            this.gridViewSites.GroupCount = 1;
            this.gridViewSites.Name = "gridViewSites";
            this.gridViewSites.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewSites.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewSites.OptionsView.RowAutoHeight = true;
            this.gridViewSites.OptionsView.ShowGroupPanel = false;
            this.gridViewSites.OptionsView.ShowIndicator = false;
            this.gridViewSites.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIdSite, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewSites.DoubleClick += new System.EventHandler(this.gridViewSites_DoubleClick);
            // 
            // colId
            // 
            this.colId.AppearanceHeader.Options.UseTextOptions = true;
            this.colId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colId, "colId");
            this.colId.FieldName = "id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colIdSite
            // 
            this.colIdSite.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdSite.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdSite.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colIdSite, "colIdSite");
            this.colIdSite.ColumnEdit = this.repoLookUpSite;
            this.colIdSite.FieldName = "id_site";
            this.colIdSite.MinWidth = 23;
            this.colIdSite.Name = "colIdSite";
            this.colIdSite.OptionsColumn.AllowEdit = false;
            this.colIdSite.OptionsColumn.ReadOnly = true;
            // 
            // repoLookUpSite
            // 
            resources.ApplyResources(this.repoLookUpSite, "repoLookUpSite");
            this.repoLookUpSite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repoLookUpSite.Buttons"))))});
            this.repoLookUpSite.Name = "repoLookUpSite";
            // 
            // colNom
            // 
            this.colNom.AppearanceHeader.Options.UseTextOptions = true;
            this.colNom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNom.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colNom, "colNom");
            this.colNom.FieldName = "nom";
            this.colNom.MinWidth = 23;
            this.colNom.Name = "colNom";
            this.colNom.OptionsColumn.AllowEdit = false;
            this.colNom.OptionsColumn.ReadOnly = true;
            // 
            // colTypeEtude
            // 
            this.colTypeEtude.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypeEtude.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypeEtude.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colTypeEtude, "colTypeEtude");
            this.colTypeEtude.ColumnEdit = this.repoTypeEtude;
            this.colTypeEtude.FieldName = "type_etude";
            this.colTypeEtude.Name = "colTypeEtude";
            this.colTypeEtude.OptionsColumn.AllowEdit = false;
            this.colTypeEtude.OptionsColumn.ReadOnly = true;
            // 
            // repoTypeEtude
            // 
            resources.ApplyResources(this.repoTypeEtude, "repoTypeEtude");
            this.repoTypeEtude.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repoTypeEtude.Buttons"))))});
            this.repoTypeEtude.Name = "repoTypeEtude";
            // 
            // colAnnee
            // 
            this.colAnnee.AppearanceCell.Options.UseTextOptions = true;
            this.colAnnee.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnnee.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colAnnee.AppearanceHeader.Options.UseTextOptions = true;
            this.colAnnee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAnnee.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colAnnee, "colAnnee");
            this.colAnnee.FieldName = "annee";
            this.colAnnee.MinWidth = 23;
            this.colAnnee.Name = "colAnnee";
            this.colAnnee.OptionsColumn.AllowEdit = false;
            this.colAnnee.OptionsColumn.ReadOnly = true;
            // 
            // colStatut
            // 
            this.colStatut.AppearanceCell.Options.UseTextOptions = true;
            this.colStatut.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatut.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colStatut.AppearanceHeader.Options.UseTextOptions = true;
            this.colStatut.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatut.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colStatut, "colStatut");
            this.colStatut.ColumnEdit = this.repoLookUpStatut;
            this.colStatut.FieldName = "id_statut";
            this.colStatut.MinWidth = 23;
            this.colStatut.Name = "colStatut";
            this.colStatut.OptionsColumn.AllowEdit = false;
            this.colStatut.OptionsColumn.ReadOnly = true;
            // 
            // repoLookUpStatut
            // 
            resources.ApplyResources(this.repoLookUpStatut, "repoLookUpStatut");
            this.repoLookUpStatut.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repoLookUpStatut.Buttons"))))});
            this.repoLookUpStatut.Name = "repoLookUpStatut";
            // 
            // colHistorisation
            // 
            this.colHistorisation.AppearanceCell.Options.UseTextOptions = true;
            this.colHistorisation.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHistorisation.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colHistorisation.AppearanceHeader.Options.UseTextOptions = true;
            this.colHistorisation.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colHistorisation.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colHistorisation, "colHistorisation");
            this.colHistorisation.ColumnEdit = this.repoLookUpEtatHisto;
            this.colHistorisation.FieldName = "statut_historisation";
            this.colHistorisation.MinWidth = 23;
            this.colHistorisation.Name = "colHistorisation";
            this.colHistorisation.OptionsColumn.AllowEdit = false;
            this.colHistorisation.OptionsColumn.ReadOnly = true;
            // 
            // repoLookUpEtatHisto
            // 
            resources.ApplyResources(this.repoLookUpEtatHisto, "repoLookUpEtatHisto");
            this.repoLookUpEtatHisto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repoLookUpEtatHisto.Buttons"))))});
            this.repoLookUpEtatHisto.Name = "repoLookUpEtatHisto";
            // 
            // colCommentaires
            // 
            this.colCommentaires.AppearanceCell.Options.UseTextOptions = true;
            this.colCommentaires.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.colCommentaires.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCommentaires.AppearanceHeader.Options.UseTextOptions = true;
            this.colCommentaires.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCommentaires.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colCommentaires, "colCommentaires");
            this.colCommentaires.ColumnEdit = this.repoMemoCommentaires;
            this.colCommentaires.FieldName = "commentaires";
            this.colCommentaires.MinWidth = 23;
            this.colCommentaires.Name = "colCommentaires";
            this.colCommentaires.OptionsColumn.AllowEdit = false;
            this.colCommentaires.OptionsColumn.ReadOnly = true;
            // 
            // repoMemoCommentaires
            // 
            this.repoMemoCommentaires.Name = "repoMemoCommentaires";
            // 
            // accordionContentContainer1
            // 
            this.accordionContentContainer1.Controls.Add(this.grdInventairesDechets);
            resources.ApplyResources(this.accordionContentContainer1, "accordionContentContainer1");
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // grdInventairesDechets
            // 
            resources.ApplyResources(this.grdInventairesDechets, "grdInventairesDechets");
            this.grdInventairesDechets.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("grdInventairesDechets.EmbeddedNavigator.Margin")));
            this.grdInventairesDechets.MainView = this.gridViewInventairesDechets;
            this.grdInventairesDechets.Name = "grdInventairesDechets";
            this.grdInventairesDechets.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpSite1,
            this.repositoryItemMemoEdit1,
            this.repoLookUpStatut});
            this.grdInventairesDechets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInventairesDechets});
            // 
            // gridViewInventairesDechets
            // 
            this.gridViewInventairesDechets.Appearance.Empty.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInventairesDechets.Appearance.Empty.BackColor")));
            this.gridViewInventairesDechets.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewInventairesDechets.Appearance.Row.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewInventairesDechets.Appearance.Row.BackColor")));
            this.gridViewInventairesDechets.Appearance.Row.Options.UseBackColor = true;
            this.gridViewInventairesDechets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn5,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn6});
            this.gridViewInventairesDechets.DetailHeight = 404;
            this.gridViewInventairesDechets.GridControl = this.grdInventairesDechets;
            this.gridViewInventairesDechets.GroupCount = 1;
            this.gridViewInventairesDechets.Name = "gridViewInventairesDechets";
            this.gridViewInventairesDechets.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewInventairesDechets.OptionsBehavior.Editable = false;
            this.gridViewInventairesDechets.OptionsBehavior.ReadOnly = true;
            this.gridViewInventairesDechets.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewInventairesDechets.OptionsView.RowAutoHeight = true;
            this.gridViewInventairesDechets.OptionsView.ShowGroupPanel = false;
            this.gridViewInventairesDechets.OptionsView.ShowIndicator = false;
            this.gridViewInventairesDechets.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn5, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewInventairesDechets.DoubleClick += new System.EventHandler(this.gridViewInventairesDechets_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.ColumnEdit = this.repoLookUpSite1;
            this.gridColumn5.FieldName = "id_site";
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            // 
            // repoLookUpSite1
            // 
            resources.ApplyResources(this.repoLookUpSite1, "repoLookUpSite1");
            this.repoLookUpSite1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repoLookUpSite1.Buttons"))))});
            this.repoLookUpSite1.Name = "repoLookUpSite1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "description";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "annee";
            this.gridColumn3.MinWidth = 23;
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.ColumnEdit = this.repoLookUpStatut;
            this.gridColumn4.FieldName = "id_statut";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gridColumn6.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn6.FieldName = "commentaires";
            this.gridColumn6.MinWidth = 23;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // accConfig
            // 
            this.accConfig.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accConfig.ImageOptions.Image")));
            this.accConfig.Name = "accConfig";
            this.accConfig.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accConfig, "accConfig");
            this.accConfig.Click += new System.EventHandler(this.accConfig_Click);
            // 
            // accInventairePhysique
            // 
            this.accInventairePhysique.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accInventairePhysique.ImageOptions.Image")));
            this.accInventairePhysique.Name = "accInventairePhysique";
            this.accInventairePhysique.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            resources.ApplyResources(this.accInventairePhysique, "accInventairePhysique");
            this.accInventairePhysique.Click += new System.EventHandler(this.accInventairePhysique_Click);
            // 
            // accInventaire
            // 
            this.accInventaire.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accInventaireNew,
            this.accInventaireOpen});
            this.accInventaire.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accInventaire.ImageOptions.Image")));
            this.accInventaire.Name = "accInventaire";
            resources.ApplyResources(this.accInventaire, "accInventaire");
            // 
            // accInventaireNew
            // 
            this.accInventaireNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accInventaireNew.ImageOptions.Image")));
            this.accInventaireNew.Name = "accInventaireNew";
            this.accInventaireNew.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accInventaireNew.Click += new System.EventHandler(this.accInventaireNew_Click);
            // 
            // accInventaireOpen
            // 
            this.accInventaireOpen.ContentContainer = this.accordionContentContainer1;
            this.accInventaireOpen.Expanded = true;
            this.accInventaireOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accInventaireOpen.ImageOptions.Image")));
            this.accInventaireOpen.Name = "accInventaireOpen";
            this.accInventaireOpen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accChroniques
            // 
            this.accChroniques.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accChroniques.Appearance.Normal.Font")));
            this.accChroniques.Appearance.Normal.Options.UseFont = true;
            this.accChroniques.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accChroniqueNew,
            this.accChroniqueOpen});
            this.accChroniques.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accChroniques.ImageOptions.Image")));
            this.accChroniques.Name = "accChroniques";
            resources.ApplyResources(this.accChroniques, "accChroniques");
            // 
            // accChroniqueNew
            // 
            this.accChroniqueNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accChroniqueNew.ImageOptions.Image")));
            this.accChroniqueNew.Name = "accChroniqueNew";
            this.accChroniqueNew.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.accChroniqueNew.Click += new System.EventHandler(this.accChroniqueNew_Click);
            // 
            // accChroniqueOpen
            // 
            this.accChroniqueOpen.ContentContainer = this.accordionContentContainer2;
            this.accChroniqueOpen.Expanded = true;
            this.accChroniqueOpen.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("accChroniqueOpen.ImageOptions.Image")));
            this.accChroniqueOpen.Name = "accChroniqueOpen";
            this.accChroniqueOpen.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // lblAccueilModule
            // 
            this.lblAccueilModule.AllowHtmlString = true;
            resources.ApplyResources(this.lblAccueilModule, "lblAccueilModule");
            this.lblAccueilModule.Appearance.Options.UseTextOptions = true;
            this.lblAccueilModule.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblAccueilModule.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblAccueilModule.Name = "lblAccueilModule";
            // 
            // mdiModuleDechetsPrincipal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.accMenu);
            this.Controls.Add(this.tlpHeader);
            this.Controls.Add(this.lblAccueilModule);
            this.IsMdiContainer = true;
            this.MinimizeBox = false;
            this.Name = "mdiModuleDechetsPrincipal";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mdiChroniquePrincipal_FormClosing);
            this.MdiChildActivate += new System.EventHandler(this.mdiModuleDechetsPrincipal_MdiChildActivate);
            this.Shown += new System.EventHandler(this.mdiChroniquePrincipal_Shown);
            this.tlpHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accMenu)).EndInit();
            this.accMenu.ResumeLayout(false);
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEtudes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSites)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoTypeEtude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpStatut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpEtatHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoMemoCommentaires)).EndInit();
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInventairesDechets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInventairesDechets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpSite1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.TableLayoutPanel tlpHeader;
        private System.Windows.Forms.Button cmdHome;
        private DevExpress.XtraBars.Navigation.AccordionControl accMenu;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accChroniques;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accConfig;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accChroniqueNew;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accChroniqueOpen;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraGrid.GridControl grdEtudes;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repoMemoCommentaires;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSites;
        private DevExpress.XtraGrid.Columns.GridColumn colIdSite;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpSite;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colNom;
        private DevExpress.XtraGrid.Columns.GridColumn colCommentaires;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accInventaire;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accInventaireNew;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accInventaireOpen;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accInventairePhysique;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraGrid.GridControl grdInventairesDechets;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInventairesDechets;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpSite1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpStatut;
        private DevExpress.XtraGrid.Columns.GridColumn colAnnee;
        private DevExpress.XtraGrid.Columns.GridColumn colStatut;
        private DevExpress.XtraGrid.Columns.GridColumn colHistorisation;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeEtude;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoTypeEtude;
        private DevExpress.XtraEditors.LabelControl lblAccueilModule;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpEtatHisto;
    }
}
