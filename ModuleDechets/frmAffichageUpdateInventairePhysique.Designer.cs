namespace ModuleDechets
{
    partial class frmAffichageUpdateInventairePhysique
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl grdDonneesUpdate;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDonneesUpdate;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpToto;
        private DevExpress.Utils.ToolTipController toolTipControllerCellules;
        private System.Windows.Forms.TableLayoutPanel tlpControles;
        private System.Windows.Forms.Label lblEquipementsModifies;
        private DevExpress.XtraGrid.GridControl grdDonneesNew;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDonneesNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.Label lblNouvellesLignes;
        private System.Windows.Forms.TableLayoutPanel tlpValidation;
        private System.Windows.Forms.Button cmdNo;
        private System.Windows.Forms.Label lblMsgValidation;
        private System.Windows.Forms.Button cmdYes;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAffichageUpdateInventairePhysique));
            this.grdDonneesUpdate = new DevExpress.XtraGrid.GridControl();
            this.gridViewDonneesUpdate = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpToto = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.toolTipControllerCellules = new DevExpress.Utils.ToolTipController(this.components);
            this.tlpControles = new System.Windows.Forms.TableLayoutPanel();
            this.grdDonneesNew = new DevExpress.XtraGrid.GridControl();
            this.gridViewDonneesNew = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.lblNouvellesLignes = new System.Windows.Forms.Label();
            this.lblEquipementsModifies = new System.Windows.Forms.Label();
            this.tlpValidation = new System.Windows.Forms.TableLayoutPanel();
            this.lblMsgValidation = new System.Windows.Forms.Label();
            this.cmdYes = new System.Windows.Forms.Button();
            this.cmdNo = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdDonneesUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDonneesUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpToto)).BeginInit();
            this.tlpControles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDonneesNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDonneesNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.tlpValidation.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdDonneesUpdate
            // 
            this.grdDonneesUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDonneesUpdate.Location = new System.Drawing.Point(3, 289);
            this.grdDonneesUpdate.MainView = this.gridViewDonneesUpdate;
            this.grdDonneesUpdate.Name = "grdDonneesUpdate";
            this.grdDonneesUpdate.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpToto});
            this.grdDonneesUpdate.Size = new System.Drawing.Size(854, 220);
            this.grdDonneesUpdate.TabIndex = 51;
            this.grdDonneesUpdate.ToolTipController = this.toolTipControllerCellules;
            this.grdDonneesUpdate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDonneesUpdate});
            // 
            // gridViewDonneesUpdate
            // 
            this.gridViewDonneesUpdate.GridControl = this.grdDonneesUpdate;
            this.gridViewDonneesUpdate.Name = "gridViewDonneesUpdate";
            this.gridViewDonneesUpdate.OptionsSelection.MultiSelect = true;
            this.gridViewDonneesUpdate.OptionsView.ColumnAutoWidth = false;
            this.gridViewDonneesUpdate.OptionsView.ShowAutoFilterRow = true;
            this.gridViewDonneesUpdate.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewDonnees_RowCellStyle);
            // 
            // repositoryItemLookUpToto
            // 
            this.repositoryItemLookUpToto.AutoHeight = false;
            this.repositoryItemLookUpToto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpToto.Name = "repositoryItemLookUpToto";
            this.repositoryItemLookUpToto.NullText = "";
            // 
            // toolTipControllerCellules
            // 
            this.toolTipControllerCellules.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerCellules_GetActiveObjectInfo);
            // 
            // tlpControles
            // 
            this.tlpControles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpControles.ColumnCount = 1;
            this.tlpControles.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpControles.Controls.Add(this.tlpValidation, 0, 4);
            this.tlpControles.Controls.Add(this.lblEquipementsModifies, 0, 2);
            this.tlpControles.Controls.Add(this.grdDonneesNew, 0, 1);
            this.tlpControles.Controls.Add(this.grdDonneesUpdate, 0, 3);
            this.tlpControles.Controls.Add(this.lblNouvellesLignes, 0, 0);
            this.tlpControles.Location = new System.Drawing.Point(12, 12);
            this.tlpControles.Name = "tlpControles";
            this.tlpControles.RowCount = 5;
            this.tlpControles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpControles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpControles.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpControles.Size = new System.Drawing.Size(860, 562);
            this.tlpControles.TabIndex = 52;
            // 
            // grdDonneesNew
            // 
            this.grdDonneesNew.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDonneesNew.Location = new System.Drawing.Point(3, 33);
            this.grdDonneesNew.MainView = this.gridViewDonneesNew;
            this.grdDonneesNew.Name = "grdDonneesNew";
            this.grdDonneesNew.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.grdDonneesNew.Size = new System.Drawing.Size(854, 220);
            this.grdDonneesNew.TabIndex = 53;
            this.grdDonneesNew.ToolTipController = this.toolTipControllerCellules;
            this.grdDonneesNew.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDonneesNew});
            // 
            // gridViewDonneesNew
            // 
            this.gridViewDonneesNew.GridControl = this.grdDonneesNew;
            this.gridViewDonneesNew.Name = "gridViewDonneesNew";
            this.gridViewDonneesNew.OptionsSelection.MultiSelect = true;
            this.gridViewDonneesNew.OptionsView.ColumnAutoWidth = false;
            this.gridViewDonneesNew.OptionsView.ShowAutoFilterRow = true;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            // 
            // lblNouvellesLignes
            // 
            this.lblNouvellesLignes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNouvellesLignes.AutoSize = true;
            this.lblNouvellesLignes.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNouvellesLignes.Location = new System.Drawing.Point(343, 5);
            this.lblNouvellesLignes.Name = "lblNouvellesLignes";
            this.lblNouvellesLignes.Size = new System.Drawing.Size(173, 19);
            this.lblNouvellesLignes.TabIndex = 54;
            this.lblNouvellesLignes.Tag = "Titre";
            this.lblNouvellesLignes.Text = "Nouveaux équipements : ";
            // 
            // lblEquipementsModifies
            // 
            this.lblEquipementsModifies.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblEquipementsModifies.AutoSize = true;
            this.lblEquipementsModifies.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEquipementsModifies.Location = new System.Drawing.Point(348, 261);
            this.lblEquipementsModifies.Name = "lblEquipementsModifies";
            this.lblEquipementsModifies.Size = new System.Drawing.Size(164, 19);
            this.lblEquipementsModifies.TabIndex = 55;
            this.lblEquipementsModifies.Tag = "Titre";
            this.lblEquipementsModifies.Text = "Equipements modifiés : ";
            // 
            // tlpValidation
            // 
            this.tlpValidation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpValidation.ColumnCount = 3;
            this.tlpValidation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpValidation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpValidation.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpValidation.Controls.Add(this.cmdNo, 2, 0);
            this.tlpValidation.Controls.Add(this.lblMsgValidation, 0, 0);
            this.tlpValidation.Controls.Add(this.cmdYes, 1, 0);
            this.tlpValidation.Location = new System.Drawing.Point(3, 515);
            this.tlpValidation.Name = "tlpValidation";
            this.tlpValidation.RowCount = 1;
            this.tlpValidation.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpValidation.Size = new System.Drawing.Size(854, 44);
            this.tlpValidation.TabIndex = 53;
            // 
            // lblMsgValidation
            // 
            this.lblMsgValidation.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblMsgValidation.AutoSize = true;
            this.lblMsgValidation.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgValidation.Location = new System.Drawing.Point(301, 12);
            this.lblMsgValidation.Name = "lblMsgValidation";
            this.lblMsgValidation.Size = new System.Drawing.Size(310, 19);
            this.lblMsgValidation.TabIndex = 55;
            this.lblMsgValidation.Tag = "Titre";
            this.lblMsgValidation.Text = "Confirmez-vous l\'import de ces modifications ?";
            // 
            // cmdYes
            // 
            this.cmdYes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdYes.Location = new System.Drawing.Point(636, 3);
            this.cmdYes.Name = "cmdYes";
            this.cmdYes.Size = new System.Drawing.Size(75, 38);
            this.cmdYes.TabIndex = 56;
            this.cmdYes.Text = "Oui";
            this.cmdYes.UseVisualStyleBackColor = true;
            this.cmdYes.Click += new System.EventHandler(this.cmdYes_Click);
            // 
            // cmdNo
            // 
            this.cmdNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmdNo.Location = new System.Drawing.Point(756, 3);
            this.cmdNo.Name = "cmdNo";
            this.cmdNo.Size = new System.Drawing.Size(75, 38);
            this.cmdNo.TabIndex = 57;
            this.cmdNo.Text = "Non";
            this.cmdNo.UseVisualStyleBackColor = true;
            this.cmdNo.Click += new System.EventHandler(this.cmdNo_Click);
            // 
            // frmAffichageUpdateInventairePhysique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 586);
            this.Controls.Add(this.tlpControles);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAffichageUpdateInventairePhysique";
            this.Text = "Mise à jour de l\'inventaire physique";
            ((System.ComponentModel.ISupportInitialize)(this.grdDonneesUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDonneesUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpToto)).EndInit();
            this.tlpControles.ResumeLayout(false);
            this.tlpControles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDonneesNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDonneesNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.tlpValidation.ResumeLayout(false);
            this.tlpValidation.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
