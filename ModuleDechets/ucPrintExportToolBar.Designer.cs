namespace ModuleDechets
{ using System.ComponentModel;
    using System.Windows.Forms;
    public partial class ucPrintExportToolBar : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpBoutons;
        private PictureBox cmdOptions;
        private PictureBox cmdExportFile;
        private PictureBox cmdPrint;
        private PictureBox cmdCopyPaste;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary> 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPrintExportToolBar));
            tlpBoutons = new TableLayoutPanel();
            this.cmdOptions = new System.Windows.Forms.PictureBox();
            this.cmdExportFile = new System.Windows.Forms.PictureBox();
            this.cmdPrint = new System.Windows.Forms.PictureBox();
            this.cmdCopyPaste = new System.Windows.Forms.PictureBox();
            
            tlpBoutons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExportFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCopyPaste)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpBoutons
            // 
            tlpBoutons.ColumnCount = 4;
            tlpBoutons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpBoutons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpBoutons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            tlpBoutons.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));

            tlpBoutons.Controls.Add(this.cmdOptions, 0, 0);
            tlpBoutons.Controls.Add(this.cmdExportFile, 1, 0);
            tlpBoutons.Controls.Add(this.cmdPrint, 2, 0);
            tlpBoutons.Controls.Add(this.cmdCopyPaste, 3, 0);
            tlpBoutons.Dock = DockStyle.Fill;
            tlpBoutons.Location = new System.Drawing.Point(0, 0);
            tlpBoutons.Name = "tlpBoutons";
            tlpBoutons.RowCount = 1;
            tlpBoutons.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tlpBoutons.Size = new System.Drawing.Size(190, 50);
            tlpBoutons.TabIndex = 1;
            // 
            // cmdOptions
            // 
            this.cmdOptions.Anchor = AnchorStyles.None;
            this.cmdOptions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdOptions.Image = ((System.Drawing.Image)(resources.GetObject("cmdOptions.Image")));
            this.cmdOptions.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdOptions.Location = new System.Drawing.Point(5, 7);
            this.cmdOptions.Name = "cmdOptions";
            this.cmdOptions.Size = new System.Drawing.Size(36, 35);
            this.cmdOptions.TabIndex = 3;
            this.cmdOptions.TabStop = false;
            this.cmdOptions.Click += new System.EventHandler(this.cmdOptions_Click);
            // 
            // cmdExportFile
            // 
            this.cmdExportFile.Anchor = AnchorStyles.None;
            this.cmdExportFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdExportFile.Image = ((System.Drawing.Image)(resources.GetObject("cmdExportFile.Image")));
            this.cmdExportFile.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdExportFile.Location = new System.Drawing.Point(52, 7);
            this.cmdExportFile.Name = "cmdExportFile";
            this.cmdExportFile.Size = new System.Drawing.Size(36, 35);
            this.cmdExportFile.TabIndex = 1;
            this.cmdExportFile.TabStop = false;
            this.cmdExportFile.Click += new System.EventHandler(this.cmdExportFile_Click);
            // 
            // cmdPrint
            // 
            this.cmdPrint.Anchor = AnchorStyles.None;
            this.cmdPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("cmdPrint.Image")));
            this.cmdPrint.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdPrint.Location = new System.Drawing.Point(100, 7);
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.Size = new System.Drawing.Size(34, 35);
            this.cmdPrint.TabIndex = 0;
            this.cmdPrint.TabStop = false;
            this.cmdPrint.Click += new System.EventHandler(this.cmdPrint_Click);
            // 
            // cmdCopyPaste
            //
            this.cmdCopyPaste.Anchor = AnchorStyles.None;
            this.cmdCopyPaste.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmdCopyPaste.Image = ((System.Drawing.Image)(resources.GetObject("cmdCopyPaste.Image")));
            this.cmdCopyPaste.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCopyPaste.Location = new System.Drawing.Point(148, 7);
            this.cmdCopyPaste.Name = "cmdCopyPaste";
            this.cmdCopyPaste.Size = new System.Drawing.Size(34, 35);
            this.cmdCopyPaste.TabIndex = 2;
            this.cmdCopyPaste.TabStop = false;
            this.cmdCopyPaste.Click += new System.EventHandler(this.cmdCopyPaste_Click);
            // 
            // ucPrintExportToolBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(tlpBoutons);
            this.Name = "ucPrintExportToolBar";
            this.Size = new System.Drawing.Size(190, 50);
            tlpBoutons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdExportFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCopyPaste)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
