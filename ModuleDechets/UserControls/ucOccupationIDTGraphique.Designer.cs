using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ModuleDechets.UserControls
{
    /// <summary>
    /// Graphique du taux d'occupation mensuel de l'IDT affiché dans le tableau d'occupation.
    /// </summary>
    public class ucOccupationIDTGraphique : System.Windows.Forms.UserControl
    {
        #region "Controles"
        private ucPrintExportToolBar _ucPrintExportToolBar;
        #endregion
        #region "COMPOSANTS DESIGNERS"
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraCharts.ChartControl chartOccupationIDT;
        private TableLayoutPanel tlp;

        #endregion

        #region "INITIALISATIONS"
        public ucOccupationIDTGraphique()
        {
            this.InitializeComponent();
            _ucPrintExportToolBar = new ucPrintExportToolBar() { Anchor = AnchorStyles.None };
            this.tlp.Controls.Add(_ucPrintExportToolBar, 0, 1);
            _ucPrintExportToolBar.InitToolBar("Chroniques");
            this.GestionDroitsEcran();
        }

        #endregion
        #region "Accesseurs"
        public DevExpress.XtraCharts.ChartControl ChartOccupationIDT
        {
            get
            {
                return this.chartOccupationIDT;
            }
        }
        #endregion

        #region "TRAITEMENTS"
        #region "Generaux"
        private void GestionDroitsEcran()
        {
            this._ucPrintExportToolBar.Visible = Communs.Global.FonctionAutorisee(2002040);
        }
        #endregion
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
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.chartOccupationIDT = new DevExpress.XtraCharts.ChartControl();
            this.tlp = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.chartOccupationIDT)).BeginInit();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartOccupationIDT
            // 
            this.chartOccupationIDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartOccupationIDT.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartOccupationIDT.Legend.Name = "Default Legend";
            this.chartOccupationIDT.Location = new System.Drawing.Point(4, 3);
            this.chartOccupationIDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chartOccupationIDT.Name = "chartOccupationIDT";
            this.chartOccupationIDT.Size = new System.Drawing.Size(792, 344);
            this.chartOccupationIDT.TabIndex = 42;
            chartTitle1.Text = "Taux d'occupation de l'IDT";
            chartTitle1.TitleID = 0;
            this.chartOccupationIDT.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.chartOccupationIDT, 0, 0);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlp.Size = new System.Drawing.Size(800, 400);
            this.tlp.TabIndex = 43;
            // 
            // ucOccupationIDTGraphique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp);
            this.Name = "ucOccupationIDTGraphique";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.chartOccupationIDT)).EndInit();
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
