/*
 * Dialog for entering an inventory's name, year and comments. A caller can prefill it with
 * SetInfosInventaireDechets, show it, and read Nom, Annee and Commentaires after the validate
 * button returns OK. The properties read the controls live, so they reflect the user's edits
 * rather than the prefilled values.
 */
using System;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// champ de qualification d'un inventaire de déchets
    /// </summary>
    public partial class frmModifierInventaireDechets : Form
    {
        #region Propriétés
        #region Données
        /// <summary>
        /// Nom de l'inventaire
        /// </summary>
        public string Nom
        {
            get
            {
                return tbDescription.Text;
            }
        }

        /// <summary>
        /// Années de l'inventaire
        /// </summary>
        public int Annee
        {
            get 
            {
                // An empty year editor falls back to the current local year rather than failing.
                if (deAnnee.EditValue == null)
                    return DateTime.Now.Year;
                else 
                    return deAnnee.DateTime.Year;
            }
        }

        /// <summary>
        /// Commentaire de l'inventaire
        /// </summary>
        public string Commentaires
        {
            get
            {
                return rtbCommentaires.Text;
            }
        }
        #endregion Données
        #endregion Propriétés

        #region Cycle de vie
        public frmModifierInventaireDechets()
        {
            InitializeComponent();
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this, "");
        }
        #endregion Cycle de vie

        #region Chargement et sauvegarde
        /// <summary>
        /// Chargement des données de l'inventaire de dechets
        /// </summary>
        public void SetInfosInventaireDechets (string va_I_Nom, int va_I_Annee, string va_I_Commentaires)
        {
            tbDescription.Text = va_I_Nom;
            // Stores January 1 of the given year, since only the year is read back. For example,
            // 2023 becomes 2023-01-01 and Annee returns 2023. A year outside 1–9999 makes the
            // DateTime constructor throw.
            deAnnee.DateTime = new DateTime(va_I_Annee, 1, 1);
            rtbCommentaires.Text = va_I_Commentaires;
        }
        #endregion Chargement et sauvegarde

        #region Evenements
        #region Boutons de validation
        private void cmdValider_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK is what lets the caller tell validation apart from
            // closing the window another way.
            DialogResult = DialogResult.OK;
            Close();
        }
        #endregion Boutons de validation
        #endregion Evenements
    }
}
