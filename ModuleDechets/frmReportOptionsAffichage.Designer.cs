using DevExpress.XtraEditors;
using System.Windows.Forms;
namespace ModuleDechets
{
    partial class frmReportOptionsAffichage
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportOptionsAffichage));
			this.chkHide = new CheckButton();
			this.chkLeft = new CheckButton();
			this.chkLeftOutside = new CheckButton();
			this.chkRight = new CheckButton();
			this.chkRightOutside = new CheckButton();
			this.chkCenter = new CheckButton();
			this.tlpControles = new TableLayoutPanel();
			this.tlpControles.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkHide
			// 
			resources.ApplyResources(this.chkHide, "chkHide");
			this.chkHide.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("chkHide.ImageOptions.Image");
			this.chkHide.Name = "chkHide";
			this.chkHide.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.chkHide.CheckedChanged += new System.EventHandler(this.chkHide_CheckedChanged);
			// 
			// chkLeft
			// 
			resources.ApplyResources(this.chkLeft, "chkLeft");
			this.chkLeft.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("chkLeft.ImageOptions.Image");
			this.chkLeft.Name = "chkLeft";
			this.chkLeft.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.chkLeft.CheckedChanged += new System.EventHandler(this.chkLeft_CheckedChanged);
			// 
			// chkLeftOutside
			// 
			resources.ApplyResources(this.chkLeftOutside, "chkLeftOutside");
			this.chkLeftOutside.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("chkLeftOutside.ImageOptions.Image");
			this.chkLeftOutside.Name = "chkLeftOutside";
			this.chkLeftOutside.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.chkLeftOutside.CheckedChanged += new System.EventHandler(this.chkLeftOutside_CheckedChanged);
			// 
			// chkRight
			// 
			resources.ApplyResources(this.chkRight, "chkRight");
			this.chkRight.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("chkRight.ImageOptions.Image");
			this.chkRight.Name = "chkRight";
			this.chkRight.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.chkRight.CheckedChanged += new System.EventHandler(this.chkRight_CheckedChanged);
			// 
			// chkRightOutside
			// 
			resources.ApplyResources(this.chkRightOutside, "chkRightOutside");
			this.chkRightOutside.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("chkRightOutside.ImageOptions.Image");
			this.chkRightOutside.Name = "chkRightOutside";
			this.chkRightOutside.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.chkRightOutside.CheckedChanged += new System.EventHandler(this.chkRightOutside_CheckedChanged);
			// 
			// chkCenter
			// 
			resources.ApplyResources(this.chkCenter, "chkCenter");
			this.chkCenter.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("chkCenter.ImageOptions.Image");
			this.chkCenter.Name = "chkCenter";
			this.chkCenter.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
			this.chkCenter.CheckedChanged += new System.EventHandler(this.chkCenter_CheckedChanged);
			// 
			// tlpControles
			// 
			resources.ApplyResources(this.tlpControles, "tlpControles");
			this.tlpControles.Controls.Add(this.chkHide, 2, 0);
			this.tlpControles.Controls.Add(this.chkRightOutside, 4, 1);
			this.tlpControles.Controls.Add(this.chkCenter, 2, 1);
			this.tlpControles.Controls.Add(this.chkRight, 3, 1);
			this.tlpControles.Controls.Add(this.chkLeftOutside, 0, 1);
			this.tlpControles.Controls.Add(this.chkLeft, 1, 1);
			this.tlpControles.Name = "tlpControles";
			// 
			// frmReportOptionsAffichage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpControles);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmReportOptionsAffichage";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Shown += new System.EventHandler(this.frmReportOptionsAffichage_Shown);
			this.tlpControles.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion

        private DevExpress.XtraEditors.CheckButton chkHide;
        private DevExpress.XtraEditors.CheckButton chkLeft;
        private DevExpress.XtraEditors.CheckButton chkLeftOutside;
        private DevExpress.XtraEditors.CheckButton chkRight;
        private DevExpress.XtraEditors.CheckButton chkRightOutside;
        private DevExpress.XtraEditors.CheckButton chkCenter;
        private System.Windows.Forms.TableLayoutPanel tlpControles;
    }
}
