/*
 * Shows import messages from a DataTable in a grid sorted by IdTypeInfo, and lets the caller read
 * the user's choice from DialogResult. Continuer returns OK, while Fermer or a confirmed
 * Abandonner returns Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ModuleDechets
{
    public partial class frmRapportImportTrame : Form
    {
        public frmRapportImportTrame(System.Data.DataTable va_I_dtInfos, bool va_I_TraitementPeutContinuer = true, bool va_I_ShowColonneAttribut = true)
        {
            InitializeComponent();

            //tradution des controles
            IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this, string.Empty);
            IHM_Communs.OutilsIHM.AfficheControles(Controls);
            IHM_Communs.OutilsIHM.AfficheControles(tlpBoutons.Controls);

            // If the table is null or lacks any of the four bound column names, no data source is
            // set and the form opens with an empty grid.
            if (va_I_dtInfos is not null && va_I_dtInfos.Columns.Contains("NumLigne") && va_I_dtInfos.Columns.Contains("NomColonne") && va_I_dtInfos.Columns.Contains("IdTypeInfo") && va_I_dtInfos.Columns.Contains("Description"))
            {
                // The filter "1=1" keeps every row, and the sort expression orders them by
                // IdTypeInfo. CopyToDataTable raises InvalidOperationException when there are zero
                // rows, so this path needs at least one row.
                grdErreurs.DataSource = va_I_dtInfos.Select("1=1", "IdTypeInfo ASC").CopyToDataTable();
                gridViewErreurs.BestFitColumns();
            }

			// The button panel holds Excel, Abandonner, Continuer and Fermer in columns 0 to 3.
			// Setting the hidden button's column width to zero stops it from leaving a gap.
			if (va_I_TraitementPeutContinuer == true)
			{
                cmdAbandonner.Visible = true;
                cmdContinuer.Visible = true;
                cmdFermer.Visible = false;
                tlpBoutons.ColumnStyles[3].Width = 0;
			}
			else
			{
				cmdAbandonner.Visible = false;
				cmdContinuer.Visible = false;
				cmdFermer.Visible = true;
                tlpBoutons.ColumnStyles[2].Width = 0;
			}

            // The column is looked up by its FieldName, NomColonne.
            if (va_I_ShowColonneAttribut == false)
            {
				this.gridViewErreurs.Columns["NomColonne"].Visible = false;
			}
        }

        private void cmdExcel_Click(object sender, EventArgs e)
        {
            IHM_Communs.OutilsIHM.ExportExcelGrille(this.grdErreurs, "expRapportImportTrame", Communs.Global.vg_RepTemp);
        }

        private void cmdFermer_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdContinuer_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Answering No leaves the form open and DialogResult unchanged.
        /// </summary>
        private void cmdAbandonner_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Etes-vous sûr de vouloir interrompre l'import des données ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
				DialogResult = DialogResult.Cancel;
				this.Close();
			}
        }
    }
}
