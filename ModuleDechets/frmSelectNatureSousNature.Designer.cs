namespace ModuleDechets
{
    partial class frmSelectNatureSousNature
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectNatureSousNature));
            this.grdLookUpNature = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdSpectre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescriptionSpectre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblNature = new System.Windows.Forms.Label();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblSousNature = new System.Windows.Forms.Label();
            this.grdLookUpSousNature = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpSousNature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // grdLookUpNature
            // 
            resources.ApplyResources(this.grdLookUpNature, "grdLookUpNature");
            this.grdLookUpNature.Name = "grdLookUpNature";
            this.grdLookUpNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("grdLookUpNature.Properties.Buttons"))))});
            this.grdLookUpNature.Properties.NullText = resources.GetString("grdLookUpNature.Properties.NullText");
            this.grdLookUpNature.Properties.PopupView = this.gridView1;
            this.grdLookUpNature.EditValueChanged += new System.EventHandler(this.grdLookUpNature_EditValueChanged);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdSpectre,
            this.colDescriptionSpectre});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colIdSpectre
            // 
            resources.ApplyResources(this.colIdSpectre, "colIdSpectre");
            this.colIdSpectre.FieldName = "id";
            this.colIdSpectre.Name = "colIdSpectre";
            // 
            // colDescriptionSpectre
            // 
            resources.ApplyResources(this.colDescriptionSpectre, "colDescriptionSpectre");
            this.colDescriptionSpectre.FieldName = "description";
            this.colDescriptionSpectre.Name = "colDescriptionSpectre";
            // 
            // lblNature
            // 
            resources.ApplyResources(this.lblNature, "lblNature");
            this.lblNature.Name = "lblNature";
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblSousNature
            // 
            resources.ApplyResources(this.lblSousNature, "lblSousNature");
            this.lblSousNature.Name = "lblSousNature";
            // 
            // grdLookUpSousNature
            // 
            resources.ApplyResources(this.grdLookUpSousNature, "grdLookUpSousNature");
            this.grdLookUpSousNature.Name = "grdLookUpSousNature";
            this.grdLookUpSousNature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpSousNature.Properties.Buttons"))))});
            this.grdLookUpSousNature.Properties.NullText = resources.GetString("gridLookUpSousNature.Properties.NullText");
            this.grdLookUpSousNature.Properties.PopupView = this.gridView2;
            this.grdLookUpSousNature.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.grdLookUpSousNature_QueryPopUp);
            this.grdLookUpSousNature.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.grdLookUpSousNature_Closed);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "description";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // frmSelectNatureSousNature
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.Controls.Add(this.lblSousNature);
            this.Controls.Add(this.grdLookUpSousNature);
            this.Controls.Add(this.lblNature);
            this.Controls.Add(this.grdLookUpNature);
            this.Controls.Add(this.cmdOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectNatureSousNature";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLookUpSousNature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.GridLookUpEdit grdLookUpNature;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colIdSpectre;
        private DevExpress.XtraGrid.Columns.GridColumn colDescriptionSpectre;
        private System.Windows.Forms.Label lblNature;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblSousNature;
        private DevExpress.XtraEditors.GridLookUpEdit grdLookUpSousNature;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
