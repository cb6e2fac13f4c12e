using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using System.Drawing;
using System.Windows.Forms;

namespace ModuleDechets
{
    partial class frmModifierInventaireDechets
    {
        #region Déclarations de variables
        private System.ComponentModel.IContainer components = null;

        private TableLayoutPanel tlpPrincipal;

        private Label lblAnnee;
        private RichTextBox rtbCommentaires;
        private Label lblCommentaires;
        private Label lblNom;
        private TextBox tbDescription;
        private DateEdit deAnnee;
        private Button cmdValider;
        #endregion Déclarations de variables

        #region Disposition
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

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModifierInventaireDechets));
            tlpPrincipal = new TableLayoutPanel();
            lblAnnee = new Label();
            rtbCommentaires = new RichTextBox();
            lblCommentaires = new Label();
            lblNom = new Label();
            tbDescription = new TextBox();
            deAnnee = new DateEdit();
            cmdValider = new Button();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)deAnnee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deAnnee.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            resources.ApplyResources(tlpPrincipal, "tlpPrincipal");
            tlpPrincipal.Controls.Add(lblAnnee, 0, 1);
            tlpPrincipal.Controls.Add(rtbCommentaires, 1, 2);
            tlpPrincipal.Controls.Add(lblCommentaires, 0, 2);
            tlpPrincipal.Controls.Add(lblNom, 0, 0);
            tlpPrincipal.Controls.Add(tbDescription, 1, 0);
            tlpPrincipal.Controls.Add(deAnnee, 1, 1);
            tlpPrincipal.Name = "tlpPrincipal";
            // 
            // lblAnnee
            // 
            resources.ApplyResources(lblAnnee, "lblAnnee");
            lblAnnee.ForeColor = Color.White;
            lblAnnee.Name = "lblAnnee";
            lblAnnee.Tag = "Titre";
            // 
            // rtbCommentaires
            // 
            resources.ApplyResources(rtbCommentaires, "rtbCommentaires");
            tlpPrincipal.SetColumnSpan(rtbCommentaires, 2);
            rtbCommentaires.Name = "rtbCommentaires";
            // 
            // lblCommentaires
            // 
            resources.ApplyResources(lblCommentaires, "lblCommentaires");
            lblCommentaires.ForeColor = Color.White;
            lblCommentaires.Name = "lblCommentaires";
            lblCommentaires.Tag = "Titre";
            // 
            // lblNom
            // 
            resources.ApplyResources(lblNom, "lblNom");
            lblNom.ForeColor = Color.White;
            lblNom.Name = "lblNom";
            lblNom.Tag = "Titre";
            // 
            // tbDescription
            // 
            resources.ApplyResources(tbDescription, "tbDescription");
            tlpPrincipal.SetColumnSpan(tbDescription, 2);
            tbDescription.Name = "tbDescription";
            // 
            // deAnnee
            // 
            resources.ApplyResources(deAnnee, "deAnnee");
            tlpPrincipal.SetColumnSpan(deAnnee, 2);
            deAnnee.Name = "deAnnee";
            deAnnee.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deAnnee.Properties.Buttons")) });
            deAnnee.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("deAnnee.Properties.CalendarTimeProperties.Buttons")) });
            deAnnee.Properties.MaskSettings.Set("mask", "yyyy");
            deAnnee.Properties.UseMaskAsDisplayFormat = (bool)resources.GetObject("deAnnee.Properties.UseMaskAsDisplayFormat");
            deAnnee.Properties.VistaCalendarInitialViewStyle = VistaCalendarInitialViewStyle.YearsGroupView;
            deAnnee.Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.YearsGroupView;
            // 
            // cmdValider
            // 
            resources.ApplyResources(cmdValider, "cmdValider");
            cmdValider.Name = "cmdValider";
            cmdValider.UseVisualStyleBackColor = true;
            cmdValider.Click += cmdValider_Click;
            // 
            // frmModifierInventaireDechets
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlDarkDark;
            Controls.Add(cmdValider);
            Controls.Add(tlpPrincipal);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmModifierInventaireDechets";
            ShowIcon = false;
            ShowInTaskbar = false;
            tlpPrincipal.ResumeLayout(false);
            tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)deAnnee.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deAnnee.Properties).EndInit();
            ResumeLayout(false);
        }
        #endregion Code généré par le Concepteur Windows Form
        #endregion Disposition
    }
}
