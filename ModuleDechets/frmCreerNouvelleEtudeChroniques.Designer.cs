namespace ModuleDechets
{
    partial class frmCreerNouvelleEtudeChroniques
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreerNouvelleEtudeChroniques));
            tlpPrincipal = new System.Windows.Forms.TableLayoutPanel();
            rtbCommentaires = new System.Windows.Forms.RichTextBox();
            cmdImportExcel = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            cboInventaireReference = new DevExpress.XtraEditors.LookUpEdit();
            rgSourceDonnees = new DevExpress.XtraEditors.RadioGroup();
            cboSite = new DevExpress.XtraEditors.LookUpEdit();
            lblSourceDonnees = new System.Windows.Forms.Label();
            lblInventaireReference = new System.Windows.Forms.Label();
            lblSite = new System.Windows.Forms.Label();
            lblFichier = new System.Windows.Forms.Label();
            lblAnnee = new System.Windows.Forms.Label();
            dateEditAnnee = new DevExpress.XtraEditors.DateEdit();
            lblCommentaires = new System.Windows.Forms.Label();
            lblNomFichier = new System.Windows.Forms.Label();
            cmdExportTrameExcel = new System.Windows.Forms.Button();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            tlpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboInventaireReference.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rgSourceDonnees.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSite.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // tlpPrincipal
            // 
            tlpPrincipal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpPrincipal.ColumnCount = 3;
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            tlpPrincipal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.Controls.Add(rtbCommentaires, 1, 5);
            tlpPrincipal.Controls.Add(cmdImportExcel, 1, 2);
            tlpPrincipal.Controls.Add(cmdOK, 0, 6);
            tlpPrincipal.Controls.Add(cboInventaireReference, 1, 1);
            tlpPrincipal.Controls.Add(rgSourceDonnees, 1, 0);
            tlpPrincipal.Controls.Add(cboSite, 1, 3);
            tlpPrincipal.Controls.Add(lblSourceDonnees, 0, 0);
            tlpPrincipal.Controls.Add(lblInventaireReference, 0, 1);
            tlpPrincipal.Controls.Add(lblSite, 0, 3);
            tlpPrincipal.Controls.Add(lblFichier, 0, 2);
            tlpPrincipal.Controls.Add(lblAnnee, 0, 4);
            tlpPrincipal.Controls.Add(dateEditAnnee, 1, 4);
            tlpPrincipal.Controls.Add(lblCommentaires, 0, 5);
            tlpPrincipal.Controls.Add(lblNomFichier, 0, 7);
            tlpPrincipal.Controls.Add(cmdExportTrameExcel, 2, 2);
            tlpPrincipal.Location = new System.Drawing.Point(14, 14);
            tlpPrincipal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            tlpPrincipal.Name = "tlpPrincipal";
            tlpPrincipal.RowCount = 8;
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 112F));
            tlpPrincipal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpPrincipal.Size = new System.Drawing.Size(556, 433);
            tlpPrincipal.TabIndex = 0;
            // 
            // rtbCommentaires
            // 
            rtbCommentaires.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpPrincipal.SetColumnSpan(rtbCommentaires, 2);
            rtbCommentaires.Location = new System.Drawing.Point(204, 221);
            rtbCommentaires.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            rtbCommentaires.Name = "rtbCommentaires";
            rtbCommentaires.Size = new System.Drawing.Size(348, 77);
            rtbCommentaires.TabIndex = 2;
            rtbCommentaires.Text = "";
            // 
            // cmdImportExcel
            // 
            cmdImportExcel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cmdImportExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            cmdImportExcel.BackColor = System.Drawing.Color.SteelBlue;
            cmdImportExcel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            cmdImportExcel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.SteelBlue;
            cmdImportExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.SteelBlue;
            cmdImportExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdImportExcel.Image = (System.Drawing.Image)resources.GetObject("cmdImportExcel.Image");
            cmdImportExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdImportExcel.Location = new System.Drawing.Point(203, 113);
            cmdImportExcel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            cmdImportExcel.MinimumSize = new System.Drawing.Size(0, 36);
            cmdImportExcel.Name = "cmdImportExcel";
            cmdImportExcel.Size = new System.Drawing.Size(48, 36);
            cmdImportExcel.TabIndex = 15;
            toolTip1.SetToolTip(cmdImportExcel, "Importer un inventaire déchets");
            cmdImportExcel.UseMnemonic = false;
            cmdImportExcel.UseVisualStyleBackColor = false;
            cmdImportExcel.Click += cmdImportExcel_Click;
            // 
            // cmdOK
            // 
            cmdOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            cmdOK.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            cmdOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tlpPrincipal.SetColumnSpan(cmdOK, 3);
            cmdOK.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(86, 86, 86);
            cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdOK.Image = (System.Drawing.Image)resources.GetObject("cmdOK.Image");
            cmdOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdOK.Location = new System.Drawing.Point(225, 305);
            cmdOK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(106, 103);
            cmdOK.TabIndex = 3;
            cmdOK.UseVisualStyleBackColor = false;
            cmdOK.Click += cmdOK_Click;
            // 
            // cboInventaireReference
            // 
            cboInventaireReference.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpPrincipal.SetColumnSpan(cboInventaireReference, 2);
            cboInventaireReference.Location = new System.Drawing.Point(204, 85);
            cboInventaireReference.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cboInventaireReference.Name = "cboInventaireReference";
            cboInventaireReference.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboInventaireReference.Properties.NullText = "";
            cboInventaireReference.Size = new System.Drawing.Size(348, 20);
            cboInventaireReference.TabIndex = 12;
            // 
            // rgSourceDonnees
            // 
            rgSourceDonnees.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpPrincipal.SetColumnSpan(rgSourceDonnees, 2);
            rgSourceDonnees.EditValue = 0;
            rgSourceDonnees.Location = new System.Drawing.Point(204, 3);
            rgSourceDonnees.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            rgSourceDonnees.Name = "rgSourceDonnees";
            rgSourceDonnees.Properties.AllowFocused = false;
            rgSourceDonnees.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            rgSourceDonnees.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Inventaire déchets de référence"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Fichier Excel") });
            rgSourceDonnees.Size = new System.Drawing.Size(348, 72);
            rgSourceDonnees.TabIndex = 13;
            rgSourceDonnees.SelectedIndexChanged += rgSourceDonnees_SelectedIndexChanged;
            // 
            // cboSite
            // 
            cboSite.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tlpPrincipal.SetColumnSpan(cboSite, 2);
            cboSite.Location = new System.Drawing.Point(204, 155);
            cboSite.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            cboSite.Name = "cboSite";
            cboSite.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSite.Properties.NullText = "";
            cboSite.Size = new System.Drawing.Size(348, 20);
            cboSite.TabIndex = 0;
            cboSite.EditValueChanged += cboSite_EditValueChanged;
            // 
            // lblSourceDonnees
            // 
            lblSourceDonnees.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSourceDonnees.AutoSize = true;
            lblSourceDonnees.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSourceDonnees.ForeColor = System.Drawing.Color.White;
            lblSourceDonnees.Location = new System.Drawing.Point(4, 30);
            lblSourceDonnees.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSourceDonnees.Name = "lblSourceDonnees";
            lblSourceDonnees.Size = new System.Drawing.Size(123, 17);
            lblSourceDonnees.TabIndex = 14;
            lblSourceDonnees.Tag = "Titre";
            lblSourceDonnees.Text = "Source de données : ";
            // 
            // lblInventaireReference
            // 
            lblInventaireReference.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblInventaireReference.AutoSize = true;
            lblInventaireReference.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInventaireReference.ForeColor = System.Drawing.Color.White;
            lblInventaireReference.Location = new System.Drawing.Point(4, 87);
            lblInventaireReference.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblInventaireReference.Name = "lblInventaireReference";
            lblInventaireReference.Size = new System.Drawing.Size(148, 17);
            lblInventaireReference.TabIndex = 11;
            lblInventaireReference.Tag = "Titre";
            lblInventaireReference.Text = "Inventaire de référence :";
            // 
            // lblSite
            // 
            lblSite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblSite.AutoSize = true;
            lblSite.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSite.ForeColor = System.Drawing.Color.White;
            lblSite.Location = new System.Drawing.Point(4, 157);
            lblSite.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblSite.Name = "lblSite";
            lblSite.Size = new System.Drawing.Size(36, 17);
            lblSite.TabIndex = 6;
            lblSite.Tag = "Titre";
            lblSite.Text = "Site :";
            // 
            // lblFichier
            // 
            lblFichier.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblFichier.AutoSize = true;
            lblFichier.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFichier.ForeColor = System.Drawing.Color.White;
            lblFichier.Location = new System.Drawing.Point(4, 122);
            lblFichier.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblFichier.Name = "lblFichier";
            lblFichier.Size = new System.Drawing.Size(52, 17);
            lblFichier.TabIndex = 11;
            lblFichier.Tag = "Titre";
            lblFichier.Text = "Fichier :";
            // 
            // lblAnnee
            // 
            lblAnnee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblAnnee.AutoSize = true;
            lblAnnee.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblAnnee.ForeColor = System.Drawing.Color.White;
            lblAnnee.Location = new System.Drawing.Point(4, 192);
            lblAnnee.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblAnnee.Name = "lblAnnee";
            lblAnnee.Size = new System.Drawing.Size(51, 17);
            lblAnnee.TabIndex = 10;
            lblAnnee.Tag = "Titre";
            lblAnnee.Text = "Année :";
            // 
            // dateEditAnnee
            // 
            dateEditAnnee.Anchor = System.Windows.Forms.AnchorStyles.Left;
            tlpPrincipal.SetColumnSpan(dateEditAnnee, 2);
            dateEditAnnee.EditValue = new System.DateTime(2024, 7, 25, 0, 0, 0, 0);
            dateEditAnnee.Location = new System.Drawing.Point(204, 190);
            dateEditAnnee.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dateEditAnnee.Name = "dateEditAnnee";
            dateEditAnnee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditAnnee.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditAnnee.Properties.DisplayFormat.FormatString = "yyyy";
            dateEditAnnee.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEditAnnee.Properties.EditFormat.FormatString = "yyyy";
            dateEditAnnee.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEditAnnee.Properties.UseMaskAsDisplayFormat = true;
            dateEditAnnee.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearsGroupView;
            dateEditAnnee.Size = new System.Drawing.Size(117, 20);
            dateEditAnnee.TabIndex = 1;
            // 
            // lblCommentaires
            // 
            lblCommentaires.Anchor = System.Windows.Forms.AnchorStyles.Left;
            lblCommentaires.AutoSize = true;
            lblCommentaires.Font = new System.Drawing.Font("Calibri", 10F);
            lblCommentaires.ForeColor = System.Drawing.Color.White;
            lblCommentaires.Location = new System.Drawing.Point(4, 251);
            lblCommentaires.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblCommentaires.Name = "lblCommentaires";
            lblCommentaires.Size = new System.Drawing.Size(97, 17);
            lblCommentaires.TabIndex = 7;
            lblCommentaires.Tag = "Titre";
            lblCommentaires.Text = "Commentaires :";
            // 
            // lblNomFichier
            // 
            lblNomFichier.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblNomFichier.AutoSize = true;
            tlpPrincipal.SetColumnSpan(lblNomFichier, 3);
            lblNomFichier.Location = new System.Drawing.Point(4, 415);
            lblNomFichier.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            lblNomFichier.Name = "lblNomFichier";
            lblNomFichier.Size = new System.Drawing.Size(548, 15);
            lblNomFichier.TabIndex = 16;
            lblNomFichier.Visible = false;
            // 
            // cmdExportTrameExcel
            // 
            cmdExportTrameExcel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            cmdExportTrameExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            cmdExportTrameExcel.BackColor = System.Drawing.Color.MediumSeaGreen;
            cmdExportTrameExcel.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            cmdExportTrameExcel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.MediumSeaGreen;
            cmdExportTrameExcel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.MediumSeaGreen;
            cmdExportTrameExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cmdExportTrameExcel.Image = (System.Drawing.Image)resources.GetObject("cmdExportTrameExcel.Image");
            cmdExportTrameExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            cmdExportTrameExcel.Location = new System.Drawing.Point(254, 113);
            cmdExportTrameExcel.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            cmdExportTrameExcel.MinimumSize = new System.Drawing.Size(0, 36);
            cmdExportTrameExcel.Name = "cmdExportTrameExcel";
            cmdExportTrameExcel.Size = new System.Drawing.Size(48, 36);
            cmdExportTrameExcel.TabIndex = 17;
            toolTip1.SetToolTip(cmdExportTrameExcel, "Exporter la trame Inventaire Déchets");
            cmdExportTrameExcel.UseMnemonic = false;
            cmdExportTrameExcel.UseVisualStyleBackColor = false;
            cmdExportTrameExcel.Click += cmdExportTrameExcel_Click;
            // 
            // frmCreerNouvelleEtudeChroniques
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ControlDarkDark;
            ClientSize = new System.Drawing.Size(584, 461);
            Controls.Add(tlpPrincipal);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmCreerNouvelleEtudeChroniques";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Création d'une nouvelle étude";
            tlpPrincipal.ResumeLayout(false);
            tlpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboInventaireReference.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rgSourceDonnees.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSite.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditAnnee.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpPrincipal;
        private System.Windows.Forms.Label lblSite;
        private System.Windows.Forms.Label lblCommentaires;
        private DevExpress.XtraEditors.LookUpEdit cboSite;
        private System.Windows.Forms.RichTextBox rtbCommentaires;
        private System.Windows.Forms.Label lblAnnee;
        private DevExpress.XtraEditors.DateEdit dateEditAnnee;
        private System.Windows.Forms.Label lblInventaireReference;
        private DevExpress.XtraEditors.LookUpEdit cboInventaireReference;
        private DevExpress.XtraEditors.RadioGroup rgSourceDonnees;
        private System.Windows.Forms.Label lblSourceDonnees;
        private System.Windows.Forms.Button cmdImportExcel;
        private System.Windows.Forms.Label lblFichier;
        private System.Windows.Forms.Label lblNomFichier;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdExportTrameExcel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
