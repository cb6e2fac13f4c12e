namespace ModuleDechets
{
    partial class frmCreerInventaireDechets
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            lblSite = new System.Windows.Forms.Label();
            cboSite = new DevExpress.XtraEditors.LookUpEdit();
            lblAnnee = new System.Windows.Forms.Label();
            dateEditAnnee = new DevExpress.XtraEditors.DateEdit();
            lblNom = new System.Windows.Forms.Label();
            teNom = new DevExpress.XtraEditors.TextEdit();
            lblSourceDonnees = new System.Windows.Forms.Label();
            rgSourceDonnees = new DevExpress.XtraEditors.RadioGroup();
            lblFichier = new System.Windows.Forms.Label();
            cmdImportExcel = new System.Windows.Forms.Button();
            lblNomFichier = new System.Windows.Forms.Label();
            cmdExportTrameExcel = new System.Windows.Forms.Button();
            lblCommentaires = new System.Windows.Forms.Label();
            rtbCommentaires = new System.Windows.Forms.RichTextBox();
            cmdOK = new System.Windows.Forms.Button();
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboSite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)teNom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgSourceDonnees.Properties).BeginInit();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpPrincipal.ColumnCount = 3;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            tlpPrincipal.Controls.Add(lblSite, 0, 0);
            tlpPrincipal.Controls.Add(cboSite, 1, 0);
            tlpPrincipal.Controls.Add(lblAnnee, 0, 1);
            tlpPrincipal.Controls.Add(dateEditAnnee, 1, 1);
            tlpPrincipal.Controls.Add(lblNom, 0, 2);
            tlpPrincipal.Controls.Add(teNom, 1, 2);
            tlpPrincipal.Controls.Add(lblSourceDonnees, 0, 3);
            tlpPrincipal.Controls.Add(rgSourceDonnees, 1, 3);
            tlpPrincipal.Controls.Add(lblFichier, 0, 4);
            tlpPrincipal.Controls.Add(cmdImportExcel, 1, 4);
            tlpPrincipal.Controls.Add(cmdExportTrameExcel, 2, 4);
            tlpPrincipal.Controls.Add(lblNomFichier, 1, 5);
            tlpPrincipal.Controls.Add(lblCommentaires, 0, 6);
            tlpPrincipal.Controls.Add(rtbCommentaires, 1, 6);
            tlpPrincipal.Location = new System.Drawing.Point(12, 12);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 7;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.Size = new System.Drawing.Size(560, 300);
            tlpPrincipal.TabIndex = 0;
            // 
            // lblSite
            // 
            lblSite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSite.AutoSize = true;
            lblSite.Name = "lblSite";
            lblSite.Text = "Site :";
            // 
            // cboSite
            // 
            cboSite.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cboSite.Name = "cboSite";
            cboSite.Properties.NullText = "";
            cboSite.TabIndex = 1;
            // 
            // lblAnnee
            // 
            lblAnnee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblAnnee.AutoSize = true;
            lblAnnee.Name = "lblAnnee";
            lblAnnee.Text = "Année :";
            // 
            // dateEditAnnee
            // 
            dateEditAnnee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            dateEditAnnee.Name = "dateEditAnnee";
            dateEditAnnee.Properties.DisplayFormat.FormatString = "yyyy";
            dateEditAnnee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEditAnnee.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            dateEditAnnee.Size = new System.Drawing.Size(120, 20);
            dateEditAnnee.TabIndex = 2;
            // 
            // lblNom
            // 
            lblNom.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblNom.AutoSize = true;
            lblNom.Name = "lblNom";
            lblNom.Text = "Nom de l'inventaire :";
            // 
            // teNom
            // 
            teNom.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            teNom.Name = "teNom";
            teNom.TabIndex = 3;
            // 
            // lblSourceDonnees
            // 
            lblSourceDonnees.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSourceDonnees.AutoSize = true;
            lblSourceDonnees.Name = "lblSourceDonnees";
            lblSourceDonnees.Text = "Données :";
            // 
            // rgSourceDonnees
            // 
            rgSourceDonnees.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            rgSourceDonnees.EditValue = 0;
            rgSourceDonnees.Name = "rgSourceDonnees";
            rgSourceDonnees.Properties.AllowFocused = false;
            rgSourceDonnees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgSourceDonnees.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Inventaire vide"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fichier Excel") });
            rgSourceDonnees.Size = new System.Drawing.Size(300, 26);
            rgSourceDonnees.TabIndex = 4;
            rgSourceDonnees.SelectedIndexChanged += rgSourceDonnees_SelectedIndexChanged;
            // 
            // lblFichier
            // 
            lblFichier.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblFichier.AutoSize = true;
            lblFichier.Name = "lblFichier";
            lblFichier.Text = "Fichier :";
            // 
            // cmdImportExcel
            // 
            cmdImportExcel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cmdImportExcel.Name = "cmdImportExcel";
            cmdImportExcel.Size = new System.Drawing.Size(150, 24);
            cmdImportExcel.TabIndex = 5;
            cmdImportExcel.Text = "Choisir le fichier...";
            cmdImportExcel.UseVisualStyleBackColor = true;
            cmdImportExcel.Click += cmdImportExcel_Click;
            // 
            // cmdExportTrameExcel
            // 
            cmdExportTrameExcel.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            cmdExportTrameExcel.Name = "cmdExportTrameExcel";
            cmdExportTrameExcel.Size = new System.Drawing.Size(124, 24);
            cmdExportTrameExcel.TabIndex = 6;
            cmdExportTrameExcel.Text = "Trame Excel";
            cmdExportTrameExcel.UseVisualStyleBackColor = true;
            cmdExportTrameExcel.Click += cmdExportTrameExcel_Click;
            // 
            // lblNomFichier
            // 
            lblNomFichier.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblNomFichier.AutoEllipsis = true;
            lblNomFichier.Name = "lblNomFichier";
            lblNomFichier.Text = "";
            // 
            // lblCommentaires
            // 
            lblCommentaires.AutoSize = true;
            lblCommentaires.Name = "lblCommentaires";
            lblCommentaires.Text = "Commentaires :";
            // 
            // rtbCommentaires
            // 
            tlpPrincipal.SetColumnSpan(rtbCommentaires, 2);
            rtbCommentaires.Dock = System.Windows.Forms.DockStyle.Fill;
            rtbCommentaires.Name = "rtbCommentaires";
            rtbCommentaires.TabIndex = 7;
            rtbCommentaires.Text = "";
            // 
            // cmdOK
            // 
            cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdOK.Location = new System.Drawing.Point(497, 322);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(75, 28);
            cmdOK.TabIndex = 8;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += cmdOK_Click;
            // 
            // frmCreerInventaireDechets
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(584, 362);
            Controls.Add(cmdOK);
            Controls.Add(tlpPrincipal);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCreerInventaireDechets";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Nouvel inventaire déchets";
            tlpPrincipal.ResumeLayout(false);
            tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboSite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)teNom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgSourceDonnees.Properties).EndInit();
            ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Label lblSite;
        private DevExpress.XtraEditors.LookUpEdit cboSite;
        private System.Windows.Forms.Label lblAnnee;
        private DevExpress.XtraEditors.DateEdit dateEditAnnee;
        private System.Windows.Forms.Label lblNom;
        private DevExpress.XtraEditors.TextEdit teNom;
        private System.Windows.Forms.Label lblSourceDonnees;
        private DevExpress.XtraEditors.RadioGroup rgSourceDonnees;
        private System.Windows.Forms.Label lblFichier;
        private System.Windows.Forms.Button cmdImportExcel;
        private System.Windows.Forms.Label lblNomFichier;
        private System.Windows.Forms.Button cmdExportTrameExcel;
        private System.Windows.Forms.Label lblCommentaires;
        private System.Windows.Forms.RichTextBox rtbCommentaires;
        private System.Windows.Forms.Button cmdOK;
    }
}
