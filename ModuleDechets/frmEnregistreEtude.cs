using Communs;
using Donnees;
using IHM_Communs;
using System;
using System.Data;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// Saisie du nom, du type (APS ou APD) et des commentaires d'une étude de chroniques avant son enregistrement ou sa
    /// copie ; le site et l'année de l'étude sont rappelés.
    /// </summary>
    public partial class frmEnregistreEtude : Form
    {
        public frmEnregistreEtude(int va_I_IdSite, int va_I_TypeEtude, string va_I_Commentaires, int va_I_Annee)
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            teNom.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, lblNom.Text);
            OutilsIHM.AfficheControles(this.Controls);

            DataRow[] vl_Site = clsRequetesConfig.ChargerSites(-1).Select("id=" + va_I_IdSite.ToString());
            lblSiteAnneeValeur.Text = (vl_Site.Length == 1 ? vl_Site[0]["description"].ToString() : string.Empty) + " - " + va_I_Annee.ToString();
            rgTypeEtude.EditValue = va_I_TypeEtude;
            rtbCommentaires.Text = va_I_Commentaires;
        }

        public string Nom => teNom.Text.Trim();

        /// <summary>0 APS, 1 APD.</summary>
        public int TypeEtude => rgTypeEtude.EditValue is int vl_Type ? vl_Type : 0;

        public string Commentaires => rtbCommentaires.Text;

        private void cmdOK_Click(object sender, EventArgs e)
        {
            if (OutilsIHM.VerifieControleObligatoires(teNom))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
