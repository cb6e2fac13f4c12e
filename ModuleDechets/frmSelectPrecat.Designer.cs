namespace ModuleDechets
{
    partial class frmSelectPrecat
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
            this.rbAuto = new System.Windows.Forms.RadioButton();
            this.rbManuelle = new System.Windows.Forms.RadioButton();
            this.lookUpPrecat = new DevExpress.XtraEditors.LookUpEdit();
            this.cmdOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPrecat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rbAuto
            // 
            this.rbAuto.AutoSize = true;
            this.rbAuto.Location = new System.Drawing.Point(15, 15);
            this.rbAuto.Name = "rbAuto";
            this.rbAuto.Size = new System.Drawing.Size(260, 17);
            this.rbAuto.TabIndex = 0;
            this.rbAuto.Text = "Pré-catégorisation automatique (spectre, IRAS)";
            this.rbAuto.UseVisualStyleBackColor = true;
            this.rbAuto.CheckedChanged += new System.EventHandler(this.rbAuto_CheckedChanged);
            // 
            // rbManuelle
            // 
            this.rbManuelle.AutoSize = true;
            this.rbManuelle.Location = new System.Drawing.Point(15, 45);
            this.rbManuelle.Name = "rbManuelle";
            this.rbManuelle.Size = new System.Drawing.Size(150, 17);
            this.rbManuelle.TabIndex = 1;
            this.rbManuelle.Text = "Catégorie choisie :";
            this.rbManuelle.UseVisualStyleBackColor = true;
            this.rbManuelle.CheckedChanged += new System.EventHandler(this.rbAuto_CheckedChanged);
            // 
            // lookUpPrecat
            // 
            this.lookUpPrecat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lookUpPrecat.Enabled = false;
            this.lookUpPrecat.Location = new System.Drawing.Point(180, 43);
            this.lookUpPrecat.Name = "lookUpPrecat";
            this.lookUpPrecat.Properties.NullText = "";
            this.lookUpPrecat.Size = new System.Drawing.Size(242, 20);
            this.lookUpPrecat.TabIndex = 2;
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(347, 80);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 26);
            this.cmdOK.TabIndex = 3;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // frmSelectPrecat
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 118);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lookUpPrecat);
            this.Controls.Add(this.rbManuelle);
            this.Controls.Add(this.rbAuto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectPrecat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pré-catégorisation";
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPrecat.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton rbAuto;
        private System.Windows.Forms.RadioButton rbManuelle;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrecat;
        private System.Windows.Forms.Button cmdOK;
    }
}
