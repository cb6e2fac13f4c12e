/*
 * Shows the inventory rows that an import would add and the existing rows it would change, and
 * asks the user to confirm with Yes or No. The constructor copies the four input tables, builds
 * the columns of both grids from the column-description table, then binds and fills the grids. The
 * "changed" grid is bound to the old rows, which are then overwritten in place with the matching
 * update rows by id. A second, untouched copy of the old rows lets cell styling paint changed
 * cells red and lets tooltips show the previous value. The answer reaches the caller only through
 * DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Communs;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using IHM_Communs;

namespace ModuleDechets
{
    public partial class frmAffichageUpdateInventairePhysique : Form
    {
        private DataTable vc_dtColonnesFichierInput;
        private DataTable vc_dtDataInventaireToAdd;
        private DataTable vc_dtDataInventaireToUpdate;
        private DataTable vc_dtDataInventaireAncienne;
        /// <summary>
        /// Keeps the old rows as they were before ChargerGrilles overwrites
        /// vc_dtDataInventaireAncienne; styling and tooltips compare against this copy.
        /// </summary>
        DataTable vc_dtDataInventaireAncienneOriginal;

        public frmAffichageUpdateInventairePhysique(DataTable va_I_dtColonnesFichierInput, DataTable va_I_dtDataInventaireToAdd, DataTable va_I_dtDataInventaireToUpdate, DataTable va_I_dtDataInventaireAncienne)
        {
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            OutilsIHM.AfficheControles(this.Controls);
            OutilsIHM.AfficheControles(tlpControles.Controls);
            vc_dtColonnesFichierInput = va_I_dtColonnesFichierInput.Copy();
            vc_dtDataInventaireToAdd = va_I_dtDataInventaireToAdd.Copy();
            vc_dtDataInventaireAncienne = va_I_dtDataInventaireAncienne.Copy();
            // Must be copied before ChargerGrilles runs, or it would hold the already-updated
            // values and no cell would differ.
            vc_dtDataInventaireAncienneOriginal = vc_dtDataInventaireAncienne.Copy();
            vc_dtDataInventaireToUpdate = va_I_dtDataInventaireToUpdate.Copy();
            // Columns must exist before ChargerGrilles binds the tables, so these two calls keep
            // this order.
            InitGridView();
            ChargerGrilles();
        }

        private void InitGridView()
        {
            try
            {
                // The helper is called once per view, so each grid gets its own column object for
                // the same description row.
                foreach (DataRow dr in vc_dtColonnesFichierInput.Rows)
                {
                    GridColumn gcActif = clsUtilsInventairePhysique.AjouterColonneGrille(dr);
                    gridViewDonneesNew.Columns.Add(gcActif);

                    GridColumn gcActifUpdate = clsUtilsInventairePhysique.AjouterColonneGrille(dr);
                    gridViewDonneesUpdate.Columns.Add(gcActifUpdate);
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                // After reporting, the exception is rethrown, so it propagates out of the
                // constructor.
                throw;
            }
        }

        private void ChargerGrilles()
        {
            try
            {
                // Appends the row count to the label text, e.g. 3 rows gives "Nouveaux équipements
                // : 3 ligne(s)".
                lblNouvellesLignes.Text += vc_dtDataInventaireToAdd.Rows.Count.ToString() + " ligne(s)";
                grdDonneesNew.DataSource = vc_dtDataInventaireToAdd;
                grdDonneesNew.Refresh();
                gridViewDonneesNew.BestFitColumns();

                // The count is taken from the old rows, which are the rows this grid displays.
                lblEquipementsModifies.Text += vc_dtDataInventaireAncienne.Rows.Count.ToString() + " ligne(s)";
                grdDonneesUpdate.DataSource = vc_dtDataInventaireAncienne;
                grdDonneesUpdate.Refresh();
                gridViewDonneesUpdate.BestFitColumns();

                // Runs after binding, so edits to the bound table show up in the grid. A row is
                // overwritten only when exactly one update row has its id; with zero or several
                // matches it keeps its old values. Every column of the old table is read by name
                // from the update row.
                foreach (DataRow dr in vc_dtDataInventaireAncienne.Rows)
                {
                    int nId = (int)dr["id"];
                    DataRow[] dr1 = vc_dtDataInventaireToUpdate.Select("id=" + nId);
                    if (dr1.Length == 1)
                    {
                        for (int i = 0;  i < vc_dtDataInventaireAncienne.Columns.Count; i++)
                        {
                            String vl_nomColonne = dr.Table.Columns[i].ColumnName;
                            dr[vl_nomColonne] = dr1[0][vl_nomColonne];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }

        }

            /// <summary>
            /// Wired only to the update grid's view. For each data cell it compares, as strings,
            /// the original value and the update value of that field for the row's id, and paints
            /// the cell red when they differ. Negative handles, such as the auto-filter row, are
            /// skipped. Each displayed id is expected in both tables; otherwise Select(...)[0]
            /// throws and the handler reports it.
            /// </summary>
            private void gridViewDonnees_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                if ((gridViewDonneesUpdate as GridView).IsValidRowHandle(e.RowHandle))
                {
                    if (e.RowHandle >= 0)
                    {
                        int nId = (int)gridViewDonneesUpdate.GetDataRow(e.RowHandle)["id"];
                        String cle = e.Column.FieldName;
                        DataRow dr1 = vc_dtDataInventaireAncienneOriginal.Select("id=" + nId)[0];
                        DataRow dr2 = vc_dtDataInventaireToUpdate.Select("id=" + nId)[0];
                        if (dr1[cle].ToString() != dr2[cle].ToString())
                        {
                            e.Appearance.BackColor = Color.Red;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        private void toolTipControllerCellules_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                // Acts only on the update grid and only when no tooltip has been supplied yet.
                if (e.Info == null && e.SelectedControl == grdDonneesUpdate)
                {
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = (grdDonneesUpdate.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(e.ControlMousePosition);
                    if (hitInfo.InRowCell && hitInfo.RowHandle >= 0)
                    {
                        int nId = (int)gridViewDonneesUpdate.GetDataRow(hitInfo.RowHandle)["id"];
                        DataRow dr = vc_dtDataInventaireAncienneOriginal.Select("id=" + nId)[0];
                        string info = "Ancienne valeur : " + dr[hitInfo.Column.FieldName].ToString() ;
                        // The key combines row handle and column, so moving to another cell yields
                        // a new tooltip.
                        String key = hitInfo.RowHandle.ToString() + " - " + hitInfo.Column;
                        e.Info = new DevExpress.Utils.ToolTipControlInfo(key, info);
                    }
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        private void cmdYes_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown form; the caller reads Yes as
            // confirmation.
            this.DialogResult = DialogResult.Yes;
        }

        private void cmdNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
    }
}
