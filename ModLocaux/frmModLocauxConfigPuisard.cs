/*
 * Dialog that edits a PuisardBase: a name, a shape (0 rectangular, 1 circular, chosen by two radio
 * buttons) and three dimensions. When va_I_TypeAction is 2, the constructor loads the object,
 * selects the matching button and locks the shape; otherwise it starts rectangular. Radio changes
 * go through GereTypePuisard, which keeps vc_TypePuisard in step and, for circular, hides the
 * length editor and relabels width as diameter. OK validates the name and dimensions and writes
 * them back, using the width as length when circular.
 */
using static Communs.Global;
using DevExpress.XtraDiagram;
using System;
using System.Windows.Forms;
using IHM_Communs;

namespace ModLocaux {
    public partial class frmModLocauxConfigPuisard : Form {
        #region Variables privées

        private PuisardBase vc_Puisard;
        /// <summary>
        /// Shape value written to TypePuisard on OK; set from the loaded object or by
        /// GereTypePuisard.
        /// </summary>
        private int vc_TypePuisard;
        private bool vc_LectureSeule;

        #endregion

        #region Constructeur
        /// <summary>
        /// Constructeur de l'écran de création ou de modification d'un puisard
        /// </summary>
        /// <param name="va_I_Puisard"></param>
        /// <param name="va_I_TypeAction"></param>
        public frmModLocauxConfigPuisard(PuisardBase va_I_Puisard, int va_I_TypeAction, bool va_I_LectureSeule = false) {
            InitializeComponent();

            vc_LectureSeule = va_I_LectureSeule;


            clsXMLTradEcran.InitialiseEcranCustom(this);

            DefinirControleObligatoire();
            OutilsIHM.AfficheControles(Controls);
            OutilsIHM.AfficheControles(tlpControls.Controls);

            vc_Puisard = va_I_Puisard;


            if (va_I_TypeAction == 2) {
                try {

                    speLongueur.Value = (decimal)vc_Puisard.Longueur;
                    speLargeur.Value = (decimal)vc_Puisard.Largeur;
                    speHauteur.Value = (decimal)vc_Puisard.Hauteur;
                    txtNom.Text = vc_Puisard.Nom;
                    // Set directly because the rectangular button is already checked by the
                    // designer, so selecting it raises no CheckedChanged and GereTypePuisard would
                    // not run for type 0. Negative values become 0.
                    vc_TypePuisard = vc_Puisard.TypePuisard < 0 ? 0 : vc_Puisard.TypePuisard;
                    // Switches on the raw value: anything other than 0 or 1 matches no case and
                    // the designer's rectangular selection stays. Case 1 fires GereTypePuisard(1),
                    // which zeroes the length loaded just above.
                    switch (vc_Puisard.TypePuisard) {
                        case 0:
                            rdbRectangulaire.Checked = true;
                            break;
                        case 1:
                            rdbCirculaire.Checked = true;
                            break;
                    }
                    
                    // The shape cannot be changed when the form is filled from an existing object.
                    panTypePuisard.Enabled = false;
                }
                catch (Exception ex) {
                    OutilsIHM.TraiteException(ex);
                    throw;
                }
            }
            else{
                // Assigned directly since the rectangular button is already checked and setting it
                // again triggers no handler.
                vc_TypePuisard = 0;
                rdbRectangulaire.Checked = true;
            }

            cmdOK.Enabled = cmdOK.Enabled && !vc_LectureSeule;
            speLongueur.Enabled = speLongueur.Enabled && !vc_LectureSeule;
            speHauteur.Enabled = speHauteur.Enabled && !vc_LectureSeule;
            speLargeur.Enabled = speLargeur.Enabled && !vc_LectureSeule;
            txtNom.Enabled = txtNom.Enabled && !vc_LectureSeule;
            rdbCirculaire.Enabled = rdbCirculaire.Enabled && !vc_LectureSeule;
            rdbRectangulaire.Enabled = rdbRectangulaire.Enabled && !vc_LectureSeule;
        }
        #endregion

