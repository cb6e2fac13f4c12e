/*
 * Edits a CaniveauBase's name, length, width and depth in a fixed dialog. The constructor tags the
 * four inputs as mandatory and fills them from the object only when the action code is 2. It
 * disables every input and OK when opened read-only. OK validates and, only if all pass, writes
 * the values back into the caller's object and closes with DialogResult.OK.
 */
using System;
using Communs;
using IHM_Communs;
using System.Windows.Forms;

namespace ModLocaux
{
    public partial class frmModLocauxConfigCaniveau : Form
    {
        /// <summary>
        /// The caller's own reference: OK mutates it in place, so the caller reads the results from
        /// it.
        /// </summary>
        private CaniveauBase vc_Caniveau;
        private bool vc_LectureSeule;

        public frmModLocauxConfigCaniveau(CaniveauBase va_I_Caniveau, int va_I_TypeAction, bool va_I_LectureSeule = false)
        {
            InitializeComponent();
            vc_LectureSeule = va_I_LectureSeule;
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            DefinirControleObligatoire();
            OutilsIHM.AfficheControles(Controls);
            OutilsIHM.AfficheControles(tlpControls.Controls);

            vc_Caniveau = va_I_Caniveau;
            if (va_I_TypeAction == 2)
            {
                try
                {
                    // A NaN or infinite float cannot convert to decimal and throws
                    // OverflowException, which is reported and then rethrown, so the constructor
                    // fails.
                    speLongueur.Value = (decimal)vc_Caniveau.Longueur;
                    speLargeur.Value = (decimal)vc_Caniveau.Largeur;
                    speProfondeur.Value = (decimal)vc_Caniveau.Profondeur;
                    txtNom.Text = vc_Caniveau.Nom;
                }
                catch (Exception ex)
                {
                    OutilsIHM.TraiteException(ex, "", true);
                    throw;
                }
            }
            // ANDing keeps an already disabled control disabled, while read-only forces false.
            cmdOK.Enabled = cmdOK.Enabled && !vc_LectureSeule;
            txtNom.Enabled = txtNom.Enabled && !vc_LectureSeule;
            speLongueur.Enabled = speLongueur.Enabled && !vc_LectureSeule;
            speLargeur.Enabled = speLargeur.Enabled && !vc_LectureSeule;
            speProfondeur.Enabled = speProfondeur.Enabled && !vc_LectureSeule;
        }

        private void DefinirControleObligatoire()
        {
            // Each tag takes the label's text as it is now, so this must run after
            // InitialiseEcranCustom.
            speLongueur.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblLongueur.Text);
            speLargeur.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblLargeur.Text);
            speProfondeur.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblProfondeur.Text);
            txtNom.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblNom.Text);
        }

        private bool VerifieControleObligatoire()
        {
            // Each check runs only if the previous one passed, so validation stops at the first
            // failure in the order name, length, width, depth.
            var va_W_Valide = OutilsIHM.VerifieControleObligatoires(txtNom);
            if (va_W_Valide)
            {
                va_W_Valide = OutilsIHM.VerifieControleObligatoires(speLongueur);
            }

            if (va_W_Valide)
            {
                va_W_Valide = OutilsIHM.VerifieControleObligatoires(speLargeur);
            }

            if (va_W_Valide)
            {
                va_W_Valide = OutilsIHM.VerifieControleObligatoires(speProfondeur);
            }

            return va_W_Valide;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // ReSharper disable once InvertIf
            if (VerifieControleObligatoire())
            {
                // If validation failed, nothing is written and the dialog stays open.
                vc_Caniveau.Longueur = (float)speLongueur.Value;
                vc_Caniveau.Largeur = (float)speLargeur.Value;
                vc_Caniveau.Profondeur = (float)speProfondeur.Value;
                vc_Caniveau.Nom = txtNom.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
