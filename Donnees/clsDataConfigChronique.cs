/*
 * Edits one reference table chosen by an integer type code. The constructor maps the code to a
 * table and its editable columns, then loads id plus those columns into DtSource. Enregistrer
 * replays the row states left by edits inside one transaction, deletions first and then inserts
 * and updates through EcrireLignes. It then reloads, so DtSource and the DtSourceOrigine snapshot
 * match the database again. Type 5 is the only type filtered by site.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using static Donnees.clsConnexion;

namespace Donnees
{
    /// <summary>
    /// Données d'une grille de l'écran de configuration : la table est chargée dans DtSource (table "tempTable" de DSet),
    /// DtSourceOrigine en garde l'état chargé, Enregistrer écrit les ajouts, modifications et suppressions puis recharge.
    /// </summary>
    public class clsDataConfigChronique
    {
        // type de données -> table et colonnes modifiables (la clé est toujours id)
        private static readonly Dictionary<int, (string Table, string Colonnes)> vc_Types = new Dictionary<int, (string, string)>
        {
            { 0, ("nature", "description, commentaires, indisponible") },
            { 1, ("sous_nature", "description, id_nature, densite, commentaires, indisponible") },
            { 2, ("materiau", "description, id_nature, id_sous_nature, commentaires, indisponible") },
            { 3, ("dim_spectre", "description, id_site, id_unite_activite, date_compo") },
            { 4, ("dim_compo_chimique", "description, id_site") },
            { 5, ("regle_conditionnement", "id_site, condition, display_condition, id_colis, id_idt, commentaires, regle_desactivee") },
            { 6, ("typologie", "description, commentaires, hors_perimetre") },
            { 7, ("exutoire", "description, commentaires, indisponible") },
            { 9, ("maturite_incertitude", "maturite, incertitude, hors_perimetre") },
            { 10, ("colonne_dim", "description, champs_dim, format_donnees, nc_possible, check_in_bdd, table_dediee, critical") },
            { 11, ("colonne_inventaire_dechets", "nom, col_inventory, format_donnees, table_dediee, champ_libre, calculee") },
            { 12, ("idt", "id_site, description, seuil_orange, seuil_rouge") },
            { 14, ("assoc_site_dim", "code_dim, id_site") },
            { 15, ("assoc_local_dim", "code_dim, id_local") },
            { 16, ("assoc_exutoire", "code_exutoire, id_exutoire") },
            { 17, ("assoc_donnees_wasteapp", "id_exutoire, libelle, code, id_nature, id_sous_nature") },
            { 18, ("conf_regle_filiere", "id_nature, id_sous_nature, id_exutoire_tfa, id_exutoire_fma_vc, id_exutoire_fma_diff, id_exutoire_ma_vl, id_exutoire_fa_vl") },
            { 19, ("orientation_filiere_chronique", "id_typologie, id_type, id_exutoire, id_nature, filiere_chronique") },
            { 132, ("assoc_macro_nature", "id_nature, id_sous_nature, id_macro_nature, commentaires, indisponible") },
        };

        private readonly string vc_Table;
        private readonly string[] vc_Colonnes;
        /// <summary>
        /// -1 means no site filter. Only type 5 keeps the site passed to the constructor.
        /// </summary>
        private readonly int vc_IdSite;

        public DataSet DSet { get; } = new DataSet();
        public DataTable DtSource { get; } = new DataTable("tempTable");
        public DataTable DtSourceOrigine { get; private set; }

        /// <summary>Charge les données du type ; le type 5 (règles de conditionnement) est celui d'un site.</summary>
        public clsDataConfigChronique(int va_I_Type, int va_I_IdSite = -1)
        {
            (vc_Table, string vl_Colonnes) = vc_Types[va_I_Type];
            // Example: "id_site, condition" becomes the array {"id_site", "condition"}. An unknown
            // type code has already thrown KeyNotFoundException on the dictionary lookup above.
            vc_Colonnes = vl_Colonnes.Split(',').Select(c => c.Trim()).ToArray();
            vc_IdSite = va_I_Type == 5 ? va_I_IdSite : -1;
            DSet.Tables.Add(DtSource);
            Recharger();
        }

        private void Recharger()
        {
            DtSource.Clear();
            using (NpgsqlConnection vl_Cnx = Ouvrir())
            using (NpgsqlDataAdapter vl_Adapter = new NpgsqlDataAdapter(Commande(vl_Cnx, "SELECT id, " + string.Join(", ", vc_Colonnes) + " FROM " + vc_Table +
                       (vc_IdSite == -1 ? "" : " WHERE id_site = @site") + " ORDER BY id", new[] { P("@site", vc_IdSite) })))
                vl_Adapter.Fill(DtSource);
            // New rows added to DtSource then receive the loaded site id without it being entered.
            if (vc_IdSite != -1)
                DtSource.Columns["id_site"].DefaultValue = vc_IdSite;
            // Boolean columns default to false, so a new row does not carry NULL in flags such as
            // indisponible.
            foreach (DataColumn vl_Col in DtSource.Columns)
                if (vl_Col.DataType == typeof(bool))
                    vl_Col.DefaultValue = false;
            // Accepting changes marks every loaded row Unchanged, so only later edits show up as
            // Added, Modified or Deleted in Enregistrer.
            DtSource.AcceptChanges();
            // DtSourceOrigine is a separate copy of the loaded state, and edits to DtSource do not
            // touch it.
            DtSourceOrigine = DtSource.Copy();
        }

        /// <summary>Écrit les changements de DtSource (tous ou aucun) puis recharge DtSource depuis la base.</summary>
        public void Enregistrer()
        {
            Transaction((c, t) =>
            {
                foreach (DataRow vl_Row in DtSource.Rows)
                {
                    // A deleted row exposes only its Original version, hence the explicit
                    // DataRowVersion to read its id.
                    if (vl_Row.RowState == DataRowState.Deleted)
                        Commande(c, "DELETE FROM " + vc_Table + " WHERE id = @id", new[] { P("@id", vl_Row["id", DataRowVersion.Original]) }, t).ExecuteNonQuery();
                }
                // GetChanges returns null, not an empty table, when no row has that state; hence
                // the null checks below.
                DataTable vl_Ajouts = DtSource.GetChanges(DataRowState.Added);
                DataTable vl_Modifs = DtSource.GetChanges(DataRowState.Modified);
                // Added rows are inserted without an id column, so the id comes from the database
                // side. The reload after commit brings it into DtSource.
                if (vl_Ajouts != null)
                    EcrireLignes(c, t, vc_Table, vl_Ajouts, vc_Colonnes, true);
                if (vl_Modifs != null)
                    EcrireLignes(c, t, vc_Table, vl_Modifs, vc_Colonnes, false);
            });
            // This runs only after a successful commit. If the transaction throws, DtSource keeps
            // its pending edits.
            Recharger();
        }
    }
}
