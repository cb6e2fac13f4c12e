/*
 * Dialog where the user picks either automatic pre-categorisation or one waste typology from a
 * lookup filled by ChargerTypologiesDechet. Both radio buttons share one handler, so the lookup is
 * enabled only in manual mode. OK closes the dialog in automatic mode, or in manual mode once a
 * typology is chosen. The caller then reads PrecatAuto and IdPrecat.
 */
using Communs;
using Donnees;
using IHM_Communs;
using System;
using System.Windows.Forms;

namespace ModuleDechets
{
    /// <summary>
    /// Choix de la pré-catégorisation des équipements sélectionnés : calculée (spectre, IRAS, typologie DIM) ou choisie
    /// parmi les typologies.
    /// </summary>
    public partial class frmSelectPrecat : Form
    {
        public frmSelectPrecat()
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            // Marks the lookup as mandatory, labelled with the manual option's text, so
            // VerifieControleObligatoires can check it on OK.
            lookUpPrecat.Tag = new Cyretor_Tag(Global.eTypeControle.OBLIGATOIRE, rbManuelle.Text);
            OutilsIHM.AfficheControles(this.Controls);
            lookUpPrecat.Properties.DataSource = clsRequetesChronique.ChargerTypologiesDechet();
            lookUpPrecat.Properties.ValueMember = "id";
            lookUpPrecat.Properties.DisplayMember = "description";
            lookUpPrecat.EditValue = null;
            // Checking rbAuto raises CheckedChanged, which keeps the lookup disabled at start.
            rbAuto.Checked = true;
        }

        /// <summary>Vrai pour la pré-catégorisation calculée.</summary>
        public bool PrecatAuto { get; private set; } = true;

        /// <summary>Typologie choisie en pré-catégorisation manuelle, -1 sans choix.</summary>
        public int IdPrecat { get; private set; } = -1;

        private void rbAuto_CheckedChanged(object sender, EventArgs e)
        {
            lookUpPrecat.Enabled = rbManuelle.Checked;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            PrecatAuto = rbAuto.Checked;
            // IdPrecat goes back to -1 in automatic mode, so no typology id is returned with it.
            if (PrecatAuto)
            {
                IdPrecat = -1;
                this.DialogResult = DialogResult.OK;
            }
            else if (OutilsIHM.VerifieControleObligatoires(lookUpPrecat) && lookUpPrecat.EditValue is int vl_Id)
            {
                IdPrecat = vl_Id;
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
