using ModuleDechets;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ModuleDechets.ucChroniques
{
    public class ucChroniqueEvacuationGraphique : System.Windows.Forms.UserControl
    {
        #region "Controles"
        private ucPrintExportToolBar _ucPrintExportToolBar;
        #endregion
        #region "COMPOSANTS DESIGNERS"
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraCharts.ChartControl chartChroniqueEvac;
        private TableLayoutPanel tlp;

        #endregion
        #region "INITIALISATIONS"
        public ucChroniqueEvacuationGraphique(DevExpress.XtraPivotGrid.PivotGridControl va_I_DataSource)
        {

            this.InitializeComponent();
            _ucPrintExportToolBar = new ucPrintExportToolBar() { Anchor = AnchorStyles.None };
            this.tlp.Controls.Add(_ucPrintExportToolBar, 0, 1);
            _ucPrintExportToolBar.InitToolBar("Chroniques");
            this.chartChroniqueEvac.DataSource = va_I_DataSource;
            this.GestionDroitsEcran();
        }
        #endregion
        #region "Accesseurs"
        public DevExpress.XtraCharts.ChartControl ChartChroniqueEvac
        {
            get
            {
                return this.chartChroniqueEvac;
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
            this.chartChroniqueEvac = new DevExpress.XtraCharts.ChartControl();
            this.tlp = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.chartChroniqueEvac)).BeginInit();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartChroniqueEvac
            // 
            this.chartChroniqueEvac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartChroniqueEvac.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Right;
            this.chartChroniqueEvac.Legend.LegendID = -1;
            this.chartChroniqueEvac.Legend.MaxHorizontalPercentage = 60D;
            this.chartChroniqueEvac.Legend.MaxVerticalPercentage = 30D;
            this.chartChroniqueEvac.Legend.Name = "Default Legend";
            this.chartChroniqueEvac.Location = new System.Drawing.Point(4, 3);
            this.chartChroniqueEvac.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chartChroniqueEvac.Name = "chartChroniqueEvac";
            this.chartChroniqueEvac.SeriesTemplate.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Qualitative;
            this.chartChroniqueEvac.SeriesTemplate.SeriesPointsSortingKey = DevExpress.XtraCharts.SeriesPointKey.Value_1;
            this.chartChroniqueEvac.Size = new System.Drawing.Size(792, 344);
            this.chartChroniqueEvac.TabIndex = 42;
            chartTitle1.Text = "Evacuation des déchets";
            chartTitle1.TitleID = 0;
            this.chartChroniqueEvac.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 1;
            this.tlp.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.chartChroniqueEvac, 0, 0);
            this.tlp.Dock = DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            this.tlp.Size = new System.Drawing.Size(800, 400);
            this.tlp.TabIndex = 43;
            

            // 
            // ucChroniqueEvacuationGraphique
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlp);            
            this.Name = "ucChroniqueEvacuationGraphique";
            this.Size = new System.Drawing.Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.chartChroniqueEvac)).EndInit();
            this.tlp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
