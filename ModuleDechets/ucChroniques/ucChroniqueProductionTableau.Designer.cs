using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace ModuleDechets.ucChroniques
{
    public class ucChroniqueProductionTableau : System.Windows.Forms.UserControl
    {
        #region "COMPOSANTS DESIGNERS"
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotProduction;

        #endregion

        #region "INITIALISATIONS"
        public ucChroniqueProductionTableau()
        {
            this.InitializeComponent();
        }

        #endregion
        #region "Accesseurs"
        public DevExpress.XtraPivotGrid.PivotGridControl PivotProduction
        {
            get
            {
                return this.pivotProduction;
            }
        }

        #endregion

        #region "Dispose"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region "DesignerCode"
        private void InitializeComponent()
        {
            this.pivotProduction = new DevExpress.XtraPivotGrid.PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.pivotProduction)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotProduction
            // 
            this.pivotProduction.Appearance.DataHeaderArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.pivotProduction.Appearance.DataHeaderArea.Options.UseBackColor = true;
            this.pivotProduction.Appearance.HeaderArea.BackColor = System.Drawing.Color.SteelBlue;
            this.pivotProduction.Appearance.HeaderArea.ForeColor = System.Drawing.Color.White;
            this.pivotProduction.Appearance.HeaderArea.Options.UseBackColor = true;
            this.pivotProduction.Appearance.HeaderArea.Options.UseForeColor = true;
            this.pivotProduction.Appearance.TotalCell.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pivotProduction.Appearance.TotalCell.Options.UseBackColor = true;
            this.pivotProduction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotProduction.Location = new System.Drawing.Point(0, 0);
            this.pivotProduction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pivotProduction.Name = "pivotProduction";
            this.pivotProduction.OptionsChartDataSource.ProvideDataByColumns = false;
            this.pivotProduction.OptionsChartDataSource.SelectionOnly = false;
            this.pivotProduction.OptionsDataField.RowHeaderWidth = 117;
            this.pivotProduction.OptionsView.RowTreeOffset = 24;
            this.pivotProduction.OptionsView.RowTreeWidth = 117;
            this.pivotProduction.Size = new System.Drawing.Size(800, 400);
            this.pivotProduction.TabIndex = 41;

            // 
            // ucChroniqueProductionTableau
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotProduction);
            this.Name = "ucChroniqueProductionTableau";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pivotProduction)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
