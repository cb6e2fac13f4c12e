namespace ModuleDechets
{
    partial class frmLogigrammeDechetItem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogigrammeDechetItem));
            this.tlpLogigrammes = new System.Windows.Forms.TableLayoutPanel();
            this.lblTextType = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.teDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblCommentaire = new System.Windows.Forms.Label();
            this.rtbCommentaires = new System.Windows.Forms.RichTextBox();
            this.tabPane = new DevExpress.XtraBars.Navigation.TabPane();
            this.pageCondition = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lblExplicationCheminParDefaut = new System.Windows.Forms.Label();
            this.rgCheminParDefaut = new DevExpress.XtraEditors.RadioGroup();
            this.lblCheminParDefaut = new System.Windows.Forms.Label();
            this.rbConditionPredefinie = new System.Windows.Forms.RadioButton();
            this.rbCondition = new System.Windows.Forms.RadioButton();
            this.lookUpConditionPredefinie = new DevExpress.XtraEditors.LookUpEdit();
            this.cmdEditCondition = new DevExpress.XtraEditors.SimpleButton();
            this.teCondition = new DevExpress.XtraEditors.TextEdit();
            this.pageConteneur = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.label1 = new System.Windows.Forms.Label();
            this.lookUpContainer = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdColis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomColis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageCasParticulier = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.label2 = new System.Windows.Forms.Label();
            this.rgContinuer = new DevExpress.XtraEditors.RadioGroup();
            this.lblContinuer = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pageLienLogigramme = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.lblLogigramme = new System.Windows.Forms.Label();
            this.lookUpLogigramme = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tlpLogigrammes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).BeginInit();
            this.tabPane.SuspendLayout();
            this.pageCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCheminParDefaut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpConditionPredefinie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCondition.Properties)).BeginInit();
            this.pageConteneur.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpContainer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.pageCasParticulier.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgContinuer.Properties)).BeginInit();
            this.pageLienLogigramme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLogigramme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpLogigrammes
            // 
            this.tlpLogigrammes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpLogigrammes.ColumnCount = 2;
            this.tlpLogigrammes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpLogigrammes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLogigrammes.Controls.Add(this.lblTextType, 1, 0);
            this.tlpLogigrammes.Controls.Add(this.lblType, 0, 0);
            this.tlpLogigrammes.Controls.Add(this.lblDescription, 0, 1);
            this.tlpLogigrammes.Controls.Add(this.teDescription, 1, 1);
            this.tlpLogigrammes.Controls.Add(this.lblCommentaire, 0, 2);
            this.tlpLogigrammes.Controls.Add(this.rtbCommentaires, 1, 2);
            this.tlpLogigrammes.Controls.Add(this.tabPane, 0, 4);
            this.tlpLogigrammes.Controls.Add(this.cmdOK, 1, 5);
            this.tlpLogigrammes.Location = new System.Drawing.Point(12, 12);
            this.tlpLogigrammes.Name = "tlpLogigrammes";
            this.tlpLogigrammes.RowCount = 6;
            this.tlpLogigrammes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpLogigrammes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlpLogigrammes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpLogigrammes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlpLogigrammes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLogigrammes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpLogigrammes.Size = new System.Drawing.Size(460, 437);
            this.tlpLogigrammes.TabIndex = 1;
            // 
            // lblTextType
            // 
            this.lblTextType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTextType.AutoSize = true;
            this.lblTextType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTextType.Location = new System.Drawing.Point(103, 15);
            this.lblTextType.Name = "lblTextType";
            this.lblTextType.Size = new System.Drawing.Size(85, 20);
            this.lblTextType.TabIndex = 62;
            this.lblTextType.Text = "Condition";
            // 
            // lblType
            // 
            this.lblType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(3, 15);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(62, 20);
            this.lblType.TabIndex = 59;
            this.lblType.Text = "Type : ";
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(3, 63);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(69, 13);
            this.lblDescription.TabIndex = 60;
            this.lblDescription.Text = "Description : ";
            // 
            // teDescription
            // 
            this.teDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.teDescription.Location = new System.Drawing.Point(103, 60);
            this.teDescription.Name = "teDescription";
            this.teDescription.Size = new System.Drawing.Size(354, 20);
            this.teDescription.TabIndex = 61;
            // 
            // lblCommentaire
            // 
            this.lblCommentaire.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommentaire.AutoSize = true;
            this.lblCommentaire.Location = new System.Drawing.Point(3, 133);
            this.lblCommentaire.Name = "lblCommentaire";
            this.lblCommentaire.Size = new System.Drawing.Size(77, 13);
            this.lblCommentaire.TabIndex = 65;
            this.lblCommentaire.Text = "Commentaire : ";
            // 
            // rtbCommentaires
            // 
            this.rtbCommentaires.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCommentaires.Location = new System.Drawing.Point(103, 93);
            this.rtbCommentaires.Name = "rtbCommentaires";
            this.rtbCommentaires.Size = new System.Drawing.Size(354, 94);
            this.rtbCommentaires.TabIndex = 66;
            this.rtbCommentaires.Text = "";
            // 
            // tabPane
            // 
            this.tlpLogigrammes.SetColumnSpan(this.tabPane, 2);
            this.tabPane.Controls.Add(this.pageCondition);
            this.tabPane.Controls.Add(this.pageConteneur);
            this.tabPane.Controls.Add(this.pageCasParticulier);
            this.tabPane.Controls.Add(this.pageLienLogigramme);
            this.tabPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPane.Location = new System.Drawing.Point(3, 203);
            this.tabPane.Name = "tabPane";
            this.tabPane.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageCondition,
            this.pageConteneur,
            this.pageCasParticulier,
            this.pageLienLogigramme});
            this.tabPane.RegularSize = new System.Drawing.Size(454, 181);
            this.tabPane.SelectedPage = this.pageCondition;
            this.tabPane.Size = new System.Drawing.Size(454, 181);
            this.tabPane.TabIndex = 67;
            this.tabPane.Text = "tabPane1";
            // 
            // pageCondition
            // 
            this.pageCondition.Caption = "pageCondition";
            this.pageCondition.Controls.Add(this.lblExplicationCheminParDefaut);
            this.pageCondition.Controls.Add(this.rgCheminParDefaut);
            this.pageCondition.Controls.Add(this.lblCheminParDefaut);
            this.pageCondition.Controls.Add(this.rbConditionPredefinie);
            this.pageCondition.Controls.Add(this.rbCondition);
            this.pageCondition.Controls.Add(this.lookUpConditionPredefinie);
            this.pageCondition.Controls.Add(this.cmdEditCondition);
            this.pageCondition.Controls.Add(this.teCondition);
            this.pageCondition.Name = "pageCondition";
            this.pageCondition.Size = new System.Drawing.Size(454, 148);
            // 
            // lblExplicationCheminParDefaut
            // 
            this.lblExplicationCheminParDefaut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplicationCheminParDefaut.Location = new System.Drawing.Point(252, 88);
            this.lblExplicationCheminParDefaut.Name = "lblExplicationCheminParDefaut";
            this.lblExplicationCheminParDefaut.Size = new System.Drawing.Size(173, 47);
            this.lblExplicationCheminParDefaut.TabIndex = 77;
            this.lblExplicationCheminParDefaut.Text = "Choix sélectionné si aucune condition n'est configurée";
            // 
            // rgCheminParDefaut
            // 
            this.rgCheminParDefaut.EditValue = 0;
            this.rgCheminParDefaut.Location = new System.Drawing.Point(124, 88);
            this.rgCheminParDefaut.Name = "rgCheminParDefaut";
            this.rgCheminParDefaut.Properties.Columns = 2;
            this.rgCheminParDefaut.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "\"OUI\""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "\"NON\"")});
            this.rgCheminParDefaut.Size = new System.Drawing.Size(122, 25);
            this.rgCheminParDefaut.TabIndex = 76;
            // 
            // lblCheminParDefaut
            // 
            this.lblCheminParDefaut.AutoSize = true;
            this.lblCheminParDefaut.Location = new System.Drawing.Point(16, 94);
            this.lblCheminParDefaut.Name = "lblCheminParDefaut";
            this.lblCheminParDefaut.Size = new System.Drawing.Size(102, 13);
            this.lblCheminParDefaut.TabIndex = 75;
            this.lblCheminParDefaut.Text = "Chemin par défaut : ";
            this.toolTip1.SetToolTip(this.lblCheminParDefaut, "Choix sélectionné si aucune condition n'est configurée");
            // 
            // rbConditionPredefinie
            // 
            this.rbConditionPredefinie.AutoSize = true;
            this.rbConditionPredefinie.Location = new System.Drawing.Point(19, 49);
            this.rbConditionPredefinie.Name = "rbConditionPredefinie";
            this.rbConditionPredefinie.Size = new System.Drawing.Size(78, 17);
            this.rbConditionPredefinie.TabIndex = 73;
            this.rbConditionPredefinie.Text = "Prédéfinie :";
            this.rbConditionPredefinie.UseVisualStyleBackColor = true;
            this.rbConditionPredefinie.CheckedChanged += new System.EventHandler(this.rbConditionPredefinie_CheckedChanged);
            // 
            // rbCondition
            // 
            this.rbCondition.AutoSize = true;
            this.rbCondition.Checked = true;
            this.rbCondition.Location = new System.Drawing.Point(19, 13);
            this.rbCondition.Name = "rbCondition";
            this.rbCondition.Size = new System.Drawing.Size(75, 17);
            this.rbCondition.TabIndex = 72;
            this.rbCondition.TabStop = true;
            this.rbCondition.Text = "Condition :";
            this.rbCondition.UseVisualStyleBackColor = true;
            this.rbCondition.CheckedChanged += new System.EventHandler(this.rbCondition_CheckedChanged);
            // 
            // lookUpConditionPredefinie
            // 
            this.lookUpConditionPredefinie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpConditionPredefinie.Enabled = false;
            this.lookUpConditionPredefinie.Location = new System.Drawing.Point(100, 46);
            this.lookUpConditionPredefinie.Name = "lookUpConditionPredefinie";
            this.lookUpConditionPredefinie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpConditionPredefinie.Properties.NullText = "";
            this.lookUpConditionPredefinie.Size = new System.Drawing.Size(325, 20);
            this.lookUpConditionPredefinie.TabIndex = 71;
            // 
            // cmdEditCondition
            // 
            this.cmdEditCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdEditCondition.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdEditCondition.ImageOptions.Image")));
            this.cmdEditCondition.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.cmdEditCondition.Location = new System.Drawing.Point(431, 12);
            this.cmdEditCondition.Name = "cmdEditCondition";
            this.cmdEditCondition.Size = new System.Drawing.Size(20, 20);
            this.cmdEditCondition.TabIndex = 69;
            this.cmdEditCondition.ToolTip = "Enregistrer l'inventaire";
            this.cmdEditCondition.Click += new System.EventHandler(this.cmdEditCondition_Click);
            // 
            // teCondition
            // 
            this.teCondition.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.teCondition.Enabled = false;
            this.teCondition.Location = new System.Drawing.Point(100, 12);
            this.teCondition.Name = "teCondition";
            this.teCondition.Properties.ReadOnly = true;
            this.teCondition.Size = new System.Drawing.Size(325, 20);
            this.teCondition.TabIndex = 64;
            // 
            // pageConteneur
            // 
            this.pageConteneur.Caption = "pageConteneur";
            this.pageConteneur.Controls.Add(this.label1);
            this.pageConteneur.Controls.Add(this.lookUpContainer);
            this.pageConteneur.Name = "pageConteneur";
            this.pageConteneur.Size = new System.Drawing.Size(454, 148);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 71;
            this.label1.Text = "Conteneur :";
            // 
            // lookUpContainer
            // 
            this.lookUpContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpContainer.EditValue = "";
            this.lookUpContainer.Location = new System.Drawing.Point(100, 12);
            this.lookUpContainer.Name = "lookUpContainer";
            this.lookUpContainer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpContainer.Properties.NullText = "";
            this.lookUpContainer.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookUpContainer.Size = new System.Drawing.Size(351, 20);
            this.lookUpContainer.TabIndex = 68;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdColis,
            this.colNomColis});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colIdColis
            // 
            this.colIdColis.Caption = "Id";
            this.colIdColis.FieldName = "id";
            this.colIdColis.Name = "colIdColis";
            this.colIdColis.OptionsColumn.AllowEdit = false;
            this.colIdColis.OptionsColumn.ReadOnly = true;
            // 
            // colNomColis
            // 
            this.colNomColis.Caption = "Emballage";
            this.colNomColis.FieldName = "description";
            this.colNomColis.Name = "colNomColis";
            this.colNomColis.OptionsColumn.AllowEdit = false;
            this.colNomColis.OptionsColumn.ReadOnly = true;
            this.colNomColis.Visible = true;
            this.colNomColis.VisibleIndex = 0;
            // 
            // pageCasParticulier
            // 
            this.pageCasParticulier.Caption = "pageCasParticulier";
            this.pageCasParticulier.Controls.Add(this.label2);
            this.pageCasParticulier.Controls.Add(this.rgContinuer);
            this.pageCasParticulier.Controls.Add(this.lblContinuer);
            this.pageCasParticulier.Name = "pageCasParticulier";
            this.pageCasParticulier.Size = new System.Drawing.Size(454, 148);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(250, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(182, 49);
            this.label2.TabIndex = 80;
            this.label2.Text = "Indique si le parcours du logigramme doit continuer après avoir atteint cette condition particulière";
            // 
            // rgContinuer
            // 
            this.rgContinuer.EditValue = 1;
            this.rgContinuer.Location = new System.Drawing.Point(122, 9);
            this.rgContinuer.Name = "rgContinuer";
            this.rgContinuer.Properties.Columns = 2;
            this.rgContinuer.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "\"OUI\""),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "\"NON\"")});
            this.rgContinuer.Size = new System.Drawing.Size(122, 25);
            this.rgContinuer.TabIndex = 79;
            // 
            // lblContinuer
            // 
            this.lblContinuer.AutoSize = true;
            this.lblContinuer.Location = new System.Drawing.Point(0, 15);
            this.lblContinuer.Name = "lblContinuer";
            this.lblContinuer.Size = new System.Drawing.Size(116, 13);
            this.lblContinuer.TabIndex = 78;
            this.lblContinuer.Text = "Continuer le parcours : ";
            this.toolTip1.SetToolTip(this.lblContinuer, "Indique si le parcours du logigramme doit continuer après avoir atteint cette condition particulière");
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdOK.Image = ((System.Drawing.Image)(resources.GetObject("cmdOK.Image")));
            this.cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOK.Location = new System.Drawing.Point(396, 390);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(61, 44);
            this.cmdOK.TabIndex = 58;
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // pageLienLogigramme
            // 
            this.pageLienLogigramme.Caption = "pageLienLogigramme";
            this.pageLienLogigramme.Controls.Add(this.lblLogigramme);
            this.pageLienLogigramme.Controls.Add(this.lookUpLogigramme);
            this.pageLienLogigramme.Name = "pageLienLogigramme";
            this.pageLienLogigramme.Size = new System.Drawing.Size(454, 148);
            // 
            // lblLogigramme
            // 
            this.lblLogigramme.AutoSize = true;
            this.lblLogigramme.Location = new System.Drawing.Point(0, 15);
            this.lblLogigramme.Name = "lblLogigramme";
            this.lblLogigramme.Size = new System.Drawing.Size(70, 13);
            this.lblLogigramme.TabIndex = 73;
            this.lblLogigramme.Text = "Logigramme :";
            // 
            // lookUpLogigramme
            // 
            this.lookUpLogigramme.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpLogigramme.EditValue = "";
            this.lookUpLogigramme.Location = new System.Drawing.Point(100, 12);
            this.lookUpLogigramme.Name = "lookUpLogigramme";
            this.lookUpLogigramme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpLogigramme.Properties.NullText = "";
            this.lookUpLogigramme.Properties.PopupView = this.gridView1;
            this.lookUpLogigramme.Size = new System.Drawing.Size(351, 20);
            this.lookUpLogigramme.TabIndex = 72;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Emballage";
            this.gridColumn2.FieldName = "description";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // frmLogigrammeDechetItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 461);
            this.Controls.Add(this.tlpLogigrammes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogigrammeDechetItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edition de l'item";
            this.tlpLogigrammes.ResumeLayout(false);
            this.tlpLogigrammes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.teDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabPane)).EndInit();
            this.tabPane.ResumeLayout(false);
            this.pageCondition.ResumeLayout(false);
            this.pageCondition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgCheminParDefaut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpConditionPredefinie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teCondition.Properties)).EndInit();
            this.pageConteneur.ResumeLayout(false);
            this.pageConteneur.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpContainer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.pageCasParticulier.ResumeLayout(false);
            this.pageCasParticulier.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgContinuer.Properties)).EndInit();
            this.pageLienLogigramme.ResumeLayout(false);
            this.pageLienLogigramme.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLogigramme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tlpLogigrammes;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblDescription;
        private DevExpress.XtraEditors.TextEdit teDescription;
        private System.Windows.Forms.Label lblTextType;
        private DevExpress.XtraEditors.TextEdit teCondition;
        private System.Windows.Forms.Label lblCommentaire;
        private System.Windows.Forms.RichTextBox rtbCommentaires;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpContainer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colIdColis;
        private DevExpress.XtraGrid.Columns.GridColumn colNomColis;
        private DevExpress.XtraEditors.SimpleButton cmdEditCondition;
        private DevExpress.XtraBars.Navigation.TabPane tabPane;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageCondition;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageConteneur;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageCasParticulier;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit lookUpConditionPredefinie;
        private System.Windows.Forms.RadioButton rbConditionPredefinie;
        private System.Windows.Forms.RadioButton rbCondition;
        private System.Windows.Forms.Label lblCheminParDefaut;
        private DevExpress.XtraEditors.RadioGroup rgCheminParDefaut;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblExplicationCheminParDefaut;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.RadioGroup rgContinuer;
        private System.Windows.Forms.Label lblContinuer;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageLienLogigramme;
        private System.Windows.Forms.Label lblLogigramme;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpLogigramme;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
