namespace ModuleDechets
{
    partial class frmSelectAffaireTechnique
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectAffaireTechnique));
            this.grdLookUpAffairesPhases = new DevExpress.XtraEditors.GridLookUpEdit();
            this.grdLookUpAffairesPhasesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdAffaire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSousLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomAffaire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionAffaire = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cmdOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpAffairesPhases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpAffairesPhasesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdLookUpAffairesPhases
            // 
            resources.ApplyResources(this.grdLookUpAffairesPhases, "grdLookUpAffairesPhases");
            this.grdLookUpAffairesPhases.Name = "grdLookUpAffairesPhases";
            this.grdLookUpAffairesPhases.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("grdLookUpAffairesPhases.Properties.Buttons"))))});
            this.grdLookUpAffairesPhases.Properties.NullText = resources.GetString("grdLookUpAffairesPhases.Properties.NullText");
            this.grdLookUpAffairesPhases.Properties.PopupFormSize = new System.Drawing.Size(800, 0);
            this.grdLookUpAffairesPhases.Properties.PopupView = this.grdLookUpAffairesPhasesView;
            this.grdLookUpAffairesPhases.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            // 
            // grdLookUpAffairesPhasesView
            // 
            this.grdLookUpAffairesPhasesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdAffaire,
            this.colIdPhase,
            this.colLot,
            this.colSousLot,
            this.colNomAffaire,
            this.colDescriptionAffaire,
            this.colNomPhase,
            this.colDescriptionPhase});
            this.grdLookUpAffairesPhasesView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdLookUpAffairesPhasesView.GroupCount = 2;
            this.grdLookUpAffairesPhasesView.Name = "grdLookUpAffairesPhasesView";
            this.grdLookUpAffairesPhasesView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdLookUpAffairesPhasesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdLookUpAffairesPhasesView.OptionsView.ShowAutoFilterRow = true;
            this.grdLookUpAffairesPhasesView.OptionsView.ShowGroupedColumns = true;
            this.grdLookUpAffairesPhasesView.OptionsView.ShowGroupPanel = false;
            this.grdLookUpAffairesPhasesView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLot, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colSousLot, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colIdAffaire
            // 
            resources.ApplyResources(this.colIdAffaire, "colIdAffaire");
            this.colIdAffaire.FieldName = "id_affaire";
            this.colIdAffaire.Name = "colIdAffaire";
            // 
            // colIdPhase
            // 
            resources.ApplyResources(this.colIdPhase, "colIdPhase");
            this.colIdPhase.FieldName = "id_phase";
            this.colIdPhase.Name = "colIdPhase";
            // 
            // colLot
            // 
            this.colLot.AppearanceHeader.Options.UseTextOptions = true;
            this.colLot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colLot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "lot";
            this.colLot.Name = "colLot";
            // 
            // colSousLot
            // 
            this.colSousLot.AppearanceHeader.Options.UseTextOptions = true;
            this.colSousLot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSousLot.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colSousLot, "colSousLot");
            this.colSousLot.FieldName = "sous_lot";
            this.colSousLot.Name = "colSousLot";
            // 
            // colNomAffaire
            // 
            this.colNomAffaire.AppearanceHeader.Options.UseTextOptions = true;
            this.colNomAffaire.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNomAffaire.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colNomAffaire, "colNomAffaire");
            this.colNomAffaire.FieldName = "nom_affaire";
            this.colNomAffaire.Name = "colNomAffaire";
            // 
            // colDescriptionAffaire
            // 
            this.colDescriptionAffaire.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescriptionAffaire.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescriptionAffaire.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colDescriptionAffaire, "colDescriptionAffaire");
            this.colDescriptionAffaire.FieldName = "description_affaire";
            this.colDescriptionAffaire.Name = "colDescriptionAffaire";
            // 
            // colNomPhase
            // 
            this.colNomPhase.AppearanceHeader.Options.UseTextOptions = true;
            this.colNomPhase.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNomPhase.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colNomPhase, "colNomPhase");
            this.colNomPhase.FieldName = "nom_phase";
            this.colNomPhase.Name = "colNomPhase";
            // 
            // colDescriptionPhase
            // 
            this.colDescriptionPhase.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescriptionPhase.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescriptionPhase.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.colDescriptionPhase, "colDescriptionPhase");
            this.colDescriptionPhase.FieldName = "description_phase";
            this.colDescriptionPhase.Name = "colDescriptionPhase";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // frmSelectAffaireTechnique
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.grdLookUpAffairesPhases);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectAffaireTechnique";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpAffairesPhases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpAffairesPhasesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.GridLookUpEdit grdLookUpAffairesPhases;
        private System.Windows.Forms.Button cmdOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView grdLookUpAffairesPhasesView;
        private DevExpress.XtraGrid.Columns.GridColumn colIdAffaire;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colSousLot;
        private DevExpress.XtraGrid.Columns.GridColumn colNomAffaire;
        private DevExpress.XtraGrid.Columns.GridColumn colNomPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionAffaire;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionPhase;
    }
}
