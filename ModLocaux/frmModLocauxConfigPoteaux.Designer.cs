namespace ModLocaux {
    partial class frmModLocauxConfigPoteaux {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModLocauxConfigPoteaux));
            this.tlpControls = new System.Windows.Forms.TableLayoutPanel();
            this.speLongueur = new DevExpress.XtraEditors.SpinEdit();
            this.speHauteur = new DevExpress.XtraEditors.SpinEdit();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblLongueur = new System.Windows.Forms.Label();
            this.lblLargeur = new System.Windows.Forms.Label();
            this.lblHauteur = new System.Windows.Forms.Label();
            this.speLargeur = new DevExpress.XtraEditors.SpinEdit();
            this.tlpControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpControls
            // 
            resources.ApplyResources(this.tlpControls, "tlpControls");
            this.tlpControls.Controls.Add(this.speLongueur, 1, 0);
            this.tlpControls.Controls.Add(this.speHauteur, 1, 2);
            this.tlpControls.Controls.Add(this.cmdOK, 1, 3);
            this.tlpControls.Controls.Add(this.lblLongueur, 0, 0);
            this.tlpControls.Controls.Add(this.lblLargeur, 0, 1);
            this.tlpControls.Controls.Add(this.lblHauteur, 0, 2);
            this.tlpControls.Controls.Add(this.speLargeur, 1, 1);
            this.tlpControls.Name = "tlpControls";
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
            99999,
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
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Arrow;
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
            99999,
            0,
            0,
            131072});
            // 
            // frmModLocauxConfigPoteaux
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModLocauxConfigPoteaux";
            this.tlpControls.ResumeLayout(false);
            this.tlpControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).EndInit();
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
    }
}
