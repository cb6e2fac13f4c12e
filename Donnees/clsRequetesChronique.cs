/*
 * Reads and writes the reference data and the studies behind waste chronicles. Each method runs a
 * single SQL statement through the clsConnexion helpers, except EnregistrerValeursColonne, which
 * replays a DataTable's pending edits in one transaction. Some lookup loaders drop rows flagged
 * indisponible in SQL, while others return the flag for the caller. Studies are stored with two
 * byte-array payloads; the list query leaves these out and adds the state of the latest
 * historisation entry. Default rules are keyed by site rather than by id.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using static Donnees.clsConnexion;

namespace Donnees
{
    /// <summary>Référentiels des chroniques (natures, typologies, filières, colonnes d'inventaire, règles) et études chroniques.</summary>
    public static class clsRequetesChronique
    {
        /// <summary>
        /// Returns unavailable natures too, with their indisponible flag, unlike ChargerMateriaux,
        /// which filters them out in SQL.
        /// </summary>
        public static DataTable ChargerNatures()
            => Charger("SELECT id, description, commentaires, indisponible FROM nature ORDER BY description");

        /// <summary>
        /// Links each sub-nature to its nature through id_nature and carries its density. No
        /// availability filter is applied.
        /// </summary>
        public static DataTable ChargerSousNatures()
            => Charger("SELECT id, description, id_nature, densite, commentaires, indisponible FROM sous_nature ORDER BY description");

        public static DataTable ChargerMacroNatures()
            => Charger("SELECT id, description FROM macro_nature ORDER BY description");

        /// <summary>Macro-nature de chaque couple nature / sous-nature.</summary>
        public static DataTable ChargerAssocMacroNatures()
            => Charger("SELECT id, id_nature, id_sous_nature, id_macro_nature FROM assoc_macro_nature WHERE NOT indisponible");

        /// <summary>
        /// Rows flagged indisponible are dropped here, so an unavailable material is absent from
        /// the result entirely.
        /// </summary>
        public static DataTable ChargerMateriaux()
            => Charger("SELECT id, description, id_nature, id_sous_nature FROM materiau WHERE NOT indisponible ORDER BY description");

        /// <summary>
        /// Ordered by id rather than by name. hors_perimetre is returned for callers to test, and
        /// ChargerTypologiesDechetHorsPerimetre gives just the flagged ids.
        /// </summary>
        public static DataTable ChargerTypologiesDechet()
            => Charger("SELECT id, description, hors_perimetre FROM typologie ORDER BY id");

        /// <summary>
        /// The (int) cast unboxes each id, so it succeeds only if the column is read back as a
        /// 32-bit integer. The list is empty when no typology is flagged.
        /// </summary>
        public static List<int> ChargerTypologiesDechetHorsPerimetre()
            => Charger("SELECT id FROM typologie WHERE hors_perimetre ORDER BY id").AsEnumerable().Select(r => (int)r["id"]).ToList();

        public static DataTable ChargerFilieresDechet()
            => Charger("SELECT id, description FROM exutoire ORDER BY description");

        /// <summary>Niveaux de maturité ; "description" reprend le nom du niveau pour les listes.</summary>
        public static DataTable ChargerMaturitesIncertitudesDechet()
            => Charger("SELECT id, maturite AS description, maturite, incertitude, hors_perimetre FROM maturite_incertitude ORDER BY id");

        /// <summary>
        /// Returns the whole table, ordered by id. Each row ties a typology, type, exutoire and
        /// nature to a filiere_chronique value.
        /// </summary>
        public static DataTable ChargerOrientationFiliereChroniques()
            => Charger("SELECT id, id_typologie, id_type, id_exutoire, id_nature, filiere_chronique FROM orientation_filiere_chronique ORDER BY id");

        /// <summary>
        /// Returns the same rows as ChargerContainers(true) in clsRequetesConfig, with fewer
        /// columns.
        /// </summary>
        public static DataTable ChargerContainersEligibles()
            => Charger("SELECT id, description, densite_moy FROM conteneur WHERE eligible_chronique ORDER BY description");

        /// <summary>Colonnes des inventaires déchets (trame Excel et grille).</summary>
        public static DataTable ChargerColonnesInventaireDechets()
            => Charger("SELECT id, nom, col_inventory, format_donnees, table_dediee, champ_libre, calculee FROM colonne_inventaire_dechets ORDER BY id");

        /// <summary>Valeurs autorisées d'une colonne d'inventaire déchets (de toutes pour -1).</summary>
        public static DataTable ChargerDataColonnesInventaireDechets(int va_I_IdColonne = -1)
            => Charger("SELECT id, id_column, valeur FROM data_colonne_inventaire_dechets WHERE @col = -1 OR id_column = @col ORDER BY id_column, id", P("@col", va_I_IdColonne));

        /// <summary>
        /// Delegates to EnregistrerValeursColonne with the table name fixed, so ids are numbered
        /// per column as described there.
        /// </summary>
        public static void EnregistrerDataColonnesInventaireDechets(int va_I_IdColonne, DataTable va_I_Valeurs)
            => EnregistrerValeursColonne("data_colonne_inventaire_dechets", va_I_IdColonne, va_I_Valeurs);

        /// <summary>
        /// Enregistre les ajouts, modifications et suppressions des valeurs d'une colonne ; une valeur ajoutée reçoit l'id suivant
        /// de sa colonne. La table est ensuite marquée comme enregistrée.
        /// </summary>
        internal static void EnregistrerValeursColonne(string va_Table, int va_I_IdColonne, DataTable va_I_Valeurs)
        {
            // All statements share one transaction. If one fails, none of the deletes, updates or
            // inserts remain.
            Transaction((c, t) =>
            {
                // Unchanged rows fall through every branch and send nothing.
                foreach (DataRow vl_Row in va_I_Valeurs.Rows)
                {
                    // Rows are matched on the pair (id_column, id) because ids repeat across
                    // columns. Deleted and modified rows use the Original id, so a changed id
                    // still targets the stored row.
                    if (vl_Row.RowState == DataRowState.Deleted)
                        Commande(c, "DELETE FROM " + va_Table + " WHERE id_column = @col AND id = @id", new[] { P("@col", va_I_IdColonne), P("@id", vl_Row["id", DataRowVersion.Original]) }, t).ExecuteNonQuery();
                    else if (vl_Row.RowState == DataRowState.Modified)
                        Commande(c, "UPDATE " + va_Table + " SET valeur = @valeur WHERE id_column = @col AND id = @id",
                            new[] { P("@valeur", vl_Row["valeur"]), P("@col", va_I_IdColonne), P("@id", vl_Row["id", DataRowVersion.Original]) }, t).ExecuteNonQuery();
                    else if (vl_Row.RowState == DataRowState.Added)
                    {
                        // The next id is computed in SQL within the column. With ids 0, 1 and 2
                        // stored for column 4, a new value gets 3. A second added row in the same
                        // loop gets 4, because it sees the first insert. An empty column starts at
                        // 0. RETURNING id writes that number back into the row.
                        vl_Row["id"] = Commande(c, "INSERT INTO " + va_Table + " (id_column, id, valeur) " +
                            "SELECT @col, COALESCE(MAX(id) + 1, 0), @valeur FROM " + va_Table + " WHERE id_column = @col RETURNING id",
                            new[] { P("@col", va_I_IdColonne), P("@valeur", vl_Row["valeur"]) }, t).ExecuteScalar();
                        // id_column is set only when the DataTable carries it, so tables loaded
                        // without that column are still accepted.
                        if (va_I_Valeurs.Columns.Contains("id_column"))
                            vl_Row["id_column"] = va_I_IdColonne;
                    }
                }
            });
            // Reached only after commit. The rows become Unchanged and deleted ones are removed
            // from the table, so a second call sends nothing.
            va_I_Valeurs.AcceptChanges();
        }

        #region Règles de conditionnement

        /// <summary>
        /// One row per site is expected, since MAJRegleDefaut updates by site.
        /// </summary>
        public static DataTable ChargerRegleDefautSite(int va_I_IdSite)
            => Charger("SELECT id, id_site, id_colis, id_idt FROM regle_defaut WHERE id_site = @site", P("@site", va_I_IdSite));

        /// <summary>
        /// The id returned by RETURNING is stored into the passed row, so the caller's DataRow
        /// holds it afterwards.
        /// </summary>
        public static void AjouteRegleDefaut(DataRow va_I_Regle)
            => va_I_Regle["id"] = Scalaire("INSERT INTO regle_defaut (id_site, id_colis, id_idt) VALUES (@site, @colis, @idt) RETURNING id",
                                          P("@site", va_I_Regle["id_site"]), P("@colis", va_I_Regle["id_colis"]), P("@idt", va_I_Regle["id_idt"]));

        /// <summary>La règle par défaut est unique par site : elle est retrouvée par son site.</summary>
        public static void MAJRegleDefaut(DataRow va_I_Regle)
            => Executer("UPDATE regle_defaut SET id_colis = @colis, id_idt = @idt WHERE id_site = @site",
                        P("@site", va_I_Regle["id_site"]), P("@colis", va_I_Regle["id_colis"]), P("@idt", va_I_Regle["id_idt"]));

        /// <summary>Copie une règle sur son site.</summary>
        public static void CopierRegle(int va_I_IdRegle)
            => Executer("INSERT INTO regle_conditionnement (id_site, condition, display_condition, id_colis, id_idt, commentaires, regle_desactivee) " +
                        "SELECT id_site, condition, display_condition, id_colis, id_idt, commentaires, regle_desactivee FROM regle_conditionnement WHERE id = @id",
                        P("@id", va_I_IdRegle));

        /// <summary>Copie une règle sur un autre site ; l'IDT, propre au site d'origine, reste à choisir.</summary>
        public static void TransfertRegle(int va_I_IdRegle, int va_I_IdSite)
            => Executer("INSERT INTO regle_conditionnement (id_site, condition, display_condition, id_colis, id_idt, commentaires, regle_desactivee) " +
                        "SELECT @site, condition, display_condition, id_colis, NULL, commentaires, regle_desactivee FROM regle_conditionnement WHERE id = @id",
                        P("@id", va_I_IdRegle), P("@site", va_I_IdSite));

        #endregion

        #region Études chroniques

        /// <summary>Études sans leurs classeurs ; statut_historisation : état de la dernière référence historisée.</summary>
        public static DataTable ChargerToutesLesChroniques()
            => Charger("SELECT c.id, c.id_site, c.nom, c.type_etude, c.id_methode_calcul_colis, c.annee, c.id_statut, c.commentaires, " +
                       "(SELECT h.id_etat_historisation FROM historisation_reference h WHERE h.type_reference = 1 AND h.id_reference = c.id ORDER BY h.id DESC LIMIT 1) AS statut_historisation " +
                       "FROM chronique c ORDER BY c.annee DESC, c.nom");

        /// <summary>
        /// Includes the data_donnees and data_evac payloads that the list query omits. An unknown
        /// id gives an empty table.
        /// </summary>
        public static DataTable ChargerChronique(int va_I_IdEtude)
            => Charger("SELECT id, id_site, nom, type_etude, id_methode_calcul_colis, commentaires, data_donnees, data_evac, annee, id_statut FROM chronique WHERE id = @id",
                       P("@id", va_I_IdEtude));

        /// <summary>Enregistre une nouvelle étude et rend son id.</summary>
        public static int EnregistreChronique(int va_I_IdSite, string va_I_Nom, int va_I_TypeEtude, int va_I_IdMethodeCalculColis, string va_I_Commentaires,
                                              byte[] va_I_DataDonnees, byte[] va_I_DataEvac, int va_I_Annee, int va_I_IdStatut)
            => (int)Scalaire("INSERT INTO chronique (id_site, nom, type_etude, id_methode_calcul_colis, commentaires, data_donnees, data_evac, annee, id_statut) " +
                             "VALUES (@site, @nom, @type, @methode, @commentaires, @donnees, @evac, @annee, @statut) RETURNING id",
                             P("@site", va_I_IdSite), P("@nom", va_I_Nom), P("@type", va_I_TypeEtude), P("@methode", va_I_IdMethodeCalculColis),
                             P("@commentaires", va_I_Commentaires), P("@donnees", va_I_DataDonnees), P("@evac", va_I_DataEvac), P("@annee", va_I_Annee), P("@statut", va_I_IdStatut));

        /// <summary>
        /// Only the calculation method, comments and both payloads change. Site, name, type and
        /// year stay as created, and status has its own method.
        /// </summary>
        public static void MAJChronique(int va_I_IdEtude, int va_I_IdMethodeCalculColis, string va_I_Commentaires, byte[] va_I_DataDonnees, byte[] va_I_DataEvac)
            => Executer("UPDATE chronique SET id_methode_calcul_colis = @methode, commentaires = @commentaires, data_donnees = @donnees, data_evac = @evac WHERE id = @id",
                        P("@id", va_I_IdEtude), P("@methode", va_I_IdMethodeCalculColis), P("@commentaires", va_I_Commentaires), P("@donnees", va_I_DataDonnees), P("@evac", va_I_DataEvac));

        /// <summary>
        /// Updates nothing when no study has that id, and no error is raised here.
        /// </summary>
        public static void DefinirChroniqueStatut(int va_I_IdEtude, int va_I_IdStatut)
            => Executer("UPDATE chronique SET id_statut = @statut WHERE id = @id", P("@id", va_I_IdEtude), P("@statut", va_I_IdStatut));

        /// <summary>
        /// Deletes by id only. Rows of historisation_reference that point to the study are not
        /// touched by this statement.
        /// </summary>
        public static void SupprimerEtude(int va_I_IdEtude)
            => Executer("DELETE FROM chronique WHERE id = @id", P("@id", va_I_IdEtude));

        /// <summary>
        /// These are the state ids that statut_historisation reports in ChargerToutesLesChroniques,
        /// and that the value 1 inserted by EnregistreReferencePourHistorisation refers to.
        /// </summary>
        public static DataTable ChargerEtatsHistorisation()
            => Charger("SELECT id, description FROM etat_historisation ORDER BY id");

        /// <summary>Archive une référence (type 1 : chronique, 2 : inventaire déchets), à transmettre.</summary>
        public static void EnregistreReferencePourHistorisation(int va_I_TypeReference, int va_I_IdReference, byte[] va_I_Data)
            => Executer("INSERT INTO historisation_reference (type_reference, id_reference, data, id_etat_historisation) VALUES (@type, @id, @data, 1)",
                        P("@type", va_I_TypeReference), P("@id", va_I_IdReference), P("@data", va_I_Data));

        #endregion
    }
}
