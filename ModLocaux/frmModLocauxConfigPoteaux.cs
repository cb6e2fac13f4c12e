/*
 * Dialog that edits the three dimensions of a PoteauBase. When va_I_TypeAction is 2, the
 * constructor loads Longueur, Largeur and Hauteur into spin editors. It then tags each editor as
 * mandatory and disables input in read-only mode. OK checks the editors in order and, only if all
 * pass, writes the values back and closes with DialogResult.OK. The designer caps length and width
 * at 999.99 and height at 99.99 (unscaled 99999 or 9999 with scale 2).
 */
using static Communs.Global;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using IHM_Communs;

namespace ModLocaux
{
    public partial class frmModLocauxConfigPoteaux : Form
    {
        #region Variables privées

        private PoteauBase vc_Poteau;
        private bool vc_LectureSeule;

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur de l'écran de création ou de modification d'un poteau
        /// </summary>
        /// <param name="va_I_Poteau"></param>
        /// <param name="va_I_TypeAction"></param>
        public  frmModLocauxConfigPoteaux(PoteauBase va_I_Poteau, int va_I_TypeAction, bool va_I_LectureSeule = false)
        {
            InitializeComponent();

            vc_LectureSeule = va_I_LectureSeule;

        
            // Runs before DefinirControleObligatoire, so the tags capture the label texts as they
            // stand after this call.
            clsXMLTradEcran.InitialiseEcranCustom(this);

            DefinirControleObligatoire();
            OutilsIHM.AfficheControles(Controls);
            OutilsIHM.AfficheControles(tlpControls.Controls);

            vc_Poteau = va_I_Poteau;

            // Only the value 2 loads existing dimensions; any other value leaves the designer
            // defaults in the editors.
            if (va_I_TypeAction == 2)
            {
                try
                {

                    speLongueur.Value = (decimal)vc_Poteau.Longueur;
                    speLargeur.Value = (decimal)vc_Poteau.Largeur;
                    speHauteur.Value = (decimal)vc_Poteau.Hauteur;
                    

                }
                catch (Exception ex)
                {
                    // The exception is reported and then rethrown, so construction fails and the
                    // caller gets no form.
                    OutilsIHM.TraiteException(ex);
                    throw;
                }
            }

            // Each control keeps its current state and is only additionally disabled when
            // read-only; nothing disabled by earlier steps is re-enabled.
            cmdOK.Enabled = cmdOK.Enabled && !vc_LectureSeule;
            speLongueur.Enabled = speLongueur.Enabled && !vc_LectureSeule;
            speHauteur.Enabled = speHauteur.Enabled && !vc_LectureSeule;
            speLargeur.Enabled = speLargeur.Enabled && !vc_LectureSeule;
        }
        #endregion

        /// <summary>
        /// Définit les contrôles qui seront obligatoires
        /// </summary>
        private void DefinirControleObligatoire()
        {
            speLongueur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblLongueur.Text);
            speLargeur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblLargeur.Text);
            speHauteur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblHauteur.Text);

        }

        /// <summary>
        /// Vérifie la saisie des contrôles obligatoires
        /// </summary>
        private bool VerifieControleObligatoire()
        {
            // Stops at the first failing editor, so later editors are not checked once one fails.
            bool vl_b_Ok = OutilsIHM.VerifieControleObligatoires(speLongueur);
            if (vl_b_Ok)
            {
                vl_b_Ok = OutilsIHM.VerifieControleObligatoires(speLargeur);
            }
            if (vl_b_Ok)
            {
                vl_b_Ok = OutilsIHM.VerifieControleObligatoires(speHauteur);
            }

            return vl_b_Ok;
        }


        /// <summary>
        /// Méthode appelée au clic sur le bouton Valider
        /// Met à jour le poteau avec les valeurs saisies
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOK_Click(object sender, EventArgs e)
        {

            if (VerifieControleObligatoire())
            {
                // Decimal values are narrowed to float; if validation fails nothing is written and
                // the dialog stays open.
                vc_Poteau.Longueur = (float)speLongueur.Value;
                vc_Poteau.Largeur = (float)speLargeur.Value;
                vc_Poteau.Hauteur = (float)speHauteur.Value;

                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
