namespace ModLocaux
{
    partial class frmModLocauxConfigMurInterieur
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModLocauxConfigMurInterieur));
            this.tlpControls = new System.Windows.Forms.TableLayoutPanel();
            this.lblLongueur = new System.Windows.Forms.Label();
            this.lblHauteur = new System.Windows.Forms.Label();
            this.lblEpaisseur = new System.Windows.Forms.Label();
            this.speLongueur = new DevExpress.XtraEditors.SpinEdit();
            this.speEpaisseur = new DevExpress.XtraEditors.SpinEdit();
            this.cmdOK = new System.Windows.Forms.Button();
            this.speHauteur = new DevExpress.XtraEditors.SpinEdit();
            this.tlpControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speEpaisseur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpControls
            // 
            resources.ApplyResources(this.tlpControls, "tlpControls");
            this.tlpControls.Controls.Add(this.speLongueur, 1, 0);
            this.tlpControls.Controls.Add(this.speEpaisseur, 1, 2);
            this.tlpControls.Controls.Add(this.cmdOK, 1, 3);
            this.tlpControls.Controls.Add(this.lblLongueur, 0, 0);
            this.tlpControls.Controls.Add(this.lblHauteur, 0, 1);
            this.tlpControls.Controls.Add(this.lblEpaisseur, 0, 2);
            this.tlpControls.Controls.Add(this.speHauteur, 1, 1);
            this.tlpControls.Name = "tlpControls";
            // 
            // lblLongueur
            // 
            resources.ApplyResources(this.lblLongueur, "lblLongueur");
            this.lblLongueur.Name = "lblLongueur";
            // 
            // lblHauteur
            // 
            resources.ApplyResources(this.lblHauteur, "lblHauteur");
            this.lblHauteur.Name = "lblHauteur";
            // 
            // lblEpaisseur
            // 
            resources.ApplyResources(this.lblEpaisseur, "lblEpaisseur");
            this.lblEpaisseur.Name = "lblEpaisseur";
            // 
            // speLongueur
            // 
            resources.ApplyResources(this.speLongueur, "speLongueur");
            this.speLongueur.Name = "speLongueur";
            this.speLongueur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speLongueur.Properties.Buttons"))))});
            this.speLongueur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.MaskSettings.Set("mask", "##.##");
            this.speLongueur.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // speEpaisseur
            // 
            resources.ApplyResources(this.speEpaisseur, "speEpaisseur");
            this.speEpaisseur.Name = "speEpaisseur";
            this.speEpaisseur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speProfondeur.Properties.Buttons"))))});
            this.speEpaisseur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speEpaisseur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speEpaisseur.Properties.MaskSettings.Set("mask", "##.##");
            this.speEpaisseur.Properties.MaxValue = new decimal(new int[] {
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
            // speHauteur
            // 
            resources.ApplyResources(this.speHauteur, "speHauteur");
            this.speHauteur.Name = "speHauteur";
            this.speHauteur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speLargeur.Properties.Buttons"))))});
            this.speHauteur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHauteur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speHauteur.Properties.MaskSettings.Set("mask", "##.##");
            this.speHauteur.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // frmModLocauxConfigMurInterieur
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModLocauxConfigMurInterieur";
            this.tlpControls.ResumeLayout(false);
            this.tlpControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speEpaisseur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speHauteur.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpControls;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblLongueur;
        private System.Windows.Forms.Label lblHauteur;
        private System.Windows.Forms.Label lblEpaisseur;
        private DevExpress.XtraEditors.SpinEdit speEpaisseur;
        private DevExpress.XtraEditors.SpinEdit speHauteur;
        private DevExpress.XtraEditors.SpinEdit speLongueur;
    }
}
