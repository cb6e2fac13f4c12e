namespace ModuleDechets
{
	partial class frmAssociationDonneesImport
	{
		/// <summary>
		/// Variable nécessaire au concepteur.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		/// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAssociationDonneesImport));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblPropertyName = new System.Windows.Forms.Label();
			this.tableLayoutPanelModel = new System.Windows.Forms.TableLayoutPanel();
			this.grdRecuperationLibellesImport = new DevExpress.XtraGrid.GridControl();
			this.grdViewRecuperationLibellesImport = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colLibelle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colValeursPossibles = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repoLookUpValeursPossibles = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.cmdOK = new System.Windows.Forms.Button();
			this.accordionControl = new DevExpress.XtraBars.Navigation.AccordionControl();
			this.accElement0 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tableLayoutPanelModel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdRecuperationLibellesImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewRecuperationLibellesImport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repoLookUpValeursPossibles)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accordionControl)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.MidnightBlue;
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.label1);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// pictureBox1
			// 
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.White;
			this.label1.Name = "label1";
			this.label1.Tag = "Titre";
			// 
			// lblPropertyName
			// 
			resources.ApplyResources(this.lblPropertyName, "lblPropertyName");
			this.lblPropertyName.Name = "lblPropertyName";
			// 
			// tableLayoutPanelModel
			// 
			resources.ApplyResources(this.tableLayoutPanelModel, "tableLayoutPanelModel");
			this.tableLayoutPanelModel.Controls.Add(this.grdRecuperationLibellesImport, 0, 0);
			this.tableLayoutPanelModel.Name = "tableLayoutPanelModel";
			// 
			// grdRecuperationLibellesImport
			// 
			resources.ApplyResources(this.grdRecuperationLibellesImport, "grdRecuperationLibellesImport");
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.First.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.grdRecuperationLibellesImport.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.grdRecuperationLibellesImport.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdRecuperationLibellesImport.MainView = this.grdViewRecuperationLibellesImport;
			this.grdRecuperationLibellesImport.Name = "grdRecuperationLibellesImport";
			this.grdRecuperationLibellesImport.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpValeursPossibles});
			this.grdRecuperationLibellesImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewRecuperationLibellesImport});
			// 
			// grdViewRecuperationLibellesImport
			// 
			this.grdViewRecuperationLibellesImport.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLibelle,
            this.colValeursPossibles});
			this.grdViewRecuperationLibellesImport.GridControl = this.grdRecuperationLibellesImport;
			this.grdViewRecuperationLibellesImport.Name = "grdViewRecuperationLibellesImport";
			this.grdViewRecuperationLibellesImport.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.grdViewRecuperationLibellesImport.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.grdViewRecuperationLibellesImport.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
			this.grdViewRecuperationLibellesImport.OptionsSelection.MultiSelect = true;
			this.grdViewRecuperationLibellesImport.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.grdViewRecuperationLibellesImport.OptionsView.RowAutoHeight = true;
			this.grdViewRecuperationLibellesImport.OptionsView.ShowAutoFilterRow = true;
			this.grdViewRecuperationLibellesImport.OptionsView.ShowGroupPanel = false;
			this.grdViewRecuperationLibellesImport.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grdViewRecuperationLibellesImport_RowCellStyle);
			this.grdViewRecuperationLibellesImport.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdViewRecuperationLibellesImport_CellValueChanged);
			this.grdViewRecuperationLibellesImport.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.GrdViewRecuperationLibellesImport_CellValueChanging);
			// 
			// colLibelle
			// 
			this.colLibelle.AppearanceCell.Options.UseTextOptions = true;
			this.colLibelle.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.colLibelle.AppearanceHeader.Options.UseTextOptions = true;
			this.colLibelle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colLibelle, "colLibelle");
			this.colLibelle.FieldName = "libelle_ko";
			this.colLibelle.Name = "colLibelle";
			this.colLibelle.OptionsColumn.AllowEdit = false;
			this.colLibelle.OptionsColumn.AllowMove = false;
			this.colLibelle.OptionsColumn.ReadOnly = true;
			// 
			// colValeursPossibles
			// 
			this.colValeursPossibles.AppearanceCell.Options.UseTextOptions = true;
			this.colValeursPossibles.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colValeursPossibles.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.colValeursPossibles.AppearanceHeader.Options.UseTextOptions = true;
			this.colValeursPossibles.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colValeursPossibles.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.colValeursPossibles, "colValeursPossibles");
			this.colValeursPossibles.ColumnEdit = this.repoLookUpValeursPossibles;
			this.colValeursPossibles.FieldName = "libelle_ok";
			this.colValeursPossibles.Name = "colValeursPossibles";
			// 
			// repoLookUpValeursPossibles
			// 
			resources.ApplyResources(this.repoLookUpValeursPossibles, "repoLookUpValeursPossibles");
			this.repoLookUpValeursPossibles.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repoLookUpValeursPossibles.Buttons"))))});
			this.repoLookUpValeursPossibles.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repoLookUpValeursPossibles.Columns"), resources.GetString("repoLookUpValeursPossibles.Columns1")),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("repoLookUpValeursPossibles.Columns2"), resources.GetString("repoLookUpValeursPossibles.Columns3"), ((int)(resources.GetObject("repoLookUpValeursPossibles.Columns4"))), ((DevExpress.Utils.FormatType)(resources.GetObject("repoLookUpValeursPossibles.Columns5"))), resources.GetString("repoLookUpValeursPossibles.Columns6"), ((bool)(resources.GetObject("repoLookUpValeursPossibles.Columns7"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("repoLookUpValeursPossibles.Columns8"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("repoLookUpValeursPossibles.Columns9"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("repoLookUpValeursPossibles.Columns10"))))});
			this.repoLookUpValeursPossibles.Name = "repoLookUpValeursPossibles";
			// 
			// cmdOK
			// 
			resources.ApplyResources(this.cmdOK, "cmdOK");
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// accordionControl
			// 
			this.accordionControl.AllowItemSelection = true;
			resources.ApplyResources(this.accordionControl, "accordionControl");
			this.accordionControl.Appearance.AccordionControl.BackColor = ((System.Drawing.Color)(resources.GetObject("accordionControl.Appearance.AccordionControl.BackColor")));
			this.accordionControl.Appearance.AccordionControl.Options.UseBackColor = true;
			this.accordionControl.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Item.Hovered.Font")));
			this.accordionControl.Appearance.Item.Hovered.Options.UseFont = true;
			this.accordionControl.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Item.Normal.Font")));
			this.accordionControl.Appearance.Item.Normal.Options.UseFont = true;
			this.accordionControl.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionControl.Appearance.Item.Pressed.Font")));
			this.accordionControl.Appearance.Item.Pressed.Options.UseFont = true;
			this.accordionControl.DistanceBetweenRootGroups = 0;
			this.accordionControl.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accElement0});
			this.accordionControl.ItemHeight = 32;
			this.accordionControl.Name = "accordionControl";
			this.accordionControl.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
			this.accordionControl.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.accordionControl_SelectedElementChanged);
			this.accordionControl.SelectElementMode = DevExpress.XtraBars.Navigation.SelectElementMode.MouseDown;
			// 
			// accElement0
			// 
			this.accElement0.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("accElement0.ImageOptions.SvgImage")));
			this.accElement0.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
			this.accElement0.Name = "accElement0";
			this.accElement0.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
			resources.ApplyResources(this.accElement0, "accElement0");
			// 
			// frmAssociationDonneesImport
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.accordionControl);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.tableLayoutPanelModel);
			this.Controls.Add(this.lblPropertyName);
			this.Controls.Add(this.panel1);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAssociationDonneesImport";
			this.ShowIcon = false;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAssociationDonneesImport_FormClosing);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tableLayoutPanelModel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdRecuperationLibellesImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewRecuperationLibellesImport)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repoLookUpValeursPossibles)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accordionControl)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TextBox textBoxPropertyName;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Label lblConversionFactor;
		private DevExpress.XtraEditors.SpinEdit speConversionFactor;
		private System.Windows.Forms.PictureBox pictureBoxSearch;
		private System.Windows.Forms.Label lblPropertyName;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelModel;
		private DevExpress.XtraGrid.GridControl grdRecuperationLibellesImport;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewRecuperationLibellesImport;
		private DevExpress.XtraGrid.Columns.GridColumn colLibelle;
		private DevExpress.XtraGrid.Columns.GridColumn colValeursPossibles;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpValeursPossibles;
		private System.Windows.Forms.Button cmdOK;
		private DevExpress.XtraBars.Navigation.AccordionControl accordionControl;
		private DevExpress.XtraBars.Navigation.AccordionControlElement accElement0;
	}
}
