/*
 * A modal dialog that edits the shape type and two dimensions of the TremieBase passed to the
 * constructor, and writes them back only when OK passes the mandatory-field check. Shape codes are
 * 0 (rectangular), 1 (circular) and 2 (triangular). When the action code is 2, the dialog loads
 * the object's values and locks the shape choice. Otherwise it starts as type 0. The radio
 * handlers route through GereTypeTremie, which relabels the two spin edits, hides the length field
 * for circles and rebuilds each field's mandatory tag. In read-only mode, the inputs and OK are
 * disabled.
 */
using System;
using System.Windows.Forms;
using Communs;
using IHM_Communs;

namespace ModLocaux
{
    /// <summary>
    /// Ecran de gestion trémies.
    /// </summary>
    public class frmModLocauxConfigTremies : System.Windows.Forms.Form
    {
        /// <summary>
        /// Trémie à gérer
        /// </summary>
        TremieBase vc_Tremie;

        /// <summary>
        /// Type de trémie
        /// </summary>
        int vc_TypeTremie;

        /// <summary>
        /// Lecture seule ?
        /// </summary>
        bool vc_LectureSeule;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tlpControls;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label lblTypeTremie;
        private System.Windows.Forms.Label lblLargeur;
        private System.Windows.Forms.Label lblLongueur;
        private System.Windows.Forms.Panel panTypeTremie;
        private System.Windows.Forms.RadioButton rdbCirculaire;
        private System.Windows.Forms.RadioButton rdbRectangulaire;
        private System.Windows.Forms.RadioButton rdbTriangulaire;
        /// <summary>
        /// speLongueur carries the length or height and is hidden for circles. speLargeur carries
        /// the width, diameter or base, depending on the selected shape.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit speLongueur;
        private DevExpress.XtraEditors.SpinEdit speLargeur;

        /// <summary>
        /// Constructeur de la classe frmModLocauxConfigTremies.
        /// </summary>
        /// <param name="va_I_Tremie">Trémie à gérer</param>
        /// <param name="va_I_TypeAction">Type action (Création, modification...)</param>
        /// <param name="va_I_LectureSeule">Mode lecture seule ?</param>
        public frmModLocauxConfigTremies(TremieBase va_I_Tremie, int va_I_TypeAction, bool va_I_LectureSeule=false)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // This is stored before anything else, so the final enabling step can read it.
            vc_LectureSeule = va_I_LectureSeule;

            // Affichage de l'IHM
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this, "");

            // Champs obligatoires
            DefinirControleObligatoire();

            OutilsIHM.AfficheControles(Controls);
            OutilsIHM.AfficheControles(this.tlpControls.Controls);
            OutilsIHM.AfficheControles(panTypeTremie.Controls);

 
            // En création ou modification
            vc_Tremie = va_I_Tremie;

            // The value 2 selects loading from the existing object. Any other value leaves the
            // designer values and forces type 0.
            if (va_I_TypeAction == 2) 
            {
                try
                {
                    speLongueur.Value = (decimal)vc_Tremie.Longueur;
                    speLargeur.Value = (decimal)vc_Tremie.Largeur;
                    // This is assigned directly because checking a radio that is already checked
                    // raises no CheckedChanged event, so GereTypeTremie would not set the type.
                    vc_TypeTremie = vc_Tremie.TypeTremie;

                    // Checking a different radio fires its handler, which runs GereTypeTremie. For
                    // type 1, that handler zeroes speLongueur after it was loaded above.
                    switch (vc_Tremie.TypeTremie)
                    {
                        case 0: rdbRectangulaire.Checked = true; break;
                        case 1: rdbCirculaire.Checked = true; break;
                        case 2: rdbTriangulaire.Checked = true; break;
                    }

                    // The shape of an existing object cannot be changed here.
                    panTypeTremie.Enabled = false;
                    
                }
                catch (System.Exception ex) 
                {
                    OutilsIHM.TraiteException(ex, "", true);
                    // The error is reported and then rethrown, so the constructor fails and no
                    // dialog is returned.
                    throw;
                }
                
            }
            else 
            {
                vc_TypeTremie = 0;
                rdbRectangulaire.Checked = true;
            }

