/*
 * Loads the general reference data (sites, premises, affaires and phases, exutoires, containers,
 * IDT) as DataTables through the clsConnexion helpers. ChargerDroitsUtilisateurConnecte reads
 * Global.vg_UserConnecte, so the login must be set first. It then replaces the rights set and the
 * user's names in Global, which Global.FonctionAutorisee reads afterwards. Custom screen labels
 * are read as one table and written one control at a time with an upsert.
 */
using System.Data;
using Communs;
using static Donnees.clsConnexion;

namespace Donnees
{
    /// <summary>Référentiel général : sites, locaux, affaires et phases, exutoires, conteneurs, IDT.</summary>
    public static class clsRequetesConfig
    {
        /// <summary>Sites (tous pour -1).</summary>
        public static DataTable ChargerSites(int va_I_IdSite = -1)
            => Charger("SELECT id, description, code FROM site WHERE @site = -1 OR id = @site ORDER BY description", P("@site", va_I_IdSite));

        /// <summary>
        /// Returns only the premises of the given site. ChargerLocauxTousSites returns all of them,
        /// with the site name appended.
        /// </summary>
        public static DataTable ChargerLocauxSite(int va_I_IdSite)
            => Charger("SELECT id, description, id_site FROM local WHERE id_site = @site ORDER BY description", P("@site", va_I_IdSite));

        /// <summary>
        /// The description becomes "premise (site)", and ORDER BY 2 sorts on that combined text.
        /// </summary>
        public static DataTable ChargerLocauxTousSites()
            => Charger("SELECT l.id, l.description || ' (' || s.description || ')' AS description, l.id_site FROM local l JOIN site s ON s.id = l.id_site ORDER BY 2");

        /// <summary>
        /// Shared SELECT list: both affaire loaders return the same columns and differ only in
        /// filter and order.
        /// </summary>
        private const string SqlAffaires = "SELECT id, id_site, numero_affaire, description, lot, sous_lot, date_debut, date_fin FROM affaire";

        public static DataTable ChargerAffairesSite(int va_I_IdSite)
            => Charger(SqlAffaires + " WHERE id_site = @site ORDER BY numero_affaire", P("@site", va_I_IdSite));

        /// <summary>
        /// Sorted by site first, so each site's affaires stay grouped.
        /// </summary>
        public static DataTable ChargerAffairesTousSites()
            => Charger(SqlAffaires + " ORDER BY id_site, numero_affaire");

        /// <summary>Phases des affaires du site.</summary>
        public static DataTable ChargerPhasesAffairesSite(int va_I_IdSite)
            => Charger("SELECT p.id, a.numero_affaire || ' - ' || p.nom || ' ' || COALESCE(p.description, '') AS description, p.id_affaire FROM phase_affaire p JOIN affaire a ON a.id = p.id_affaire " +
                       "WHERE a.id_site = @site ORDER BY a.numero_affaire, p.nom", P("@site", va_I_IdSite));

        /// <summary>Une ligne par affaire et phase (une ligne sans phase pour une affaire qui n'en a pas) ; id : numéro de ligne.</summary>
        public static DataTable ChargerListeAffairesEtPhasesSite(int va_I_IdSite)
            => Charger("SELECT (row_number() OVER (ORDER BY a.numero_affaire, p.nom))::int AS id, a.id AS id_affaire, p.id AS id_phase, a.lot, a.sous_lot, " +
                       "a.numero_affaire AS nom_affaire, a.description AS description_affaire, p.nom AS nom_phase, p.description AS description_phase, " +
                       "a.numero_affaire || COALESCE(' - ' || p.nom, '') AS description " +
                       "FROM affaire a LEFT JOIN phase_affaire p ON p.id_affaire = a.id WHERE a.id_site = @site ORDER BY a.numero_affaire, p.nom", P("@site", va_I_IdSite));

