/*
 * Shows a fixed-size, non-minimizable window listing keyboard shortcuts as four title and content
 * label pairs stacked in a single column. Texts, fonts and sizes come from the form's resources.
 * After logging that it is displayed, the constructor passes the form through the application's
 * screen translation and control display helpers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Communs;

namespace IHM_Communs;

public class frmKeyboardShortcuts : Form
{
    private IContainer? components;

    private Panel? panelTitre;

    private DevExpress.Utils.Layout.TablePanel tablePanel1;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsContent1;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsTitre1;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsContent4;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsTitre4;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsContent3;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsTitre3;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsContent2;

    private DevExpress.XtraEditors.LabelControl lblKeyboardShorcutsTitre2;

    private PictureBox? pctBoxOptions;

    private Label? lblTitre;

    public frmKeyboardShortcuts()
    {
        Traces.vg_log.Debug(MethodBase.GetCurrentMethod().Name + " - " + "Affichage frmKeyboardShortcuts");
        InitializeComponent();
        // Translation runs after InitializeComponent, so it acts on controls that already exist
        // and already hold their resource texts, which it can then replace.
        clsXMLTradEcran.InitialiseEcranCustom(this, "");
        // This is applied to the form's top-level control collection once the translated texts are
        // in place.
        OutilsIHM.AfficheControles(Controls);
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKeyboardShortcuts));
        panelTitre = new Panel();
        pctBoxOptions = new PictureBox();
        lblTitre = new Label();
        lblKeyboardShorcutsTitre1 = new DevExpress.XtraEditors.LabelControl();
        tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
        lblKeyboardShorcutsContent4 = new DevExpress.XtraEditors.LabelControl();
        lblKeyboardShorcutsTitre4 = new DevExpress.XtraEditors.LabelControl();
        lblKeyboardShorcutsContent3 = new DevExpress.XtraEditors.LabelControl();
        lblKeyboardShorcutsTitre3 = new DevExpress.XtraEditors.LabelControl();
        lblKeyboardShorcutsContent2 = new DevExpress.XtraEditors.LabelControl();
        lblKeyboardShorcutsTitre2 = new DevExpress.XtraEditors.LabelControl();
        lblKeyboardShorcutsContent1 = new DevExpress.XtraEditors.LabelControl();
        panelTitre.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pctBoxOptions).BeginInit();
        ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
        ((DevExpress.Utils.Layout.XtraLayoutPanelBase)tablePanel1).SuspendLayout();
        SuspendLayout();
        // 
        // panelTitre
        // 
        panelTitre.BackColor = Color.DarkSlateBlue;
        panelTitre.Controls.Add(pctBoxOptions);
        panelTitre.Controls.Add(lblTitre);
        resources.ApplyResources(panelTitre, "panelTitre");
        panelTitre.Name = "panelTitre";
        // 
        // pctBoxOptions
        // 
        resources.ApplyResources(pctBoxOptions, "pctBoxOptions");
        pctBoxOptions.Name = "pctBoxOptions";
        pctBoxOptions.TabStop = false;
        // 
        // lblTitre
        // 
        resources.ApplyResources(lblTitre, "lblTitre");
        lblTitre.ForeColor = Color.White;
        lblTitre.Name = "lblTitre";
        // 
        // lblKeyboardShorcutsTitre1
        // 
        lblKeyboardShorcutsTitre1.Appearance.Font = (Font)resources.GetObject("lblKeyboardShorcutsTitre1.Appearance.Font");
        lblKeyboardShorcutsTitre1.Appearance.Options.UseFont = true;
        tablePanel1.SetColumn(lblKeyboardShorcutsTitre1, 0);
        resources.ApplyResources(lblKeyboardShorcutsTitre1, "lblKeyboardShorcutsTitre1");
        lblKeyboardShorcutsTitre1.Name = "lblKeyboardShorcutsTitre1";
        tablePanel1.SetRow(lblKeyboardShorcutsTitre1, 0);
        // 
        // tablePanel1
        // 
        resources.ApplyResources(tablePanel1, "tablePanel1");
        tablePanel1.Columns.AddRange(new[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F) });
        tablePanel1.Controls.Add(lblKeyboardShorcutsContent4);
        tablePanel1.Controls.Add(lblKeyboardShorcutsTitre4);
        tablePanel1.Controls.Add(lblKeyboardShorcutsContent3);
        tablePanel1.Controls.Add(lblKeyboardShorcutsTitre3);
        tablePanel1.Controls.Add(lblKeyboardShorcutsContent2);
        tablePanel1.Controls.Add(lblKeyboardShorcutsTitre2);
        tablePanel1.Controls.Add(lblKeyboardShorcutsContent1);
        tablePanel1.Controls.Add(lblKeyboardShorcutsTitre1);
        tablePanel1.Name = "tablePanel1";
        tablePanel1.Rows.AddRange(new[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 67F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 40F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 2F) });
        // 
        // lblKeyboardShorcutsContent4
        // 
        tablePanel1.SetColumn(lblKeyboardShorcutsContent4, 0);
        resources.ApplyResources(lblKeyboardShorcutsContent4, "lblKeyboardShorcutsContent4");
        lblKeyboardShorcutsContent4.Name = "lblKeyboardShorcutsContent4";
        tablePanel1.SetRow(lblKeyboardShorcutsContent4, 7);
        // 
        // lblKeyboardShorcutsTitre4
        // 
        lblKeyboardShorcutsTitre4.Appearance.Font = (Font)resources.GetObject("lblKeyboardShorcutsTitre4.Appearance.Font");
        lblKeyboardShorcutsTitre4.Appearance.Options.UseFont = true;
        tablePanel1.SetColumn(lblKeyboardShorcutsTitre4, 0);
        resources.ApplyResources(lblKeyboardShorcutsTitre4, "lblKeyboardShorcutsTitre4");
        lblKeyboardShorcutsTitre4.Name = "lblKeyboardShorcutsTitre4";
        tablePanel1.SetRow(lblKeyboardShorcutsTitre4, 6);
        // 
        // lblKeyboardShorcutsContent3
        // 
        tablePanel1.SetColumn(lblKeyboardShorcutsContent3, 0);
        resources.ApplyResources(lblKeyboardShorcutsContent3, "lblKeyboardShorcutsContent3");
        lblKeyboardShorcutsContent3.Name = "lblKeyboardShorcutsContent3";
        tablePanel1.SetRow(lblKeyboardShorcutsContent3, 5);
        // 
        // lblKeyboardShorcutsTitre3
        // 
        lblKeyboardShorcutsTitre3.Appearance.Font = (Font)resources.GetObject("lblKeyboardShorcutsTitre3.Appearance.Font");
        lblKeyboardShorcutsTitre3.Appearance.Options.UseFont = true;
        tablePanel1.SetColumn(lblKeyboardShorcutsTitre3, 0);
        resources.ApplyResources(lblKeyboardShorcutsTitre3, "lblKeyboardShorcutsTitre3");
        lblKeyboardShorcutsTitre3.Name = "lblKeyboardShorcutsTitre3";
        tablePanel1.SetRow(lblKeyboardShorcutsTitre3, 4);
        // 
        // lblKeyboardShorcutsContent2
        // 
        tablePanel1.SetColumn(lblKeyboardShorcutsContent2, 0);
        resources.ApplyResources(lblKeyboardShorcutsContent2, "lblKeyboardShorcutsContent2");
        lblKeyboardShorcutsContent2.Name = "lblKeyboardShorcutsContent2";
        tablePanel1.SetRow(lblKeyboardShorcutsContent2, 3);
        // 
        // lblKeyboardShorcutsTitre2
        // 
        lblKeyboardShorcutsTitre2.Appearance.Font = (Font)resources.GetObject("lblKeyboardShorcutsTitre2.Appearance.Font");
        lblKeyboardShorcutsTitre2.Appearance.Options.UseFont = true;
        tablePanel1.SetColumn(lblKeyboardShorcutsTitre2, 0);
        resources.ApplyResources(lblKeyboardShorcutsTitre2, "lblKeyboardShorcutsTitre2");
        lblKeyboardShorcutsTitre2.Name = "lblKeyboardShorcutsTitre2";
        tablePanel1.SetRow(lblKeyboardShorcutsTitre2, 2);
        // 
        // lblKeyboardShorcutsContent1
        // 
        tablePanel1.SetColumn(lblKeyboardShorcutsContent1, 0);
        resources.ApplyResources(lblKeyboardShorcutsContent1, "lblKeyboardShorcutsContent1");
        lblKeyboardShorcutsContent1.Name = "lblKeyboardShorcutsContent1";
        tablePanel1.SetRow(lblKeyboardShorcutsContent1, 1);
        // 
        // frmKeyboardShortcuts
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(tablePanel1);
        Controls.Add(panelTitre);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        HelpButton = true;
        MinimizeBox = false;
        Name = "frmKeyboardShortcuts";
        ShowIcon = false;
        ShowInTaskbar = false;
        panelTitre.ResumeLayout(false);
        panelTitre.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)pctBoxOptions).EndInit();
        ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
        ((DevExpress.Utils.Layout.XtraLayoutPanelBase)tablePanel1).ResumeLayout(false);
        ((Control)tablePanel1).PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
