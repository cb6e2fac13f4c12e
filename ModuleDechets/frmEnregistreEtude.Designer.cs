namespace ModuleDechets
{
    partial class frmEnregistreEtude
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblSiteAnnee = new System.Windows.Forms.Label();
            this.lblSiteAnneeValeur = new System.Windows.Forms.Label();
            this.lblNom = new System.Windows.Forms.Label();
            this.teNom = new DevExpress.XtraEditors.TextEdit();
            this.lblTypeEtude = new System.Windows.Forms.Label();
            this.rgTypeEtude = new DevExpress.XtraEditors.RadioGroup();
            this.lblCommentaires = new System.Windows.Forms.Label();
            this.rtbCommentaires = new System.Windows.Forms.RichTextBox();
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdAnnuler = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.teNom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTypeEtude.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSiteAnnee
            // 
            this.lblSiteAnnee.AutoSize = true;
            this.lblSiteAnnee.Location = new System.Drawing.Point(12, 15);
            this.lblSiteAnnee.Name = "lblSiteAnnee";
            this.lblSiteAnnee.Text = "Site - année :";
            // 
            // lblSiteAnneeValeur
            // 
            this.lblSiteAnneeValeur.AutoSize = true;
            this.lblSiteAnneeValeur.Location = new System.Drawing.Point(120, 15);
            this.lblSiteAnneeValeur.Name = "lblSiteAnneeValeur";
            // 
            // lblNom
            // 
            this.lblNom.AutoSize = true;
            this.lblNom.Location = new System.Drawing.Point(12, 45);
            this.lblNom.Name = "lblNom";
            this.lblNom.Text = "Nom de l'étude :";
            // 
            // teNom
            // 
            this.teNom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.teNom.Location = new System.Drawing.Point(120, 42);
            this.teNom.Name = "teNom";
            this.teNom.Size = new System.Drawing.Size(302, 20);
            this.teNom.TabIndex = 0;
            // 
            // lblTypeEtude
            // 
            this.lblTypeEtude.AutoSize = true;
            this.lblTypeEtude.Location = new System.Drawing.Point(12, 77);
            this.lblTypeEtude.Name = "lblTypeEtude";
            this.lblTypeEtude.Text = "Type d'étude :";
            // 
            // rgTypeEtude
            // 
            this.rgTypeEtude.Location = new System.Drawing.Point(120, 70);
            this.rgTypeEtude.Name = "rgTypeEtude";
            this.rgTypeEtude.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "APS"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "APD")});
            this.rgTypeEtude.Size = new System.Drawing.Size(200, 28);
            this.rgTypeEtude.TabIndex = 1;
            // 
            // lblCommentaires
            // 
            this.lblCommentaires.AutoSize = true;
            this.lblCommentaires.Location = new System.Drawing.Point(12, 108);
            this.lblCommentaires.Name = "lblCommentaires";
            this.lblCommentaires.Text = "Commentaires :";
            // 
            // rtbCommentaires
            // 
            this.rtbCommentaires.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbCommentaires.Location = new System.Drawing.Point(120, 105);
            this.rtbCommentaires.Name = "rtbCommentaires";
            this.rtbCommentaires.Size = new System.Drawing.Size(302, 90);
            this.rtbCommentaires.TabIndex = 2;
            this.rtbCommentaires.Text = "";
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(266, 208);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 26);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdAnnuler
            // 
            this.cmdAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdAnnuler.Location = new System.Drawing.Point(347, 208);
            this.cmdAnnuler.Name = "cmdAnnuler";
            this.cmdAnnuler.Size = new System.Drawing.Size(75, 26);
            this.cmdAnnuler.TabIndex = 4;
            this.cmdAnnuler.Text = "Annuler";
            this.cmdAnnuler.UseVisualStyleBackColor = true;
            // 
            // frmEnregistreEtude
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdAnnuler;
            this.ClientSize = new System.Drawing.Size(434, 246);
            this.Controls.Add(this.cmdAnnuler);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.rtbCommentaires);
            this.Controls.Add(this.lblCommentaires);
            this.Controls.Add(this.rgTypeEtude);
            this.Controls.Add(this.lblTypeEtude);
            this.Controls.Add(this.teNom);
            this.Controls.Add(this.lblNom);
            this.Controls.Add(this.lblSiteAnneeValeur);
            this.Controls.Add(this.lblSiteAnnee);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnregistreEtude";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Enregistrer l'étude";
            ((System.ComponentModel.ISupportInitialize)(this.teNom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgTypeEtude.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSiteAnnee;
        private System.Windows.Forms.Label lblSiteAnneeValeur;
        private System.Windows.Forms.Label lblNom;
        private DevExpress.XtraEditors.TextEdit teNom;
        private System.Windows.Forms.Label lblTypeEtude;
        private DevExpress.XtraEditors.RadioGroup rgTypeEtude;
        private System.Windows.Forms.Label lblCommentaires;
        private System.Windows.Forms.RichTextBox rtbCommentaires;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdAnnuler;
    }
}
