/*
 * Edits a MurInterieur's length, height and thickness. The constructor tags all three spin editors
 * as mandatory and loads the wall's values into them only when the action code is 2. It then
 * disables the editors and OK in read-only mode. OK checks the editors and, if they pass, stores
 * the values into the same wall object and closes with DialogResult.OK.
 */
using System;
using Communs;
using IHM_Communs;
using System.Windows.Forms;

namespace ModLocaux
{
    public partial class frmModLocauxConfigMurInterieur : Form
    {
        /// <summary>
        /// Set from the constructor argument and written to in place by OK.
        /// </summary>
        private MurInterieur vc_MurInterieur;

        private bool vc_LectureSeule;

        public frmModLocauxConfigMurInterieur(MurInterieur va_I_Mur, int va_I_TypeAction, bool va_I_LectureSeule = false)
        {
            InitializeComponent();
            vc_LectureSeule = va_I_LectureSeule;
            clsXMLTradEcran.InitialiseEcranCustom(this, "");

            DefinirControleObligatoire();

            OutilsIHM.AfficheControles(Controls);
            OutilsIHM.AfficheControles(tlpControls.Controls);      //nécessaire

            vc_MurInterieur = va_I_Mur;
            if (va_I_TypeAction == 2)
            {
                try
                {
                    // The float-to-decimal cast throws for NaN or infinity. The error is reported
                    // and rethrown.
                    speLongueur.Value = (decimal)vc_MurInterieur.Longueur;
                    speEpaisseur.Value = (decimal)vc_MurInterieur.Epaisseur;
                    speHauteur.Value = (decimal)vc_MurInterieur.Hauteur;
                }
                catch (Exception ex)
                {
                    OutilsIHM.TraiteException(ex, "", true);
                    throw;
                }
            }
            // Any read-only opening leaves the values visible but prevents both editing and
            // saving.
            cmdOK.Enabled = cmdOK.Enabled && !vc_LectureSeule;
            speLongueur.Enabled = speLongueur.Enabled && !vc_LectureSeule;
            speHauteur.Enabled = speHauteur.Enabled && !vc_LectureSeule;
            speEpaisseur.Enabled = speEpaisseur.Enabled && !vc_LectureSeule;
        }

        private void DefinirControleObligatoire()
        {
            // The label text is captured now, after translation has been applied above.
            speLongueur.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblLongueur.Text);
            speHauteur.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblHauteur.Text);
            speEpaisseur.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblEpaisseur.Text);
        }

        private bool VerifieControleObligatoire()
        {
            // The checks are chained, so only the first failing editor, in the order length,
            // height, thickness, is reported.
            var va_W_Valide = OutilsIHM.VerifieControleObligatoires(speLongueur);
            if (va_W_Valide)
            {
                va_W_Valide = OutilsIHM.VerifieControleObligatoires(speHauteur);
            }
            if (va_W_Valide)
            {
                va_W_Valide = OutilsIHM.VerifieControleObligatoires(speEpaisseur);
            }
            return va_W_Valide;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (VerifieControleObligatoire())
            {
                // Decimal to float may round slightly. For example, 0.1 becomes the nearest float.
                vc_MurInterieur.Longueur = (float)speLongueur.Value;
                vc_MurInterieur.Hauteur = (float)speHauteur.Value;
                vc_MurInterieur.Epaisseur = (float)speEpaisseur.Value;

                // Set only on success, so a failed check leaves the form open with no change to
                // the wall.
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
