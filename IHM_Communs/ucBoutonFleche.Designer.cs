namespace IHM_Communs
{
    partial class ucBoutonFleche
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
            this.SuspendLayout();
            this.SizeChanged += new System.EventHandler(this.ucTestBouton_SizeChanged);
            this.ResumeLayout(false);
        }
    }
}
