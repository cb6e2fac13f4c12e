namespace ModuleDechets
{
    partial class frmLignesInventairesPhysiqueRefs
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
            this.grdEquipements = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewEquipements = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.lblNombre = new System.Windows.Forms.Label();
            this.cmdFermer = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdEquipements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewEquipements)).BeginInit();
            this.SuspendLayout();
            // 
            // grdEquipements
            // 
            this.grdEquipements.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdEquipements.Location = new System.Drawing.Point(12, 12);
            this.grdEquipements.MainView = this.bandedGridViewEquipements;
            this.grdEquipements.Name = "grdEquipements";
            this.grdEquipements.Size = new System.Drawing.Size(960, 500);
            this.grdEquipements.TabIndex = 0;
            this.grdEquipements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewEquipements});
            // 
            // bandedGridViewEquipements
            // 
            this.bandedGridViewEquipements.GridControl = this.grdEquipements;
            this.bandedGridViewEquipements.Name = "bandedGridViewEquipements";
            this.bandedGridViewEquipements.OptionsBehavior.Editable = false;
            this.bandedGridViewEquipements.OptionsView.ColumnAutoWidth = false;
            this.bandedGridViewEquipements.OptionsView.ShowGroupPanel = false;
            // 
            // lblNombre
            // 
            this.lblNombre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNombre.AutoSize = true;
            this.lblNombre.Location = new System.Drawing.Point(12, 526);
            this.lblNombre.Name = "lblNombre";
            // 
            // cmdFermer
            // 
            this.cmdFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdFermer.Location = new System.Drawing.Point(897, 520);
            this.cmdFermer.Name = "cmdFermer";
            this.cmdFermer.Size = new System.Drawing.Size(75, 26);
            this.cmdFermer.TabIndex = 1;
            this.cmdFermer.Text = "Fermer";
            this.cmdFermer.UseVisualStyleBackColor = true;
            // 
            // frmLignesInventairesPhysiqueRefs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdFermer;
            this.ClientSize = new System.Drawing.Size(984, 558);
            this.Controls.Add(this.cmdFermer);
            this.Controls.Add(this.lblNombre);
            this.Controls.Add(this.grdEquipements);
            this.MinimizeBox = false;
            this.Name = "frmLignesInventairesPhysiqueRefs";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Équipements de l'inventaire physique référencés";
            ((System.ComponentModel.ISupportInitialize)(this.grdEquipements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewEquipements)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdEquipements;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewEquipements;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Button cmdFermer;
    }
}
