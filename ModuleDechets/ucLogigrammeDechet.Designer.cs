namespace ModuleDechets
{
    partial class ucLogigrammeDechet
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

        #region Code généré par le Concepteur de composants

        private void InitializeComponent()
        {
            this.tlpEntete = new System.Windows.Forms.TableLayoutPanel();
            this.lblLogigramme = new System.Windows.Forms.Label();
            this.lookUpLogigramme = new DevExpress.XtraEditors.LookUpEdit();
            this.cmdNouveau = new DevExpress.XtraEditors.SimpleButton();
            this.lblDescription = new System.Windows.Forms.Label();
            this.teDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblExutoire = new System.Windows.Forms.Label();
            this.lookUpExutoire = new DevExpress.XtraEditors.LookUpEdit();
            this.chkActif = new System.Windows.Forms.CheckBox();
            this.flpOutils = new System.Windows.Forms.FlowLayoutPanel();
            this.cmdAjouterCondition = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAjouterConteneur = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAjouterCasParticulier = new DevExpress.XtraEditors.SimpleButton();
            this.cmdAjouterLien = new DevExpress.XtraEditors.SimpleButton();
            this.cmdRelierOui = new DevExpress.XtraEditors.SimpleButton();
            this.cmdRelierNon = new DevExpress.XtraEditors.SimpleButton();
            this.cmdSupprimer = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDessin = new ModuleDechets.ucLogigrammeDechet.PanneauDessin();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLogigramme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpExutoire.Properties)).BeginInit();
            this.tlpEntete.SuspendLayout();
            this.flpOutils.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpEntete
            // 
            this.tlpEntete.ColumnCount = 9;
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpEntete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEntete.Controls.Add(this.lblLogigramme, 0, 0);
            this.tlpEntete.Controls.Add(this.lookUpLogigramme, 1, 0);
            this.tlpEntete.Controls.Add(this.cmdNouveau, 2, 0);
            this.tlpEntete.Controls.Add(this.lblDescription, 3, 0);
            this.tlpEntete.Controls.Add(this.teDescription, 4, 0);
            this.tlpEntete.Controls.Add(this.lblExutoire, 5, 0);
            this.tlpEntete.Controls.Add(this.lookUpExutoire, 6, 0);
            this.tlpEntete.Controls.Add(this.chkActif, 7, 0);
            this.tlpEntete.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlpEntete.Name = "tlpEntete";
            this.tlpEntete.RowCount = 1;
            this.tlpEntete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpEntete.Size = new System.Drawing.Size(900, 32);
            this.tlpEntete.TabIndex = 0;
            // 
            // lblLogigramme
            // 
            this.lblLogigramme.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLogigramme.AutoSize = true;
            this.lblLogigramme.Name = "lblLogigramme";
            this.lblLogigramme.Text = "Logigramme :";
            // 
            // lookUpLogigramme
            // 
            this.lookUpLogigramme.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lookUpLogigramme.Name = "lookUpLogigramme";
            this.lookUpLogigramme.Properties.NullText = "";
            this.lookUpLogigramme.TabIndex = 1;
            this.lookUpLogigramme.EditValueChanged += new System.EventHandler(this.lookUpLogigramme_EditValueChanged);
            // 
            // cmdNouveau
            // 
            this.cmdNouveau.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cmdNouveau.Name = "cmdNouveau";
            this.cmdNouveau.TabIndex = 2;
            this.cmdNouveau.Text = "Nouveau";
            this.cmdNouveau.Click += new System.EventHandler(this.cmdNouveau_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDescription.AutoSize = true;
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Nom :";
            // 
            // teDescription
            // 
            this.teDescription.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.teDescription.Name = "teDescription";
            this.teDescription.TabIndex = 3;
            this.teDescription.EditValueChanged += new System.EventHandler(this.Entete_Modifiee);
            // 
            // lblExutoire
            // 
            this.lblExutoire.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExutoire.AutoSize = true;
            this.lblExutoire.Name = "lblExutoire";
            this.lblExutoire.Text = "Exutoire :";
            // 
            // lookUpExutoire
            // 
            this.lookUpExutoire.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lookUpExutoire.Name = "lookUpExutoire";
            this.lookUpExutoire.Properties.NullText = "";
            this.lookUpExutoire.TabIndex = 4;
            this.lookUpExutoire.EditValueChanged += new System.EventHandler(this.Entete_Modifiee);
            // 
            // chkActif
            // 
            this.chkActif.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkActif.AutoSize = true;
            this.chkActif.Name = "chkActif";
            this.chkActif.TabIndex = 5;
            this.chkActif.Text = "Actif";
            this.chkActif.CheckedChanged += new System.EventHandler(this.Entete_Modifiee);
            // 
            // flpOutils
            // 
            this.flpOutils.Controls.Add(this.cmdAjouterCondition);
            this.flpOutils.Controls.Add(this.cmdAjouterConteneur);
            this.flpOutils.Controls.Add(this.cmdAjouterCasParticulier);
            this.flpOutils.Controls.Add(this.cmdAjouterLien);
            this.flpOutils.Controls.Add(this.cmdRelierOui);
            this.flpOutils.Controls.Add(this.cmdRelierNon);
            this.flpOutils.Controls.Add(this.cmdSupprimer);
            this.flpOutils.Dock = System.Windows.Forms.DockStyle.Top;
            this.flpOutils.Name = "flpOutils";
            this.flpOutils.Size = new System.Drawing.Size(900, 32);
            this.flpOutils.TabIndex = 1;
            // 
            // cmdAjouterCondition
            // 
            this.cmdAjouterCondition.Name = "cmdAjouterCondition";
            this.cmdAjouterCondition.Size = new System.Drawing.Size(120, 26);
            this.cmdAjouterCondition.Text = "+ Condition";
            this.cmdAjouterCondition.Tag = LogigrammeItem.TypeItem.CONDITION;
            this.cmdAjouterCondition.Click += new System.EventHandler(this.cmdAjouter_Click);
            // 
            // cmdAjouterConteneur
            // 
            this.cmdAjouterConteneur.Name = "cmdAjouterConteneur";
            this.cmdAjouterConteneur.Size = new System.Drawing.Size(120, 26);
            this.cmdAjouterConteneur.Text = "+ Conteneur";
            this.cmdAjouterConteneur.Tag = LogigrammeItem.TypeItem.F_CONTENEUR;
            this.cmdAjouterConteneur.Click += new System.EventHandler(this.cmdAjouter_Click);
            // 
            // cmdAjouterCasParticulier
            // 
            this.cmdAjouterCasParticulier.Name = "cmdAjouterCasParticulier";
            this.cmdAjouterCasParticulier.Size = new System.Drawing.Size(130, 26);
            this.cmdAjouterCasParticulier.Text = "+ Cas particulier";
            this.cmdAjouterCasParticulier.Tag = LogigrammeItem.TypeItem.F_CAS_PARTICULIER;
            this.cmdAjouterCasParticulier.Click += new System.EventHandler(this.cmdAjouter_Click);
            // 
            // cmdAjouterLien
            // 
            this.cmdAjouterLien.Name = "cmdAjouterLien";
            this.cmdAjouterLien.Size = new System.Drawing.Size(150, 26);
            this.cmdAjouterLien.Text = "+ Lien logigramme";
            this.cmdAjouterLien.Tag = LogigrammeItem.TypeItem.F_LIEN_LOGIGRAMME;
            this.cmdAjouterLien.Click += new System.EventHandler(this.cmdAjouter_Click);
            // 
            // cmdRelierOui
            // 
            this.cmdRelierOui.Name = "cmdRelierOui";
            this.cmdRelierOui.Size = new System.Drawing.Size(110, 26);
            this.cmdRelierOui.Text = "Relier \"OUI\"";
            this.cmdRelierOui.Tag = 0;
            this.cmdRelierOui.Click += new System.EventHandler(this.cmdRelier_Click);
            // 
            // cmdRelierNon
            // 
            this.cmdRelierNon.Name = "cmdRelierNon";
            this.cmdRelierNon.Size = new System.Drawing.Size(110, 26);
            this.cmdRelierNon.Text = "Relier \"NON\"";
            this.cmdRelierNon.Tag = 1;
            this.cmdRelierNon.Click += new System.EventHandler(this.cmdRelier_Click);
            // 
            // cmdSupprimer
            // 
            this.cmdSupprimer.Name = "cmdSupprimer";
            this.cmdSupprimer.Size = new System.Drawing.Size(100, 26);
            this.cmdSupprimer.Text = "Supprimer";
            this.cmdSupprimer.Click += new System.EventHandler(this.cmdSupprimer_Click);
            // 
            // pnlDessin
            // 
            this.pnlDessin.AutoScroll = true;
            this.pnlDessin.BackColor = System.Drawing.Color.White;
            this.pnlDessin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDessin.Name = "pnlDessin";
            this.pnlDessin.TabIndex = 2;
            this.pnlDessin.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDessin_Paint);
            this.pnlDessin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlDessin_MouseDown);
            this.pnlDessin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlDessin_MouseMove);
            this.pnlDessin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlDessin_MouseUp);
            this.pnlDessin.DoubleClick += new System.EventHandler(this.pnlDessin_DoubleClick);
            // 
            // ucLogigrammeDechet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDessin);
            this.Controls.Add(this.flpOutils);
            this.Controls.Add(this.tlpEntete);
            this.Name = "ucLogigrammeDechet";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpLogigramme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpExutoire.Properties)).EndInit();
            this.tlpEntete.ResumeLayout(false);
            this.tlpEntete.PerformLayout();
            this.flpOutils.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpEntete;
        private System.Windows.Forms.Label lblLogigramme;
        private DevExpress.XtraEditors.LookUpEdit lookUpLogigramme;
        private DevExpress.XtraEditors.SimpleButton cmdNouveau;
        private System.Windows.Forms.Label lblDescription;
        private DevExpress.XtraEditors.TextEdit teDescription;
        private System.Windows.Forms.Label lblExutoire;
        private DevExpress.XtraEditors.LookUpEdit lookUpExutoire;
        private System.Windows.Forms.CheckBox chkActif;
        private System.Windows.Forms.FlowLayoutPanel flpOutils;
        private DevExpress.XtraEditors.SimpleButton cmdAjouterCondition;
        private DevExpress.XtraEditors.SimpleButton cmdAjouterConteneur;
        private DevExpress.XtraEditors.SimpleButton cmdAjouterCasParticulier;
        private DevExpress.XtraEditors.SimpleButton cmdAjouterLien;
        private DevExpress.XtraEditors.SimpleButton cmdRelierOui;
        private DevExpress.XtraEditors.SimpleButton cmdRelierNon;
        private DevExpress.XtraEditors.SimpleButton cmdSupprimer;
        private ModuleDechets.ucLogigrammeDechet.PanneauDessin pnlDessin;
    }
}
