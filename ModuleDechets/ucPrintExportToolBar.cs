/*
 * Toolbar of four image buttons that act on the chart of the form hosting it. Each click handler
 * reaches that chart through GetChart on the parent form, cast to Form1, and hands it to
 * clsUtilsReporting or to the chart's own print preview. InitToolBar should be called after
 * construction, since it sets the tooltips and stores the project name that PrintImage passes on.
 */
using Communs;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;
using Dictionnaire;
using System;

using System.Drawing.Printing;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// Description résumée de ucPrintExportToolBar.
    /// </summary>
    public partial class ucPrintExportToolBar : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Project name stored by InitToolBar; null until that call.
        /// </summary>
        string vc_NomProject;

        #region "Constructeurs"
        public ucPrintExportToolBar()
        {
            //
            // Requis pour la prise en charge du Concepteur Windows Form
            //
            InitializeComponent();
        }
        #endregion
        #region "Methodes Publiques"
        /// <summary>
        /// Both chart views call this right after adding the toolbar to their layout.
        /// </summary>
        public void InitToolBar(string va_I_NomProjet)
        {
            DefinirToolTips();
            vc_NomProject = va_I_NomProjet;
        }

        public void SetOptionButtonVisible(bool va_I_IsVisible)
        {
            this.cmdOptions.Visible = va_I_IsVisible;
        }
        #endregion
        /// <summary>
        /// Nothing happens when the toolbar is not on a form; otherwise the parent form must be a
        /// Form1 for the cast to succeed.
        /// </summary>
        private void cmdExportFile_Click(object sender, EventArgs e)
        {
            if (this.ParentForm != null)
            {
                clsUtilsReporting.ExportFile(((Form1)this.ParentForm).GetChart());
            }
        }

        private void cmdPrint_Click(object sender, System.EventArgs e)
        {
            // Zoom is set before opening the preview so the chart is scaled to fit the page.
            if (this.ParentForm != null)
            {
                ((Form1)this.ParentForm).GetChart().OptionsPrint.SizeMode = PrintSizeMode.Zoom;
                ((Form1)this.ParentForm).GetChart().ShowPrintPreview();
            }
        }

        private void PrintImage(Object o, PrintPageEventArgs e)
        {
            clsUtilsReporting.PrintImage(o, e,vc_NomProject);
        }

        private void cmdCopyPaste_Click(object sender, System.EventArgs e)
        {
            if (this.ParentForm != null)
            {
                clsUtilsReporting.CopyPasteImage(((Form1)this.ParentForm).GetChart());
            }
        }
                
        private void DefinirToolTips()
        {
            IHM_Communs.OutilsIHM.InitTooltip().SetToolTip(cmdOptions, "Options d'affichage de la légende");
            IHM_Communs.OutilsIHM.InitTooltip().SetToolTip(cmdExportFile, DictionnaireAppli.GetValeur("Tooltip_reporting_img"));
            IHM_Communs.OutilsIHM.InitTooltip().SetToolTip(cmdPrint, DictionnaireAppli.GetValeur("Tooltip_reporting_print"));
            IHM_Communs.OutilsIHM.InitTooltip().SetToolTip(cmdCopyPaste, DictionnaireAppli.GetValeur("Tooltip_reporting_copyPaste"));
        }
        private void cmdOptions_Click(object sender, EventArgs e)
        {
            Form form = this.ParentForm;
            // Unlike the other handlers, this one also checks that the form's Name is "Form1"
            // before casting.
            if ((form != null) && (form.Name == "Form1"))
            {
                // The legend counts as visible unless its Visibility is explicitly False, so
                // Default is shown as visible. The dialog is owned by the parent form and disposed
                // once it closes.
                using (frmReportOptionsAffichage frmReportOptions = new frmReportOptionsAffichage(((Form1)this.ParentForm).GetChart().Legend.Visibility != DevExpress.Utils.DefaultBoolean.False,
                    ((Form1)this.ParentForm).GetChart().Legend.AlignmentHorizontal) { Owner = form })
                {
                    frmReportOptions.ShowDialog();
                }
            }
        }
    }
}