        /// <summary>
        /// Définit les contrôles qui seront obligatoires
        /// </summary>
        private void DefinirControleObligatoire() {
            speLongueur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblLongueur.Text);
            speLargeur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblLargeur.Text);
            speHauteur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblHauteur.Text);
            txtNom.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblNom.Text);
        }

        /// <summary>
        /// Vérifie la saisie des contrôles obligatoires
        /// </summary>
        private bool VerifieControleObligatoire() {
            // Checks the name first, then length, width and height, stopping at the first failure.
            bool vl_b_Ok = OutilsIHM.VerifieControleObligatoires(txtNom);
            if(vl_b_Ok) {
                vl_b_Ok = OutilsIHM.VerifieControleObligatoires(speLongueur);
            }
            if(vl_b_Ok) {
                vl_b_Ok = OutilsIHM.VerifieControleObligatoires(speLargeur);
            }
            if(vl_b_Ok) {
                vl_b_Ok = OutilsIHM.VerifieControleObligatoires(speHauteur);
            }

            return vl_b_Ok;
        }


        /// <summary>
        /// Méthode appelée au clic sur le bouton Valider
        /// Met à jour le puisard avec les valeurs saisies
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOK_Click(object sender, EventArgs e) {
            if (VerifieControleObligatoire()) {
                vc_Puisard.TypePuisard = vc_TypePuisard;
                // A circular shape stores the diameter, entered in the width editor, in both
                // Longueur and Largeur; e.g. diameter 1.20 gives 1.2 for both, while rectangular
                // 2.00 by 1.50 keeps them apart.
                vc_Puisard.Longueur = vc_TypePuisard == 1 ? (float)speLargeur.Value : (float)speLongueur.Value;
                vc_Puisard.Largeur = (float)speLargeur.Value;
                vc_Puisard.Hauteur = (float)speHauteur.Value;
                vc_Puisard.Nom = txtNom.Text;

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Each handler acts only when its button becomes checked, since unchecking the other
        /// button also raises CheckedChanged.
        /// </summary>
        private void rdbRectangulaire_CheckedChanged(object sender, EventArgs e) {
            if (rdbRectangulaire.Checked) {
                GereTypePuisard(0);
            }
        }

        private void rdbCirculaire_CheckedChanged(object sender, EventArgs e) {
            if (rdbCirculaire.Checked) {
                GereTypePuisard(1);
            }
        }

        /// <summary>
        /// STOCKAGE TYPE PUISARD
        /// G_TREMIE.Longueur = G_TREMIE.Diamètre
        /// G_TREMIE.Largeur restera en variable et devra être mise à jour en fonction des types de puisard
        /// </summary>
        /// <param name="va_I_TypePuisard"></param>
        private void GereTypePuisard(int va_I_TypePuisard) {

            vc_TypePuisard = va_I_TypePuisard;

            // Tags are rebuilt here because the width label text changes, replacing the tags set
            // by DefinirControleObligatoire.
            if (va_I_TypePuisard == 0) {
                lblLargeur.Text = "Largeur (m) :";
                lblLongueur.Visible = true;
                speLongueur.Visible = true;
                speLongueur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblLongueur.Text);
                speLargeur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblLargeur.Text);
            }
            else if (va_I_TypePuisard == 1) {
                lblLargeur.Text = "Diamètre (m) :";
                lblLongueur.Visible = false;
                speLongueur.Visible = false;
                // The hidden length editor is reset to 0 and its tag switched from OBLIGATOIRE to
                // JAMAIS.
                speLongueur.Value = 0;
                speLongueur.Tag = new Cyretor_Tag(eTypeControle.JAMAIS, lblLongueur.Text);
                speLargeur.Tag = new Cyretor_Tag(eTypeControle.OBLIGATOIRE, lblLargeur.Text);
            }
        }

    }
}