        /// <summary>Exutoires (filières déchets).</summary>
        public static DataTable ChargerExutoires()
            => Charger("SELECT id, description, indisponible FROM exutoire ORDER BY description");

        /// <summary>Conteneurs ; avec va_I_EligiblesChroniques, seulement ceux retenus pour les chroniques.</summary>
        public static DataTable ChargerContainers(bool va_I_EligiblesChroniques)
            => Charger("SELECT id, description, densite_moy, eligible_chronique, masse_max, volume_max FROM conteneur WHERE eligible_chronique OR NOT @eligibles ORDER BY description",
                       P("@eligibles", va_I_EligiblesChroniques));

        /// <summary>Remplit les droits de Global (FonctionAutorisee) avec ceux de l'utilisateur connecté (Global.vg_UserConnecte).</summary>
        public static void ChargerDroitsUtilisateurConnecte()
        {
            // A login with no row in droit_utilisateur ends with an empty rights set, so every
            // FonctionAutorisee check returns false.
            DataTable vl_Droits = Charger("SELECT id_fonction FROM droit_utilisateur WHERE login = @login", P("@login", Global.vg_UserConnecte));
            // The set is cleared before filling, so rights of a previous login do not survive a
            // reconnection as another user.
            Global.vg_FonctionsAutorisees.Clear();
            // The (long) cast unboxes, so id_fonction must come back as a 64-bit integer, matching
            // the long codes of Autorisation.fonc.IHM_CHRONIQUE.
            foreach (DataRow vl_Row in vl_Droits.Rows)
                Global.vg_FonctionsAutorisees.Add((long)vl_Row["id_fonction"]);
            // Select() with no filter returns every row as an array. Only the first is used if the
            // login appears more than once.
            DataRow[] vl_User = Charger("SELECT nom, prenom FROM utilisateur WHERE login = @login", P("@login", Global.vg_UserConnecte)).Select();
            // An unknown login or a NULL name gives an empty string rather than null.
            Global.vg_NomUserConnecte = vl_User.Length > 0 ? vl_User[0]["nom"] as string ?? string.Empty : string.Empty;
            Global.vg_PrenomUserConnecte = vl_User.Length > 0 ? vl_User[0]["prenom"] as string ?? string.Empty : string.Empty;
        }

        /// <summary>Libellés personnalisés des écrans : nom_ecran, langue, nom_ctrl, libelle.</summary>
        public static DataTable ChargerLibellesCusto()
            => Charger("SELECT nom_ecran, langue, nom_ctrl, libelle FROM libelle_custo");

        /// <summary>Enregistre le libellé personnalisé d'un contrôle d'un écran dans une langue ; un libellé vide le supprime.</summary>
        public static void EnregistrerLibelleCusto(string va_I_NomEcran, string va_I_Langue, string va_I_NomCtrl, string va_I_Libelle)
            => Executer(string.IsNullOrEmpty(va_I_Libelle)
                    ? "DELETE FROM libelle_custo WHERE nom_ecran = @ecran AND langue = @langue AND nom_ctrl = @ctrl"
                    : "INSERT INTO libelle_custo (nom_ecran, langue, nom_ctrl, libelle) VALUES (@ecran, @langue, @ctrl, @libelle) " +
                      "ON CONFLICT (nom_ecran, langue, nom_ctrl) DO UPDATE SET libelle = EXCLUDED.libelle",
                    P("@ecran", va_I_NomEcran), P("@langue", va_I_Langue), P("@ctrl", va_I_NomCtrl), P("@libelle", va_I_Libelle));

        /// <summary>
        /// Returns each IDT of the site with its capacite and its orange and red thresholds.
        /// </summary>
        public static DataTable ChargerIDTSite(int va_I_IdSite)
            => Charger("SELECT id, description, id_site, seuil_orange, seuil_rouge, capacite FROM idt WHERE id_site = @site ORDER BY description", P("@site", va_I_IdSite));
    }
}
