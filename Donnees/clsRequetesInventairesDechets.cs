/*
 * Builds the SQL for waste inventories and passes it to the clsConnexion helpers. It covers
 * inventory headers in inventaire_dechets, their lines in ligne_inventaire_dechets, the WasteApp
 * parcel tracking attached to an inventory, and the packaging flowcharts (logigrammes) with their
 * items and connections. Single statements go through Charger, Scalaire or Executer. Writes that
 * touch several rows run inside Transaction, where each statement is built with Commande on the
 * connection and transaction handed to the lambda. Writers that take a DataTable skip rows marked
 * Deleted, and the tracking and flowchart writers replace every existing child row by deleting it
 * first and inserting the rows again.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using static Donnees.clsConnexion;

namespace Donnees
{
    /// <summary>Inventaires déchets : en-têtes, lignes, suivi des colis WasteApp, logigrammes de colisage.</summary>
    public static class clsRequetesInventairesDechets
    {
        /// <summary>
        /// Returns every inventory header with no filter on site, newest year first and by
        /// description within a year.
        /// </summary>
        public static DataTable ChargerTousLesInventairesDechets()
            => Charger("SELECT id, id_site, description, annee, id_statut, commentaires FROM inventaire_dechets ORDER BY annee DESC, description");

        /// <summary>Crée l'en-tête d'un inventaire et rend son id.</summary>
        public static int CreerInventaireDechets(string va_I_Description, int va_I_Annee, int va_I_IdStatut, int va_I_IdSite, string va_I_Commentaires)
            => (int)Scalaire("INSERT INTO inventaire_dechets (id_site, description, annee, id_statut, commentaires) VALUES (@site, @description, @annee, @statut, @commentaires) RETURNING id",
                             P("@site", va_I_IdSite), P("@description", va_I_Description), P("@annee", va_I_Annee), P("@statut", va_I_IdStatut), P("@commentaires", va_I_Commentaires));

        /// <summary>
        /// Changes description, year and comments only. The status is changed through
        /// ModifierStatutInventaireDechet, and the site is never changed here.
        /// </summary>
        public static void ModifierInventaireDechets(int va_I_IdInventaire, string va_I_Description, int va_I_Annee, string va_I_Commentaires)
            => Executer("UPDATE inventaire_dechets SET description = @description, annee = @annee, commentaires = @commentaires WHERE id = @id",
                        P("@id", va_I_IdInventaire), P("@description", va_I_Description), P("@annee", va_I_Annee), P("@commentaires", va_I_Commentaires));

        /// <summary>
        /// Touches only id_statut. An id that matches no row makes the UPDATE affect no row.
        /// </summary>
        public static void ModifierStatutInventaireDechet(int va_I_IdInventaire, int va_I_IdStatut)
            => Executer("UPDATE inventaire_dechets SET id_statut = @statut WHERE id = @id", P("@id", va_I_IdInventaire), P("@statut", va_I_IdStatut));

        /// <summary>Supprime l'inventaire, ses lignes et son suivi WasteApp.</summary>
        public static void SupprimerInventaireDechets(int va_I_IdInventaire)
            => Executer("DELETE FROM inventaire_dechets WHERE id = @id", P("@id", va_I_IdInventaire));

        /// <summary>
        /// Lignes d'un inventaire : id, id_inventaire_dechets et les colonnes demandées. Avec va_I_LignesVides, seulement les lignes
        /// dont toutes ces colonnes sont vides (lignes réservées), dans l'ordre de leur création.
        /// </summary>
        public static DataTable ChargerDonneesInventaireDechets(List<string> va_I_Colonnes, int va_I_IdInventaire, bool va_I_LignesVides)
        {
            // id and id_inventaire_dechets are always selected first, so they are removed from the
            // requested list, and Distinct stops a repeated name from being selected twice.
            // Example: ["masse", "id", "masse"] becomes ["masse"].
            List<string> vl_Colonnes = va_I_Colonnes.Where(c => c != "id" && c != "id_inventaire_dechets").Distinct().ToList();
            // Each requested name passes through Id before it is put into the SQL text. With
            // va_I_LignesVides, one IS NULL test per column is appended, so a line comes back only
            // if every requested column is null. With an empty list, no test is added and every
            // line of the inventory is returned.
            string vl_Sql = "SELECT id, id_inventaire_dechets" + string.Concat(vl_Colonnes.Select(c => ", " + Id(c))) +
                            " FROM ligne_inventaire_dechets WHERE id_inventaire_dechets = @id" +
                            (va_I_LignesVides ? string.Concat(vl_Colonnes.Select(c => " AND " + Id(c) + " IS NULL")) : "") + " ORDER BY id";
            // The inventory id is the only value sent as a parameter; the column names are part of
            // the SQL text itself.
            return Charger(vl_Sql, P("@id", va_I_IdInventaire));
        }

        /// <summary>Insère les lignes (l'id est donné par la base), toutes ou aucune.</summary>
        public static void EnregistrerNouvellesLignes(DataTable va_I_Lignes)
            => Transaction((c, t) => EcrireLignes(c, t, "ligne_inventaire_dechets", va_I_Lignes, va_I_Lignes.Columns.Cast<DataColumn>().Select(col => col.ColumnName), true));

        /// <summary>Met à jour les lignes par leur id, toutes ou aucune.</summary>
        public static void EnregistrerLignes(DataTable va_I_Lignes)
            => Transaction((c, t) => EcrireLignes(c, t, "ligne_inventaire_dechets", va_I_Lignes, va_I_Lignes.Columns.Cast<DataColumn>().Select(col => col.ColumnName), false));

        /// <summary>
        /// All ids travel in one array parameter matched with ANY, so a single statement deletes
        /// the whole list. An empty list deletes nothing.
        /// </summary>
        public static void SupprimerLignes(List<int> va_I_IdLignes)
            => Executer("DELETE FROM ligne_inventaire_dechets WHERE id = ANY(@ids)", P("@ids", va_I_IdLignes.ToArray()));

        #region WasteApp

        /// <summary>Messages reçus de WasteApp (colonne data : liste de colis en JSON).</summary>
        public static DataTable ChargerDonneesInterfaceWasteApp()
            => Charger("SELECT id, date_reception, data FROM interface_wasteapp ORDER BY id");

        /// <summary>Colis WasteApp déjà importés dans les lignes de l'inventaire.</summary>
        public static DataTable ChargerWasteAppTracking(int va_I_IdInventaire)
            => Charger("SELECT id_ligne, code_barre, code_statut, masse_dechet FROM wasteapp_tracking WHERE id_inventaire_dechets = @id ORDER BY id", P("@id", va_I_IdInventaire));

        /// <summary>Remplace le suivi de l'inventaire par les lignes de la table (hors lignes non encore enregistrées).</summary>
        public static void EnregistrerWasteAppTracking(int va_I_IdInventaire, DataTable va_I_Tracking)
        {
            // Deletes every tracking row of the inventory and then inserts those of the table, all
            // inside one Transaction, so the table becomes the complete tracking set of that
            // inventory.
            Transaction((c, t) =>
            {
                Commande(c, "DELETE FROM wasteapp_tracking WHERE id_inventaire_dechets = @id", new[] { P("@id", va_I_IdInventaire) }, t).ExecuteNonQuery();
                foreach (DataRow vl_Row in va_I_Tracking.Rows)
                {
                    // Three kinds of row are skipped. Rows marked Deleted are skipped because
                    // their current values cannot be read. Rows whose id_ligne is not a boxed int,
                    // such as DBNull, are skipped. Rows with a negative id_ligne are skipped
                    // because they refer to lines not saved yet. Example: id_ligne -3 is left out
                    // and id_ligne 17 is inserted.
                    if (vl_Row.RowState == DataRowState.Deleted || !(vl_Row["id_ligne"] is int vl_IdLigne) || vl_IdLigne < 0)
                        continue;
                    Commande(c, "INSERT INTO wasteapp_tracking (id_inventaire_dechets, id_ligne, code_barre, code_statut, masse_dechet) VALUES (@id, @ligne, @code, @statut, @masse)",
                        new[] { P("@id", va_I_IdInventaire), P("@ligne", vl_IdLigne), P("@code", vl_Row["code_barre"]), P("@statut", vl_Row["code_statut"]), P("@masse", vl_Row["masse_dechet"]) }, t).ExecuteNonQuery();
                }
            });
            // Runs only once Transaction has returned. Deleted rows leave the table and the other
            // rows become Unchanged. If Transaction throws, this line is not reached and the row
            // states stay as they were.
            va_I_Tracking.AcceptChanges();
        }

        #endregion

        #region Logigrammes

        /// <summary>Logigrammes (tous pour -1).</summary>
        public static DataTable ChargerLogigrammeDechet(int va_I_IdLogigramme = -1)
            => Charger("SELECT id, description, id_exutoire, actif, commentaires FROM logigramme_dechet WHERE @id = -1 OR id = @id ORDER BY description", P("@id", va_I_IdLogigramme));

        /// <summary>
        /// Returns the items of one flowchart in id order, each with its condition, default path,
        /// container, next flowchart and diagram position.
        /// </summary>
        public static DataTable ChargerLogigrammeDechetItems(int va_I_IdLogigramme)
            => Charger("SELECT id, id_logigramme, type, description, commentaires, condition, display_condition, id_condition_predefinie, chemin_par_defaut, id_conteneur, " +
                       "continuer_cas_particulier, id_prochain_logigramme, position_x, position_y FROM logigramme_dechet_item WHERE id_logigramme = @id ORDER BY id", P("@id", va_I_IdLogigramme));

        /// <summary>
        /// Returns the connections of one flowchart. Each one links a source item to a destination
        /// item by their ids and carries a chemin value.
        /// </summary>
        public static DataTable ChargerLogigrammeDechetConnections(int va_I_IdLogigramme)
            => Charger("SELECT id, id_logigramme, id_item_source, id_item_destination, chemin FROM logigramme_dechet_connection WHERE id_logigramme = @id ORDER BY id", P("@id", va_I_IdLogigramme));

        /// <summary>
        /// Enregistre un logigramme (créé si son id est -1) avec ses éléments et ses connexions, qui remplacent les précédents ;
        /// les connexions désignent les éléments par les ids de la table des éléments (négatifs pour les nouveaux). Rend l'id.
        /// </summary>
        public static int EnregistrerLogigrammeDechet(int va_I_IdLogigramme, string va_I_Description, object va_I_IdExutoire, bool va_I_Actif, string va_I_Commentaires,
                                                      DataTable va_I_Items, DataTable va_I_Connections)
        {
            // Every statement below shares one Transaction, and the id returned by the lambda
            // becomes the method's result.
            return Transaction((c, t) =>
            {
                // vl_Id starts as the given id and is replaced by the id from the database when a
                // new flowchart is inserted.
                int vl_Id = va_I_IdLogigramme;
                // The header parameters are built once. The UPDATE uses all five, while the INSERT
                // drops @id with Skip(1) because the new row gets its id from RETURNING.
                NpgsqlParameter[] vl_Entete = { P("@id", vl_Id), P("@description", va_I_Description), P("@exutoire", va_I_IdExutoire), P("@actif", va_I_Actif), P("@commentaires", va_I_Commentaires) };
                // -1 marks a new flowchart; any other value updates the existing header row.
                if (vl_Id == -1)
                    vl_Id = (int)Commande(c, "INSERT INTO logigramme_dechet (description, id_exutoire, actif, commentaires) VALUES (@description, @exutoire, @actif, @commentaires) RETURNING id", vl_Entete.Skip(1).ToArray(), t).ExecuteScalar();
                else
                    Commande(c, "UPDATE logigramme_dechet SET description = @description, id_exutoire = @exutoire, actif = @actif, commentaires = @commentaires WHERE id = @id", vl_Entete, t).ExecuteNonQuery();
                // Old connections are removed before the items they point at, and then both sets
                // are written again from the tables. An item missing from va_I_Items is therefore
                // gone from the database after the save.
                Commande(c, "DELETE FROM logigramme_dechet_connection WHERE id_logigramme = @id", new[] { P("@id", vl_Id) }, t).ExecuteNonQuery();
                Commande(c, "DELETE FROM logigramme_dechet_item WHERE id_logigramme = @id", new[] { P("@id", vl_Id) }, t).ExecuteNonQuery();
                // Maps each item id as found in va_I_Items (negative for new items) to the id the
                // database gives the inserted row. Existing items also get new ids because they
                // were deleted above. Example: table ids 12 and -1 may become 40 and 41.
                Dictionary<int, int> vl_NouveauxIds = new Dictionary<int, int>();
                foreach (DataRow vl_Item in va_I_Items.Rows)
                {
                    // A deleted item is not inserted again, and its old row has already been
                    // removed.
                    if (vl_Item.RowState == DataRowState.Deleted)
                        continue;
                    // RETURNING id gives the new database id, which is stored under the item's
                    // table id for use by the connection loop.
                    vl_NouveauxIds[(int)vl_Item["id"]] = (int)Commande(c,
                        "INSERT INTO logigramme_dechet_item (id_logigramme, type, description, commentaires, condition, display_condition, id_condition_predefinie, chemin_par_defaut, " +
                        "id_conteneur, continuer_cas_particulier, id_prochain_logigramme, position_x, position_y) VALUES (@id, @type, @description, @commentaires, @condition, @display, " +
                        "@predefinie, @defaut, @conteneur, @continuer, @prochain, @x, @y) RETURNING id",
                        new[] { P("@id", vl_Id), P("@type", vl_Item["type"]), P("@description", vl_Item["description"]), P("@commentaires", vl_Item["commentaires"]),
                                P("@condition", vl_Item["condition"]), P("@display", vl_Item["display_condition"]), P("@predefinie", vl_Item["id_condition_predefinie"]),
                                P("@defaut", vl_Item["chemin_par_defaut"]), P("@conteneur", vl_Item["id_conteneur"]), P("@continuer", vl_Item["continuer_cas_particulier"]),
                                P("@prochain", vl_Item["id_prochain_logigramme"]), P("@x", vl_Item["position_x"]), P("@y", vl_Item["position_y"]) }, t).ExecuteScalar();
                }
                // Connections are written after every item so that both ends can be found in
                // vl_NouveauxIds. A source or destination id that is not among the non-deleted
                // items makes the lookup throw KeyNotFoundException inside Transaction.
                foreach (DataRow vl_Connection in va_I_Connections.Rows)
                {
                    if (vl_Connection.RowState == DataRowState.Deleted)
                        continue;
                    Commande(c, "INSERT INTO logigramme_dechet_connection (id_logigramme, id_item_source, id_item_destination, chemin) VALUES (@id, @source, @destination, @chemin)",
                        new[] { P("@id", vl_Id), P("@source", vl_NouveauxIds[(int)vl_Connection["id_item_source"]]), P("@destination", vl_NouveauxIds[(int)vl_Connection["id_item_destination"]]),
                                P("@chemin", vl_Connection["chemin"]) }, t).ExecuteNonQuery();
                }
                // Returns the newly created id for a new flowchart, and otherwise
                // va_I_IdLogigramme.
                return vl_Id;
            });
        }

        #endregion
    }
}
