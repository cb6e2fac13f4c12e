namespace ModLocaux
{
    partial class frmModLocauxConfigCaniveau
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModLocauxConfigCaniveau));
            this.tlpControls = new System.Windows.Forms.TableLayoutPanel();
            this.speLongueur = new DevExpress.XtraEditors.SpinEdit();
            this.speProfondeur = new DevExpress.XtraEditors.SpinEdit();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblLongueur = new System.Windows.Forms.Label();
            this.lblLargeur = new System.Windows.Forms.Label();
            this.lblProfondeur = new System.Windows.Forms.Label();
            this.speLargeur = new DevExpress.XtraEditors.SpinEdit();
            this.lblNom = new System.Windows.Forms.Label();
            this.txtNom = new System.Windows.Forms.TextBox();
            this.tlpControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speProfondeur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpControls
            // 
            resources.ApplyResources(this.tlpControls, "tlpControls");
            this.tlpControls.Controls.Add(this.txtNom, 1, 0);
            this.tlpControls.Controls.Add(this.lblNom, 0, 0);
            this.tlpControls.Controls.Add(this.speLongueur, 1, 1);
            this.tlpControls.Controls.Add(this.speProfondeur, 1, 3);
            this.tlpControls.Controls.Add(this.cmdOK, 1, 4);
            this.tlpControls.Controls.Add(this.lblLongueur, 0, 1);
            this.tlpControls.Controls.Add(this.lblLargeur, 0, 2);
            this.tlpControls.Controls.Add(this.lblProfondeur, 0, 3);
            this.tlpControls.Controls.Add(this.speLargeur, 1, 2);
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
            9999,
            0,
            0,
            131072});
            // 
            // speProfondeur
            // 
            resources.ApplyResources(this.speProfondeur, "speProfondeur");
            this.speProfondeur.Name = "speProfondeur";
            this.speProfondeur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speProfondeur.Properties.Buttons"))))});
            this.speProfondeur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speProfondeur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speProfondeur.Properties.Mask.EditMask = resources.GetString("speProfondeur.Properties.Mask.EditMask");
            this.speProfondeur.Properties.MaxValue = new decimal(new int[] {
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
            // lblProfondeur
            // 
            resources.ApplyResources(this.lblProfondeur, "lblProfondeur");
            this.lblProfondeur.Name = "lblProfondeur";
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
            // lblNom
            // 
            resources.ApplyResources(this.lblNom, "lblNom");
            this.lblNom.Name = "lblNom";
            // 
            // txtNom
            // 
            resources.ApplyResources(this.txtNom, "txtNom");
            this.txtNom.Name = "txtNom";
            // 
            // frmModLocauxConfigCaniveau
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModLocauxConfigCaniveau";
            this.tlpControls.ResumeLayout(false);
            this.tlpControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speProfondeur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tlpControls;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblLongueur;
        private System.Windows.Forms.Label lblLargeur;
        private System.Windows.Forms.Label lblProfondeur;
        private DevExpress.XtraEditors.SpinEdit speProfondeur;
        private DevExpress.XtraEditors.SpinEdit speLargeur;
        private DevExpress.XtraEditors.SpinEdit speLongueur;
        private System.Windows.Forms.TextBox txtNom;
        private System.Windows.Forms.Label lblNom;
    }
}
