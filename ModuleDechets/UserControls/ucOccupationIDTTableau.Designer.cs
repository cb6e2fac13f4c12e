using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ModuleDechets.UserControls
{
    /// <summary>
    /// Tableau d'occupation des IDT : un onglet par IDT, les mois en colonnes, le nombre de colis présents par type de
    /// colis, le nombre de places occupées et le taux d'occupation.
    /// </summary>
    public class ucOccupationIDTTableau : System.Windows.Forms.UserControl
    {
        #region "COMPOSANTS DESIGNERS"
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetIDT;

        #endregion

        #region "INITIALISATIONS"
        public ucOccupationIDTTableau()
        {
            this.InitializeComponent();
        }

        #endregion
        #region "Accesseurs"
        public DevExpress.XtraSpreadsheet.SpreadsheetControl SpreadsheetIDT
        {
            get
            {
                return this.spreadsheetIDT;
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
            this.spreadsheetIDT = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.SuspendLayout();
            // 
            // spreadsheetIDT
            // 
            this.spreadsheetIDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetIDT.Location = new System.Drawing.Point(0, 0);
            this.spreadsheetIDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.spreadsheetIDT.Name = "spreadsheetIDT";
            this.spreadsheetIDT.Size = new System.Drawing.Size(800, 400);
            this.spreadsheetIDT.TabIndex = 41;
            // 
            // ucOccupationIDTTableau
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.spreadsheetIDT);
            this.Name = "ucOccupationIDTTableau";
            this.Size = new System.Drawing.Size(800, 400);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
