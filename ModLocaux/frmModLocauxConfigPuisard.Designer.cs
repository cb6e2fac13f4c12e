namespace ModLocaux {
    partial class frmModLocauxConfigPuisard {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModLocauxConfigPuisard));
            this.tlpControls = new System.Windows.Forms.TableLayoutPanel();
            this.lblNom = new System.Windows.Forms.Label();
            this.speLongueur = new DevExpress.XtraEditors.SpinEdit();
            this.speHauteur = new DevExpress.XtraEditors.SpinEdit();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblLongueur = new System.Windows.Forms.Label();
            this.lblLargeur = new System.Windows.Forms.Label();
            this.lblHauteur = new System.Windows.Forms.Label();
            this.speLargeur = new DevExpress.XtraEditors.SpinEdit();
            this.txtNom = new System.Windows.Forms.TextBox();
            this.panTypePuisard = new System.Windows.Forms.Panel();
            this.rdbCirculaire = new System.Windows.Forms.RadioButton();
            this.rdbRectangulaire = new System.Windows.Forms.RadioButton();
            this.lblTypeTremie = new System.Windows.Forms.Label();
            this.tlpControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).BeginInit();
            this.panTypePuisard.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpControls
            // 
            resources.ApplyResources(this.tlpControls, "tlpControls");
            this.tlpControls.Controls.Add(this.lblNom, 0, 0);
            this.tlpControls.Controls.Add(this.speLongueur, 1, 2);
            this.tlpControls.Controls.Add(this.speHauteur, 1, 4);
            this.tlpControls.Controls.Add(this.cmdOK, 1, 5);
            this.tlpControls.Controls.Add(this.lblLongueur, 0, 2);
            this.tlpControls.Controls.Add(this.lblLargeur, 0, 3);
            this.tlpControls.Controls.Add(this.lblHauteur, 0, 4);
            this.tlpControls.Controls.Add(this.speLargeur, 1, 3);
            this.tlpControls.Controls.Add(this.txtNom, 1, 0);
            this.tlpControls.Controls.Add(this.panTypePuisard, 1, 1);
            this.tlpControls.Controls.Add(this.lblTypeTremie, 0, 1);
            this.tlpControls.Name = "tlpControls";
            // 
            // lblNom
            // 
            resources.ApplyResources(this.lblNom, "lblNom");
            this.lblNom.Name = "lblNom";
            // 
            // speLongueur
            // 
            resources.ApplyResources(this.speLongueur, "speLongueur");
            this.speLongueur.Name = "speLongueur";
            this.speLongueur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speLongueur.Properties.Buttons"))))});
            this.speLongueur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.Mask.EditMask = resources.GetString("speLongueur.Properties.Mask.EditMask");
            this.speLongueur.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // speHauteur
            // 
            resources.ApplyResources(this.speHauteur, "speHauteur");
            this.speHauteur.Name = "speHauteur";
            this.speHauteur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speHauteur.Properties.Buttons"))))});
            this.speHauteur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHauteur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHauteur.Properties.Mask.EditMask = resources.GetString("speHauteur.Properties.Mask.EditMask");
            this.speHauteur.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblLongueur
            // 
            resources.ApplyResources(this.lblLongueur, "lblLongueur");
            this.lblLongueur.Name = "lblLongueur";
            // 
            // lblLargeur
            // 
            resources.ApplyResources(this.lblLargeur, "lblLargeur");
            this.lblLargeur.Name = "lblLargeur";
            // 
            // lblHauteur
            // 
            resources.ApplyResources(this.lblHauteur, "lblHauteur");
            this.lblHauteur.Name = "lblHauteur";
            // 
            // speLargeur
            // 
            resources.ApplyResources(this.speLargeur, "speLargeur");
            this.speLargeur.Name = "speLargeur";
            this.speLargeur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speLargeur.Properties.Buttons"))))});
            this.speLargeur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLargeur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLargeur.Properties.Mask.EditMask = resources.GetString("speLargeur.Properties.Mask.EditMask");
            this.speLargeur.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // txtNom
            // 
            resources.ApplyResources(this.txtNom, "txtNom");
            this.txtNom.Name = "txtNom";
            // 
            // panTypePuisard
            // 
            this.panTypePuisard.Controls.Add(this.rdbCirculaire);
            this.panTypePuisard.Controls.Add(this.rdbRectangulaire);
            resources.ApplyResources(this.panTypePuisard, "panTypePuisard");
            this.panTypePuisard.Name = "panTypePuisard";
            // 
            // rdbCirculaire
            // 
            resources.ApplyResources(this.rdbCirculaire, "rdbCirculaire");
            this.rdbCirculaire.Name = "rdbCirculaire";
            this.rdbCirculaire.UseVisualStyleBackColor = true;
            this.rdbCirculaire.CheckedChanged += new System.EventHandler(this.rdbCirculaire_CheckedChanged);
            // 
            // rdbRectangulaire
            // 
            resources.ApplyResources(this.rdbRectangulaire, "rdbRectangulaire");
            this.rdbRectangulaire.Checked = true;
            this.rdbRectangulaire.Name = "rdbRectangulaire";
            this.rdbRectangulaire.TabStop = true;
            this.rdbRectangulaire.UseVisualStyleBackColor = true;
            this.rdbRectangulaire.CheckedChanged += new System.EventHandler(this.rdbRectangulaire_CheckedChanged);
            // 
            // lblTypeTremie
            // 
            resources.ApplyResources(this.lblTypeTremie, "lblTypeTremie");
            this.lblTypeTremie.Name = "lblTypeTremie";
            // 
            // frmModLocauxConfigPuisard
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModLocauxConfigPuisard";
            this.tlpControls.ResumeLayout(false);
            this.tlpControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).EndInit();
            this.panTypePuisard.ResumeLayout(false);
            this.panTypePuisard.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpControls;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblLongueur;
        private System.Windows.Forms.Label lblLargeur;
        private System.Windows.Forms.Label lblHauteur;
        private DevExpress.XtraEditors.SpinEdit speHauteur;
        private DevExpress.XtraEditors.SpinEdit speLargeur;
        private DevExpress.XtraEditors.SpinEdit speLongueur;
        private System.Windows.Forms.Label lblNom;
        private System.Windows.Forms.TextBox txtNom;
        private System.Windows.Forms.Panel panTypePuisard;
        private System.Windows.Forms.RadioButton rdbCirculaire;
        private System.Windows.Forms.RadioButton rdbRectangulaire;
        private System.Windows.Forms.Label lblTypeTremie;
    }
}