            // Each control is ANDed with its current state, so a control that was already disabled
            // (such as the radios inside the disabled panel) stays disabled whatever the mode.
            cmdOK.Enabled = cmdOK.Enabled && !vc_LectureSeule;
            speLongueur.Enabled = speLongueur.Enabled && !vc_LectureSeule;
            speLargeur.Enabled = speLargeur.Enabled && !vc_LectureSeule;
            rdbCirculaire.Enabled = rdbCirculaire.Enabled && !vc_LectureSeule;
            rdbRectangulaire.Enabled = rdbRectangulaire.Enabled && !vc_LectureSeule;
            rdbTriangulaire.Enabled = rdbTriangulaire.Enabled && !vc_LectureSeule;
        }

        /// <summary>
        /// Définit les champs obligatoires
        /// </summary>
        private void DefinirControleObligatoire()
        {
            // The tags capture the label text current at this point, which follows the screen
            // initialisation call.
            speLongueur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblLongueur.Text);
            speLargeur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblLargeur.Text);
        }

        /// <summary>
        /// Vérifie la remplissage des champs obligatoires
        /// </summary>
        private bool VerifieControleObligatoire()
        {
            // The width is checked only if the length passes, so at most one missing field is
            // reported per click.
            bool ret = IHM_Communs.OutilsIHM.VerifieControleObligatoires(speLongueur);
            if (ret)
            {
                ret = IHM_Communs.OutilsIHM.VerifieControleObligatoires(speLargeur);
            }
            return ret;
        }

        /// <summary>
        /// Trémie rectangulaire sélectionnée
        /// </summary>
        private void rdbRectangulaire_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbRectangulaire.Checked) 
                GereTypeTremie(0);
        }

        /// <summary>
        /// Trémie circulaire sélectionnée
        /// </summary>
        private void rdbCirculaire_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbCirculaire.Checked) 
                GereTypeTremie(1);
        }

        /// <summary>
        /// Trémie triangulaire sélectionnée
        /// </summary>
        private void rdbTriangulaire_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbTriangulaire.Checked) 
                GereTypeTremie(2);
        }

        /// <summary>
        /// Gestion du type de trémie
        /// </summary>
        /// <param name="va_I_TypeTremie">0=Rectangulaire, 1=Circulaire, 2=Triangulaire</param>
        private void GereTypeTremie(int va_I_TypeTremie)
        {
            // The tags are rebuilt in every branch because they embed the label text, which
            // changes here. Unknown codes leave the labels and tags untouched.
            vc_TypeTremie = va_I_TypeTremie;
            if (va_I_TypeTremie == 0) 
            {
                lblLargeur.Text = "Largeur (m) :";
                lblLongueur.Text = "Hauteur (m) :";
                lblLongueur.Visible = true;
                speLongueur.Visible = true;
                speLongueur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblLongueur.Text);
                speLargeur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblLargeur.Text);
            }
            else if (va_I_TypeTremie == 1) 
            {
                lblLargeur.Text = "Diamètre (m) :";
                lblLongueur.Visible = false;
                speLongueur.Visible = false;
                // A circle has no separate length. The field is zeroed and marked JAMAIS, and on
                // save the width is copied into Longueur instead.
                speLongueur.Value = 0;
                speLongueur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.JAMAIS, this.lblLongueur.Text);
                speLargeur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblLargeur.Text);
            }
            else if (va_I_TypeTremie == 2) 
            {
                lblLargeur.Text = "Base (m) :";
                lblLongueur.Text = "Hauteur (m) :";
                lblLongueur.Visible = true;
                speLongueur.Visible = true;
                speLongueur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblLongueur.Text);
                speLargeur.Tag = new Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, this.lblLargeur.Text);
            }
        }

        /// <summary>
        /// Clic sur le bouton OK : validation des modifs
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (VerifieControleObligatoire())
            {
                vc_Tremie.TypeTremie = vc_TypeTremie;
                // For a circle, both Longueur and Largeur receive the diameter. For example,
                // entering 1.5 gives Longueur 1.5 and Largeur 1.5. For the other shapes, each
                // field maps to its own property, converted from decimal to float.
                if (vc_TypeTremie == 1)
                    vc_Tremie.Longueur = (float)speLargeur.Value;
                else 
                    vc_Tremie.Longueur = (float)speLongueur.Value;
                vc_Tremie.Largeur = (float)speLargeur.Value;
                // Setting DialogResult to OK lets the caller tell a validated save from a plain
                // close. A failed check leaves the dialog open and the object unchanged.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Libération des ressources
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only on an explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This builds a two-column table with the labels in column 0 and the inputs in column 1,
        /// and places the three radios in a panel. The rectangular radio is checked before its
        /// CheckedChanged handler is attached, so no handler runs during construction. Both spin
        /// edits get a maximum encoded as the decimal 9999 with scale 2, which is 99.99.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModLocauxConfigTremies));
            this.tlpControls = new System.Windows.Forms.TableLayoutPanel();
            this.cmdOK = new System.Windows.Forms.Button();
            this.lblTypeTremie = new System.Windows.Forms.Label();
            this.lblLargeur = new System.Windows.Forms.Label();
            this.lblLongueur = new System.Windows.Forms.Label();
            this.rdbTriangulaire = new System.Windows.Forms.RadioButton();
            this.rdbRectangulaire = new System.Windows.Forms.RadioButton();
            this.panTypeTremie = new System.Windows.Forms.Panel();
            this.rdbCirculaire = new System.Windows.Forms.RadioButton();
            this.speLargeur = new DevExpress.XtraEditors.SpinEdit();
            this.speLongueur = new DevExpress.XtraEditors.SpinEdit();
            this.tlpControls.SuspendLayout();
            this.panTypeTremie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tlpControls
            // 
            resources.ApplyResources(this.tlpControls, "tlpControls");
            this.tlpControls.Controls.Add(this.speLongueur, 1, 2);
            this.tlpControls.Controls.Add(this.cmdOK, 1, 3);
            this.tlpControls.Controls.Add(this.lblTypeTremie, 0, 0);
            this.tlpControls.Controls.Add(this.lblLargeur, 0, 1);
            this.tlpControls.Controls.Add(this.lblLongueur, 0, 2);
            this.tlpControls.Controls.Add(this.panTypeTremie, 1, 0);
            this.tlpControls.Controls.Add(this.speLargeur, 1, 1);
            this.tlpControls.Name = "tlpControls";
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // lblTypeTremie
            // 
            resources.ApplyResources(this.lblTypeTremie, "lblTypeTremie");
            this.lblTypeTremie.Name = "lblTypeTremie";
            // 
            // lblLargeur
            // 
            resources.ApplyResources(this.lblLargeur, "lblLargeur");
            this.lblLargeur.Name = "lblLargeur";
            // 
            // lblLongueur
            // 
            resources.ApplyResources(this.lblLongueur, "lblLongueur");
            this.lblLongueur.Name = "lblLongueur";
            // 
            // rdbTriangulaire
            // 
            resources.ApplyResources(this.rdbTriangulaire, "rdbTriangulaire");
            this.rdbTriangulaire.Name = "rdbTriangulaire";
            this.rdbTriangulaire.UseVisualStyleBackColor = true;
            this.rdbTriangulaire.CheckedChanged += new System.EventHandler(this.rdbTriangulaire_CheckedChanged);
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
            // panTypeTremie
            // 
            this.panTypeTremie.Controls.Add(this.rdbCirculaire);
            this.panTypeTremie.Controls.Add(this.rdbRectangulaire);
            this.panTypeTremie.Controls.Add(this.rdbTriangulaire);
            resources.ApplyResources(this.panTypeTremie, "panTypeTremie");
            this.panTypeTremie.Name = "panTypeTremie";
            // 
            // rdbCirculaire
            // 
            resources.ApplyResources(this.rdbCirculaire, "rdbCirculaire");
            this.rdbCirculaire.Name = "rdbCirculaire";
            this.rdbCirculaire.UseVisualStyleBackColor = true;
            this.rdbCirculaire.CheckedChanged += new System.EventHandler(this.rdbCirculaire_CheckedChanged);
            // 
            // speLargeur
            // 
            resources.ApplyResources(this.speLargeur, "speLargeur");
            this.speLargeur.Name = "speLargeur";
            this.speLargeur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit1.Properties.Buttons1"))))});
            this.speLargeur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLargeur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLargeur.Properties.Mask.EditMask = resources.GetString("speLargeur.Properties.Mask.EditMask");
            this.speLargeur.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // speLongueur
            // 
            resources.ApplyResources(this.speLongueur, "speLongueur");
            this.speLongueur.Name = "speLongueur";
            this.speLongueur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit1.Properties.Buttons"))))});
            this.speLongueur.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speLongueur.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");
            this.speLongueur.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            131072});
            // 
            // frmModLocauxConfigTremies
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpControls);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModLocauxConfigTremies";
            this.tlpControls.ResumeLayout(false);
            this.tlpControls.PerformLayout();
            this.panTypeTremie.ResumeLayout(false);
            this.panTypeTremie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speLargeur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speLongueur.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
