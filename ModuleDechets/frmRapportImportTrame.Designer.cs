namespace ModuleDechets
{
    partial class frmRapportImportTrame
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRapportImportTrame));
            this.grdErreurs = new DevExpress.XtraGrid.GridControl();
            this.gridViewErreurs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdTypeInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colNumLigne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomColonne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdFermer = new System.Windows.Forms.Button();
            this.lblTitre = new System.Windows.Forms.Label();
            this.pctBoxError = new System.Windows.Forms.PictureBox();
            this.cmdExcel = new System.Windows.Forms.Button();
            this.cmdContinuer = new System.Windows.Forms.Button();
            this.tlpBoutons = new System.Windows.Forms.TableLayoutPanel();
            this.cmdAbandonner = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdErreurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErreurs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxError)).BeginInit();
            this.tlpBoutons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdErreurs
            // 
            resources.ApplyResources(this.grdErreurs, "grdErreurs");
            this.grdErreurs.MainView = this.gridViewErreurs;
            this.grdErreurs.Name = "grdErreurs";
            this.grdErreurs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.grdErreurs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewErreurs});
            // 
            // gridViewErreurs
            // 
            this.gridViewErreurs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdTypeInfo,
            this.colNumLigne,
            this.colNomColonne,
            this.colDescription});
            this.gridViewErreurs.GridControl = this.grdErreurs;
            this.gridViewErreurs.GroupCount = 1;
            this.gridViewErreurs.Name = "gridViewErreurs";
            this.gridViewErreurs.OptionsView.ShowAutoFilterRow = true;
            this.gridViewErreurs.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIdTypeInfo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colIdTypeInfo
            // 
            resources.ApplyResources(this.colIdTypeInfo, "colIdTypeInfo");
            this.colIdTypeInfo.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colIdTypeInfo.FieldName = "IdTypeInfo";
            this.colIdTypeInfo.Name = "colIdTypeInfo";
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.ExportMode = DevExpress.XtraEditors.Repository.ExportMode.Value;
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetObject("repositoryItemImageComboBox1.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items8"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            this.repositoryItemImageComboBox1.ReadOnly = true;
            this.repositoryItemImageComboBox1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageComboBox1.SmallImages = this.imageCollection1;
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "error_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "warning_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "info_32x32.png");
            // 
            // colNumLigne
            // 
            this.colNumLigne.AppearanceCell.Options.UseTextOptions = true;
            this.colNumLigne.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumLigne.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNumLigne.AppearanceHeader.Options.UseTextOptions = true;
            this.colNumLigne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNumLigne.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colNumLigne, "colNumLigne");
            this.colNumLigne.FieldName = "NumLigne";
            this.colNumLigne.Name = "colNumLigne";
            this.colNumLigne.OptionsColumn.AllowEdit = false;
            this.colNumLigne.OptionsColumn.ReadOnly = true;
            // 
            // colNomColonne
            // 
            this.colNomColonne.AppearanceHeader.Options.UseTextOptions = true;
            this.colNomColonne.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNomColonne.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colNomColonne, "colNomColonne");
            this.colNomColonne.FieldName = "NomColonne";
            this.colNomColonne.Name = "colNomColonne";
            this.colNomColonne.OptionsColumn.AllowEdit = false;
            this.colNomColonne.OptionsColumn.ReadOnly = true;
            // 
            // colDescription
            // 
            this.colDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescription.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            // 
            // cmdFermer
            // 
            resources.ApplyResources(this.cmdFermer, "cmdFermer");
            this.cmdFermer.Name = "cmdFermer";
            this.cmdFermer.UseVisualStyleBackColor = true;
            this.cmdFermer.Click += new System.EventHandler(this.cmdFermer_Click);
            // 
            // lblTitre
            // 
            resources.ApplyResources(this.lblTitre, "lblTitre");
            this.lblTitre.Name = "lblTitre";
            this.lblTitre.Tag = "Titre";
            // 
            // pctBoxError
            // 
            resources.ApplyResources(this.pctBoxError, "pctBoxError");
            this.pctBoxError.Name = "pctBoxError";
            this.pctBoxError.TabStop = false;
            // 
            // cmdExcel
            // 
            resources.ApplyResources(this.cmdExcel, "cmdExcel");
            this.cmdExcel.Name = "cmdExcel";
            this.cmdExcel.UseVisualStyleBackColor = true;
            this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
            // 
            // cmdContinuer
            // 
            resources.ApplyResources(this.cmdContinuer, "cmdContinuer");
            this.cmdContinuer.Name = "cmdContinuer";
            this.cmdContinuer.UseVisualStyleBackColor = true;
            this.cmdContinuer.Click += new System.EventHandler(this.cmdContinuer_Click);
            // 
            // tlpBoutons
            // 
            resources.ApplyResources(this.tlpBoutons, "tlpBoutons");
            this.tlpBoutons.Controls.Add(this.cmdAbandonner, 1, 0);
            this.tlpBoutons.Controls.Add(this.cmdFermer, 3, 0);
            this.tlpBoutons.Controls.Add(this.cmdExcel, 0, 0);
            this.tlpBoutons.Controls.Add(this.cmdContinuer, 2, 0);
            this.tlpBoutons.Name = "tlpBoutons";
            // 
            // cmdAbandonner
            // 
            resources.ApplyResources(this.cmdAbandonner, "cmdAbandonner");
            this.cmdAbandonner.Name = "cmdAbandonner";
            this.cmdAbandonner.UseVisualStyleBackColor = true;
            this.cmdAbandonner.Click += new System.EventHandler(this.cmdAbandonner_Click);
            // 
            // frmRapportImportTrame
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.tlpBoutons);
            this.Controls.Add(this.pctBoxError);
            this.Controls.Add(this.lblTitre);
            this.Controls.Add(this.grdErreurs);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRapportImportTrame";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.grdErreurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewErreurs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pctBoxError)).EndInit();
            this.tlpBoutons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdErreurs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewErreurs;
        private System.Windows.Forms.Button cmdFermer;
        private System.Windows.Forms.Label lblTitre;
        private System.Windows.Forms.PictureBox pctBoxError;
        private System.Windows.Forms.Button cmdExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colNumLigne;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTypeInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colNomColonne;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.Windows.Forms.Button cmdContinuer;
        private System.Windows.Forms.TableLayoutPanel tlpBoutons;
        private System.Windows.Forms.Button cmdAbandonner;
    }
}
