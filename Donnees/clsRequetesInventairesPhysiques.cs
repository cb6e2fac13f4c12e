/*
 * Holds the queries for physical inventories read from DIM files. They cover the definition and
 * allowed values of DIM columns, the tables that link DIM or WasteApp codes to sites, rooms and
 * outlets, the filière rules, isotope data, activity spectra, chemical compositions and equipment.
 * Several readers take -1 to mean every site, spectrum or column, which the SQL tests as @x = -1
 * OR column = @x. Writes of more than one row run inside Transaction. Chemical contents are saved
 * by turning DataTable row states into deletes and inserts, and the equipment writers pass whole
 * tables to EcrireLignes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Npgsql;
using static Donnees.clsConnexion;

namespace Donnees
{
    /// <summary>Inventaires physiques (fichiers DIM) : colonnes, associations, spectres, compositions chimiques, équipements.</summary>
    public static class clsRequetesInventairesPhysiques
    {
        #region Configuration des fichiers DIM

        /// <summary>
        /// Returns every DIM column definition in id order, with its data format and its
        /// nc_possible, check_in_bdd, table_dediee and critical flags.
        /// </summary>
        public static DataTable ChargerColonnesFichierEntreeDIM()
            => Charger("SELECT id, description, champs_dim, format_donnees, nc_possible, check_in_bdd, table_dediee, critical FROM colonne_dim ORDER BY id");

        /// <summary>Valeurs autorisées d'une colonne DIM (de toutes pour -1).</summary>
        public static DataTable ChargerDataColonnesInventaireDIM(int va_I_IdColonne = -1)
            => Charger("SELECT id, id_column, valeur FROM data_colonne_dim WHERE @col = -1 OR id_column = @col ORDER BY id_column, id", P("@col", va_I_IdColonne));

        /// <summary>
        /// The write is delegated to clsRequetesChronique.EnregistrerValeursColonne, given the
        /// table name data_colonne_dim and the column id.
        /// </summary>
        public static void EnregistrerDataColonnesInventaireDIM(int va_I_IdColonne, DataTable va_I_Valeurs)
            => clsRequetesChronique.EnregistrerValeursColonne("data_colonne_dim", va_I_IdColonne, va_I_Valeurs);

        /// <summary>
        /// Links each DIM site code to a site id, sorted by code.
        /// </summary>
        public static DataTable ChargerAssociationSitesDIMCyreTor()
            => Charger("SELECT code_dim, id_site FROM assoc_site_dim ORDER BY code_dim");

        /// <summary>
        /// Links each DIM room code to a room id, sorted by code.
        /// </summary>
        public static DataTable ChargerAssociationLocauxDIMCyreTor()
            => Charger("SELECT code_dim, id_local FROM assoc_local_dim ORDER BY code_dim");

        /// <summary>
        /// Links each outlet code to an outlet id, sorted by code.
        /// </summary>
        public static DataTable ChargerAssociationExutoires()
            => Charger("SELECT code_exutoire, id_exutoire FROM assoc_exutoire ORDER BY code_exutoire");

        /// <summary>
        /// Returns the rows that link a WasteApp libelle and code to an outlet, a nature and a
        /// sub-nature.
        /// </summary>
        public static DataTable ChargerAssociationDonneesWasteApp()
            => Charger("SELECT id, id_exutoire, libelle, code, id_nature, id_sous_nature FROM assoc_donnees_wasteapp ORDER BY id");

        /// <summary>Exutoire de chaque catégorie pour un couple nature / sous-nature.</summary>
        public static DataTable ChargerConfReglesFilieres()
            => Charger("SELECT id, id_nature, id_sous_nature, id_exutoire_tfa, id_exutoire_fma_vc, id_exutoire_fma_diff, id_exutoire_ma_vl, id_exutoire_fa_vl FROM conf_regle_filiere ORDER BY id");

        #endregion

        #region Isotopes, spectres et compositions chimiques

        /// <summary>Seuils de l'agence par isotope (code + num_atom).</summary>
        public static DataTable ChargerDonneesAndraIsotopes()
            => Charger("SELECT code, num_atom, classe_tfa, seuil_declaration, limite_maximale_admission, seuil_enrobage FROM isotope");

        /// <summary>
        /// Returns the alpha and beta-gamma emitter flags of each isotope, keyed, like the
        /// thresholds, by code and num_atom.
        /// </summary>
        public static DataTable ChargerTypeEmissionIsotopes()
            => Charger("SELECT code, num_atom, emetteur_alpha, emetteur_beta_gamma FROM isotope");

        /// <summary>
        /// The columns are renamed symbole and nombre_masse, and isotopes without periode_annee are
        /// left out.
        /// </summary>
        public static DataTable ChargerPeriodesRadioactives()
            => Charger("SELECT code AS symbole, num_atom AS nombre_masse, periode_annee FROM isotope WHERE periode_annee IS NOT NULL");

        /// <summary>Spectres (tous les sites pour -1).</summary>
        public static DataTable ChargerSpectresDIM(int va_I_IdSite = -1)
            => Charger("SELECT id, description, id_site, id_unite_activite, date_compo FROM dim_spectre WHERE @site = -1 OR id_site = @site ORDER BY description, date_compo", P("@site", va_I_IdSite));

        /// <summary>Activités d'un spectre (de tous pour -1).</summary>
        public static DataTable ChargerDetailSpectreDIM(int va_I_IdSpectre)
            => Charger("SELECT id_dim_spectre, id_isotope, activite FROM dim_spectre_detail WHERE @id = -1 OR id_dim_spectre = @id ORDER BY id_dim_spectre, id_isotope", P("@id", va_I_IdSpectre));

        /// <summary>Crée un spectre avec ses activités par isotope et rend son id.</summary>
        public static int CreerSpectreDIM(int va_I_IdSite, int va_I_IdUniteActivite, string va_I_Description, DateTime va_I_DateCompo, Dictionary<int, double> va_I_ActivitesIsotopes)
        {
            // The header insert and the detail inserts share one Transaction. The id from
            // RETURNING is written on each detail row and is also returned.
            return Transaction((c, t) =>
            {
                int vl_Id = (int)Commande(c, "INSERT INTO dim_spectre (description, id_site, id_unite_activite, date_compo) VALUES (@description, @site, @ua, @date) RETURNING id",
                    new[] { P("@description", va_I_Description), P("@site", va_I_IdSite), P("@ua", va_I_IdUniteActivite), P("@date", va_I_DateCompo) }, t).ExecuteScalar();
                // Writes one detail row per dictionary entry, with the key as the isotope id and
                // the value as the activity, cast to decimal before it is sent. An empty
                // dictionary gives a spectrum with no detail. A NaN, infinite or out-of-range
                // activity throws OverflowException in the cast.
                foreach (KeyValuePair<int, double> vl_Activite in va_I_ActivitesIsotopes)
                    Commande(c, "INSERT INTO dim_spectre_detail (id_dim_spectre, id_isotope, activite) VALUES (@id, @isotope, @activite)",
                        new[] { P("@id", vl_Id), P("@isotope", vl_Activite.Key), P("@activite", (decimal)vl_Activite.Value) }, t).ExecuteNonQuery();
                return vl_Id;
            });
        }

        /// <summary>
        /// -1 returns the compositions of every site, ordered by description.
        /// </summary>
        public static DataTable ChargerCompoChimique(int va_I_IdSite)
            => Charger("SELECT id, description, id_site FROM dim_compo_chimique WHERE @site = -1 OR id_site = @site ORDER BY description", P("@site", va_I_IdSite));

        /// <summary>
        /// Returns the contents of one composition by element; here -1 has no special meaning.
        /// </summary>
        public static DataTable ChargerDetailCompoChimique(int va_I_IdCompo)
            => Charger("SELECT id_dim_compo_chimique, element, mg_par_kg FROM dim_compo_chimique_detail WHERE id_dim_compo_chimique = @id ORDER BY element", P("@id", va_I_IdCompo));

        /// <summary>Enregistre les ajouts, modifications et suppressions des teneurs d'une composition.</summary>
        public static void EnregistrerDetailCompoChimique(int va_I_IdCompo, DataTable va_I_Detail)
        {
            // Works in two passes inside one Transaction. First, every deleted or modified element
            // is removed by its original name. Then every added or modified element is inserted
            // with its current values. A modified row therefore becomes a delete plus an insert,
            // which also covers a renamed element. Example: renaming Fe to Cr deletes Fe and
            // inserts Cr.
            Transaction((c, t) =>
            {
                foreach (DataRow vl_Row in va_I_Detail.Rows)
                {
                    // The Original version is needed because a deleted row has no current values
                    // and a modified row may carry a new element name.
                    if (vl_Row.RowState == DataRowState.Deleted || vl_Row.RowState == DataRowState.Modified)
                        Commande(c, "DELETE FROM dim_compo_chimique_detail WHERE id_dim_compo_chimique = @id AND element = @element",
                            new[] { P("@id", va_I_IdCompo), P("@element", vl_Row["element", DataRowVersion.Original]) }, t).ExecuteNonQuery();
                }
                // Inserts start only after all deletes. Example: renaming Fe to Cr while Cr
                // becomes Ni deletes Fe and Cr before inserting Cr and Ni, so the new Cr never
                // meets the old one.
                foreach (DataRow vl_Row in va_I_Detail.Rows)
                {
                    if (vl_Row.RowState == DataRowState.Added || vl_Row.RowState == DataRowState.Modified)
                        Commande(c, "INSERT INTO dim_compo_chimique_detail (id_dim_compo_chimique, element, mg_par_kg) VALUES (@id, @element, @mg)",
                            new[] { P("@id", va_I_IdCompo), P("@element", vl_Row["element"]), P("@mg", vl_Row["mg_par_kg"]) }, t).ExecuteNonQuery();
                }
            });
            // Reached only if Transaction returned. Added rows take the composition id, then
            // AcceptChanges drops deleted rows and makes the rest Unchanged, so a second save does
            // not repeat these writes.
            foreach (DataRow vl_Row in va_I_Detail.Rows)
                if (vl_Row.RowState == DataRowState.Added)
                    vl_Row["id_dim_compo_chimique"] = va_I_IdCompo;
            va_I_Detail.AcceptChanges();
        }

        #endregion

        #region Équipements

        /// <summary>Équipements du site : id et les colonnes demandées (DIM et CyreTor).</summary>
        public static DataTable ChargerEquipements(List<string> va_I_Colonnes, int va_I_IdSite)
            => Charger("SELECT id" + string.Concat(va_I_Colonnes.Where(col => col != "id").Distinct().Select(col => ", " + Id(col))) +
                       " FROM equipement WHERE cyretor_id_site = @site ORDER BY id", P("@site", va_I_IdSite));

        /// <summary>Insère les équipements (l'id est donné par la base), tous ou aucun.</summary>
        public static void EnregistrerNouveauxEquipement(DataTable va_I_Equipements)
            => Transaction((c, t) => EcrireLignes(c, t, "equipement", va_I_Equipements, va_I_Equipements.Columns.Cast<DataColumn>().Select(col => col.ColumnName), true));

        /// <summary>Met à jour par leur id les colonnes données des équipements, tous ou aucun.</summary>
        public static void EnregistrerModifsEquipement(DataTable va_I_Equipements, List<string> va_I_Colonnes)
            => Transaction((c, t) => EcrireLignes(c, t, "equipement", va_I_Equipements, va_I_Colonnes, false));

        /// <summary>Donne une même valeur à une colonne des équipements.</summary>
        public static void ModifierEquipement(List<int> va_I_IdEquipements, string va_I_Colonne, object va_I_Valeur)
            => Executer("UPDATE equipement SET " + Id(va_I_Colonne) + " = @valeur WHERE id = ANY(@ids)", P("@valeur", va_I_Valeur), P("@ids", va_I_IdEquipements.ToArray()));

        /// <summary>Vide une colonne des équipements.</summary>
        public static void SupprimerDonneeEquipements(List<int> va_I_IdEquipements, string va_I_Colonne)
            => Executer("UPDATE equipement SET " + Id(va_I_Colonne) + " = NULL WHERE id = ANY(@ids)", P("@ids", va_I_IdEquipements.ToArray()));

        public static void SupprimerEquipements(List<int> va_I_IdEquipements)
            => Executer("DELETE FROM equipement WHERE id = ANY(@ids)", P("@ids", va_I_IdEquipements.ToArray()));

        #endregion
    }
}
