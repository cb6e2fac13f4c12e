namespace ModuleDechets
{
    partial class frmListeColisWasteApp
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
            this.grdColis = new DevExpress.XtraGrid.GridControl();
            this.gridViewColis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdLigne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeBarre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeStatut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNombre = new System.Windows.Forms.Label();
            this.cmdFermer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdColis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColis)).BeginInit();
            this.SuspendLayout();
            // 
            // grdColis
            // 
            this.grdColis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdColis.Location = new System.Drawing.Point(12, 12);
            this.grdColis.MainView = this.gridViewColis;
            this.grdColis.Name = "grdColis";
            this.grdColis.Size = new System.Drawing.Size(560, 300);
            this.grdColis.TabIndex = 0;
            this.grdColis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewColis});
            // 
            // gridViewColis
            // 
            this.gridViewColis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdLigne,
            this.colCodeBarre,
            this.colCodeStatut,
            this.colMasse});
            this.gridViewColis.GridControl = this.grdColis;
            this.gridViewColis.Name = "gridViewColis";
            this.gridViewColis.OptionsBehavior.Editable = false;
            this.gridViewColis.OptionsView.ShowGroupPanel = false;
            // 
            // colIdLigne
            // 
            this.colIdLigne.Caption = "Ligne";
            this.colIdLigne.FieldName = "id_ligne";
            this.colIdLigne.Name = "colIdLigne";
            this.colIdLigne.Visible = true;
            this.colIdLigne.VisibleIndex = 0;
            // 
            // colCodeBarre
            // 
            this.colCodeBarre.Caption = "Code-barre";
            this.colCodeBarre.FieldName = "code_barre";
            this.colCodeBarre.Name = "colCodeBarre";
            this.colCodeBarre.Visible = true;
            this.colCodeBarre.VisibleIndex = 1;
            // 
            // colCodeStatut
            // 
            this.colCodeStatut.Caption = "Statut";
            this.colCodeStatut.FieldName = "code_statut";
            this.colCodeStatut.Name = "colCodeStatut";
            this.colCodeStatut.Visible = true;
            this.colCodeStatut.VisibleIndex = 2;
            // 
            // colMasse
            // 
            this.colMasse.Caption = "Masse déchet";
            this.colMasse.DisplayFormat.FormatString = "n2";
            this.colMasse.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colMasse.FieldName = "masse_dechet";
            this.colMasse.Name = "colMasse";
            this.colMasse.Visible = true;
            this.colMasse.VisibleIndex = 3;
            // 
            // lblNombre
            // 
            this.lblNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(12, 326);
            this.lblNombre.Name = "lblNombre";
            // 
            // cmdFermer
            // 
            this.cmdFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdFermer.Location = new System.Drawing.Point(497, 320);
            this.cmdFermer.Name = "cmdFermer";
            this.cmdFermer.Size = new System.Drawing.Size(75, 26);
            this.cmdFermer.TabIndex = 1;
            this.cmdFermer.Text = "Fermer";
            this.cmdFermer.UseVisualStyleBackColor = true;
            // 
            // frmListeColisWasteApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdFermer;
            this.ClientSize = new System.Drawing.Size(584, 358);
            this.Controls.Add(this.cmdFermer);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.grdColis);
            this.MinimizeBox = false;
            this.Name = "frmListeColisWasteApp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Colis WasteApp de l'inventaire";
            ((System.ComponentModel.ISupportInitialize)(this.grdColis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewColis)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdColis;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewColis;
        private DevExpress.XtraGrid.Columns.GridColumn colIdLigne;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeBarre;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeStatut;
        private DevExpress.XtraGrid.Columns.GridColumn colMasse;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Button cmdFermer;
    }
}
