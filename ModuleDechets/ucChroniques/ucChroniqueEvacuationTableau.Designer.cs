using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace ModuleDechets.ucChroniques
{
    public class ucChroniqueEvacuationTableau : System.Windows.Forms.UserControl
    {
        #region "Controles"

        #endregion
        #region "COMPOSANTS DESIGNERS"
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotEvacuation;

        #endregion

        #region "INITIALISATIONS"
        public ucChroniqueEvacuationTableau()
        {
            this.InitializeComponent();
        }

        #endregion
        #region "Accesseurs"
        public DevExpress.XtraPivotGrid.PivotGridControl PivotEvacuation
        {
            get
            {
                return this.pivotEvacuation;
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
            this.pivotEvacuation = new DevExpress.XtraPivotGrid.PivotGridControl();
            ((System.ComponentModel.ISupportInitialize)(this.pivotEvacuation)).BeginInit();
            this.SuspendLayout();
            // 
            // pivotEvacuation
            // 
            this.pivotEvacuation.Appearance.DataHeaderArea.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.pivotEvacuation.Appearance.DataHeaderArea.Options.UseBackColor = true;
            this.pivotEvacuation.Appearance.HeaderArea.BackColor = System.Drawing.Color.OrangeRed;
            this.pivotEvacuation.Appearance.HeaderArea.ForeColor = System.Drawing.Color.White;
            this.pivotEvacuation.Appearance.HeaderArea.Options.UseBackColor = true;
            this.pivotEvacuation.Appearance.HeaderArea.Options.UseForeColor = true;
            this.pivotEvacuation.Appearance.TotalCell.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.pivotEvacuation.Appearance.TotalCell.Options.UseBackColor = true;
            this.pivotEvacuation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotEvacuation.Location = new System.Drawing.Point(0, 0);
            this.pivotEvacuation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pivotEvacuation.Name = "pivotEvacuation";
            this.pivotEvacuation.OptionsChartDataSource.ProvideDataByColumns = false;
            this.pivotEvacuation.OptionsChartDataSource.SelectionOnly = false;
            this.pivotEvacuation.OptionsDataField.RowHeaderWidth = 117;
            this.pivotEvacuation.OptionsView.RowTreeOffset = 24;
            this.pivotEvacuation.OptionsView.RowTreeWidth = 117;
            this.pivotEvacuation.Size = new System.Drawing.Size(800, 400);
            this.pivotEvacuation.TabIndex = 41;
            
            // 
            // ucChroniqueEvacuationTableau
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pivotEvacuation);
            this.Name = "ucChroniqueEvacuationTableau";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.pivotEvacuation)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
