/*
 * Integration tests run against a live PostgreSQL database through the clsRequetes classes and
 * clsDataConfigChronique. Most tests load a table, change rows, save them and load again from the
 * database to check what was stored; some remove their data again in finally blocks. Parallel runs
 * are turned off because the tests share one database, the static Global fields and the
 * MODULEDECHETS_DB environment variable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Communs;
using Donnees;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Contre la base créée par Donnees/sql/setup.sh (serveur PostgreSQL local).
public class DonneesTests
{
    /// <summary>
    /// Loaded once when the class is first used. If the database cannot be reached, this
    /// initialiser throws and every test in the class fails with a TypeInitializationException.
    /// </summary>
    private static readonly List<string> ColonnesDechets = clsRequetesChronique.ChargerColonnesInventaireDechets().AsEnumerable().Select(r => (string)r["col_inventory"]).ToList();

    [Fact]
    public void Referentiels_DonnentLesColonnesLuesParLesEcrans()
    {
        // Each entry pairs a loaded table with the space-separated columns it must contain. Every
        // table must also have at least one row.
        var attendus = new (DataTable Table, string Colonnes)[]
        {
            (clsRequetesConfig.ChargerSites(-1), "id description code"),
            (clsRequetesConfig.ChargerAffairesSite(1), "id id_site numero_affaire description lot sous_lot date_debut date_fin"),
            (clsRequetesConfig.ChargerListeAffairesEtPhasesSite(1), "id id_affaire id_phase lot sous_lot nom_affaire description_affaire nom_phase description_phase description"),
            (clsRequetesChronique.ChargerSousNatures(), "id description id_nature"),
            (clsRequetesChronique.ChargerMaturitesIncertitudesDechet(), "id description incertitude"),
            (clsRequetesChronique.ChargerOrientationFiliereChroniques(), "id_typologie id_type id_exutoire id_nature filiere_chronique"),
            (clsRequetesChronique.ChargerColonnesInventaireDechets(), "id nom col_inventory format_donnees table_dediee champ_libre calculee"),
            (clsRequetesInventairesPhysiques.ChargerColonnesFichierEntreeDIM(), "id description champs_dim format_donnees critical"),
            (clsRequetesInventairesPhysiques.ChargerDonneesAndraIsotopes(), "code num_atom classe_tfa seuil_declaration limite_maximale_admission seuil_enrobage"),
            (clsRequetesInventairesPhysiques.ChargerPeriodesRadioactives(), "symbole nombre_masse periode_annee"),
            (clsRequetesInventairesDechets.ChargerLogigrammeDechet(), "id description id_exutoire actif"),
            (clsRequetesChantier.ChargerIsotopes(), "id description code num_atom"),
        };
        foreach (var (table, colonnes) in attendus)
        {
            Assert.NotEmpty(table.Rows);
            foreach (string col in colonnes.Split(' '))
                Assert.True(table.Columns.Contains(col), col);
        }
        // Fixes the CLR types these loaders return, so a cast such as (int) on id keeps working.
        Assert.IsType<int>(clsRequetesChronique.ChargerDataColonnesInventaireDechets(14).Rows[0]["id"]);
        Assert.IsType<decimal>(clsRequetesChronique.ChargerMaturitesIncertitudesDechet().Rows[0]["incertitude"]);
        Assert.Equal(new List<int> { 6 }, clsRequetesChronique.ChargerTypologiesDechetHorsPerimetre());
        // True keeps only the eligible containers. False must return strictly more rows, so the
        // data holds at least one container that is not eligible.
        Assert.All(clsRequetesConfig.ChargerContainers(true).AsEnumerable(), r => Assert.True((bool)r["eligible_chronique"]));
        Assert.True(clsRequetesConfig.ChargerContainers(false).Rows.Count > clsRequetesConfig.ChargerContainers(true).Rows.Count);
    }

    [Fact]
    public void Droits_SontCeuxDeLUtilisateurConnecte()
    {
        // ChargerDroitsUtilisateurConnecte reads rights and names for whoever
        // Global.vg_UserConnecte holds, so it has to be called again after each change of user.
        Global.vg_UserConnecte = "admin";
        clsRequetesConfig.ChargerDroitsUtilisateurConnecte();
        Assert.True(Global.FonctionAutorisee((long)FonctionsMenu.MENU_DECHETS_INVENTAIRE_CONFIGURATION));
        Assert.True(Global.FonctionAutorisee(2001042));
        Assert.Equal(("Admin", "Administrateur"), (Global.vg_PrenomUserConnecte, Global.vg_NomUserConnecte));

        Global.vg_UserConnecte = "inconnu";
        clsRequetesConfig.ChargerDroitsUtilisateurConnecte();
        // An unknown user loses the right the admin had, so loading replaces the old rights rather
        // than adding to them.
        Assert.False(Global.FonctionAutorisee(2001042));
    }

    [Fact]
    public void Configuration_EnregistreAjoutModificationSuppression()
    {
        var config = new clsDataConfigChronique(0);
        int nb = config.DtSource.Rows.Count;
        DataRow ajout = config.DtSource.NewRow();
        ajout["description"] = "Nature test";
        config.DtSource.Rows.Add(ajout);
        // The new row is only pending in DSet until Enregistrer sends it to the database.
        Assert.NotNull(config.DSet.GetChanges());
        config.Enregistrer();

        // A new instance reads from the database, so the checks below see stored values and not
        // the edited table.
        var relue = new clsDataConfigChronique(0);
        DataRow ligne = relue.DtSource.Select("description='Nature test'").Single();
        // The row was saved without indisponible; it reads back as false.
        Assert.False((bool)ligne["indisponible"]);
        Assert.Equal(nb + 1, relue.DtSourceOrigine.Rows.Count);
        ligne["commentaires"] = "modifiée";
        relue.Enregistrer();
        Assert.Equal("modifiée", new clsDataConfigChronique(0).DtSource.Select("description='Nature test'").Single()["commentaires"]);

        // Deleting through the same instance and saving must bring the count back to its value
        // before the test.
        relue.DtSource.Select("description='Nature test'").Single().Delete();
        relue.Enregistrer();
        Assert.Equal(nb, new clsDataConfigChronique(0).DtSource.Rows.Count);
    }

    [Fact]
    public void Configuration_ReglesDuSite_CopieTransfertEtRegleParDefaut()
    {
        // The same text is the rule's data and the key the finally block uses to delete it.
        const string condition = "[id_typologie] = 1 And [id_nature] = 4";
        try
        {
            // The second argument is the site: the saved row carries id_site 2. Single shows that
            // site 2 had no rule before.
            var regles = new clsDataConfigChronique(5, 2);
            DataRow regle = regles.DtSource.NewRow();
            regle["condition"] = condition;
            regle["id_colis"] = 1;
            regle["id_idt"] = 3;
            regles.DtSource.Rows.Add(regle);
            regles.Enregistrer();
            DataRow enregistree = regles.DtSource.Rows.Cast<DataRow>().Single();
            Assert.Equal(2, enregistree["id_site"]);

            clsRequetesChronique.CopierRegle((int)enregistree["id"]);
            clsRequetesChronique.TransfertRegle((int)enregistree["id"], 1);
            // Nothing was changed locally, yet the row count moves from 1 to 2, so Enregistrer
            // reloads DtSource with the copy made on the server.
            regles.Enregistrer();
            Assert.Equal(2, regles.DtSource.Rows.Count);
            // The rule transferred to site 1 keeps its condition but has an empty id_idt.
            Assert.Equal(DBNull.Value, new clsDataConfigChronique(5, 1).DtSource.Select("condition='" + condition + "'").Single()["id_idt"]);

            // The loaded table only supplies a row with the right columns; AjouteRegleDefaut
            // inserts it and MAJRegleDefaut updates it.
            DataRow defaut = clsRequetesChronique.ChargerRegleDefautSite(2).NewRow();
            defaut["id_site"] = 2; defaut["id_colis"] = 1; defaut["id_idt"] = 3;
            clsRequetesChronique.AjouteRegleDefaut(defaut);
            defaut["id_colis"] = 2;
            clsRequetesChronique.MAJRegleDefaut(defaut);
            Assert.Equal(2, clsRequetesChronique.ChargerRegleDefautSite(2).Rows.Cast<DataRow>().Single()["id_colis"]);
        }
        finally
        {
            // Runs even when an assertion fails. It removes rules with this condition on every
            // site and site 2's default rule, so a rerun starts from the same data.
            Sql("DELETE FROM regle_conditionnement WHERE condition = '" + condition + "'; DELETE FROM regle_defaut WHERE id_site = 2");
        }
    }

    /// <summary>
    /// Opens its own connection with the current connection string, for cleanup outside the data
    /// classes.
    /// </summary>
    private static void Sql(string sql)
    {
        using (var cnx = new NpgsqlConnection(clsConnexion.ChaineConnexion))
        {
            cnx.Open();
            new NpgsqlCommand(sql, cnx).ExecuteNonQuery();
        }
    }

    [Fact]
    public void Configuration_ValeurAjouteePrendLIdSuivantDeSaColonne()
    {
        DataTable valeurs = clsRequetesChronique.ChargerDataColonnesInventaireDechets(30);
        // Adds a row with id and the second column left null and the value in the third column;
        // the server gives it the next id of column 30.
        valeurs.Rows.Add(DBNull.Value, DBNull.Value, "PEUT-ÊTRE");
        clsRequetesChronique.EnregistrerDataColonnesInventaireDechets(30, valeurs);
        DataRow ajout = clsRequetesChronique.ChargerDataColonnesInventaireDechets(30).Select("valeur='PEUT-ÊTRE'").Single();
        Assert.Equal(2, ajout["id"]);

        // Enregistrer wrote the new id back into valeurs, which is why row id 2 can be found and
        // deleted here. Afterwards column 30 holds the two values it had before.
        valeurs.Select("id=2").Single().Delete();
        clsRequetesChronique.EnregistrerDataColonnesInventaireDechets(30, valeurs);
        Assert.Equal(2, clsRequetesChronique.ChargerDataColonnesInventaireDechets(30).Rows.Count);
    }

    [Fact]
    public void InventaireDechets_LignesEnregistreesEtRelues()
    {
        // The new inventory's id scopes every load below. The finally block deletes it, and the
        // checks after it show its lines and tracking rows went with it.
        int id = clsRequetesInventairesDechets.CreerInventaireDechets("Test", 2026, 0, 1, "essai");
        try
        {
            // Id -1 loads an empty table with the right columns; Rows[0] below is therefore the
            // new row.
            DataTable lignes = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(ColonnesDechets, -1, false);
            lignes.Rows.Add(lignes.NewRow());
            lignes.Rows[0]["id_inventaire_dechets"] = id;
            lignes.Rows[0]["site"] = 1;
            lignes.Rows[0]["evacues"] = 12.5m;
            lignes.Rows[0]["debut_de_chantier"] = new DateTime(2026, 2, 1);
            DataRow reservee = lignes.NewRow();
            reservee["id_inventaire_dechets"] = id;
            lignes.Rows.Add(reservee);
            clsRequetesInventairesDechets.EnregistrerNouvellesLignes(lignes);

            DataTable relues = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(ColonnesDechets, id, false);
            Assert.Equal(2, relues.Rows.Count);
            Assert.Equal(12.5m, relues.Rows[0]["evacues"]);
            Assert.Equal(new DateTime(2026, 2, 1), relues.Rows[0]["debut_de_chantier"]);
            DataTable vides = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(ColonnesDechets, id, true);
            Assert.Equal(relues.Rows[1]["id"], vides.Rows.Cast<DataRow>().Single()["id"]);

            relues.Rows[0]["type"] = "Vrac";
            // EnregistrerLignes updates rows that already exist, while EnregistrerNouvellesLignes
            // inserts new ones.
            clsRequetesInventairesDechets.EnregistrerLignes(relues);
            clsRequetesInventairesDechets.SupprimerLignes(new List<int> { (int)relues.Rows[1]["id"] });
            DataRow ligne = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(ColonnesDechets, id, false).Rows.Cast<DataRow>().Single();
            Assert.Equal("Vrac", ligne["type"]);

            DataTable suivi = clsRequetesInventairesDechets.ChargerWasteAppTracking(id);
            // The first tracking row points at an existing line. The one with line id -1 is not
            // kept, so only CB-1 reads back.
            suivi.Rows.Add(ligne["id"], "CB-1", "EXPEDIE", 2500m);
            suivi.Rows.Add(-1, "CB-2", "EXPEDIE", 10m);
            clsRequetesInventairesDechets.EnregistrerWasteAppTracking(id, suivi);
            Assert.Equal("CB-1", clsRequetesInventairesDechets.ChargerWasteAppTracking(id).Rows.Cast<DataRow>().Single()["code_barre"]);

            clsRequetesInventairesDechets.ModifierInventaireDechets(id, "Test modifié", 2027, null);
            // The header is read from the list of all inventories to check description, year and
            // status together.
            clsRequetesInventairesDechets.ModifierStatutInventaireDechet(id, 3);
            DataRow entete = clsRequetesInventairesDechets.ChargerTousLesInventairesDechets().Select("id=" + id).Single();
            Assert.Equal(("Test modifié", 2027, 3), ((string)entete["description"], (int)entete["annee"], (int)entete["id_statut"]));
        }
        finally
        {
            clsRequetesInventairesDechets.SupprimerInventaireDechets(id);
        }
        Assert.Empty(clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(ColonnesDechets, id, false).Rows);
        Assert.Empty(clsRequetesInventairesDechets.ChargerWasteAppTracking(id).Rows);
    }

    [Fact]
    public void InventairePhysique_EquipementsEtSpectres()
    {
        List<string> colonnes = new List<string> { "general_repere", "physique_masse", "projet_date_prev_debut_dementalement", "cyretor_id_site", "cyretor_id_precat", "cyretor_infos_precat" };
        // Clone gives an empty table with the loader's schema. Each row below gives seven values:
        // an id left null, then the six listed columns in order.
        DataTable nouveaux = clsRequetesInventairesPhysiques.ChargerEquipements(colonnes, 2).Clone();
        nouveaux.Rows.Add(DBNull.Value, "EQ-T1", 12.5m, new DateTime(2027, 1, 1), 2, DBNull.Value, DBNull.Value);
        nouveaux.Rows.Add(DBNull.Value, "EQ-T2", DBNull.Value, DBNull.Value, 2, DBNull.Value, DBNull.Value);
        clsRequetesInventairesPhysiques.EnregistrerNouveauxEquipement(nouveaux);

        DataTable equipements = clsRequetesInventairesPhysiques.ChargerEquipements(colonnes, 2);
        List<int> ids = equipements.AsEnumerable().Select(r => r.Field<int>("id")).ToList();
        // Exactly two ids means site 2 held no equipment before this test.
        Assert.Equal(2, ids.Count);
        Assert.Equal(12.5m, equipements.Rows[0]["physique_masse"]);

        // Sets one column to the same value on every listed equipment.
        clsRequetesInventairesPhysiques.ModifierEquipement(ids, "cyretor_id_precat", 1);
        clsRequetesInventairesPhysiques.ModifierEquipement(ids, "cyretor_infos_precat", "Choix utilisateur");
        equipements.Rows[0]["physique_masse"] = 99m;
        // Only the listed columns are written. The local mass of 99 is dropped, and the reload
        // shows 12.5 again.
        clsRequetesInventairesPhysiques.EnregistrerModifsEquipement(equipements, new List<string> { "cyretor_id_site" });
        // Clears one column for the listed ids only: the second equipment's infos become null
        // while the first keeps its text.
        clsRequetesInventairesPhysiques.SupprimerDonneeEquipements(new List<int> { ids[1] }, "cyretor_infos_precat");
        equipements = clsRequetesInventairesPhysiques.ChargerEquipements(colonnes, 2);
        Assert.Equal(12.5m, equipements.Rows[0]["physique_masse"]);
        Assert.Equal(new object[] { 1, 1 }, equipements.AsEnumerable().Select(r => r["cyretor_id_precat"]));
        Assert.Equal(new object[] { "Choix utilisateur", DBNull.Value }, equipements.AsEnumerable().Select(r => r["cyretor_infos_precat"]));

        clsRequetesInventairesPhysiques.SupprimerEquipements(ids);
        Assert.Empty(clsRequetesInventairesPhysiques.ChargerEquipements(colonnes, 2).Rows);

        // The dictionary gives activity by isotope id. The first detail row reads back 5.5 as a
        // decimal.
        int idSpectre = clsRequetesInventairesPhysiques.CreerSpectreDIM(2, 0, "Spectre test", new DateTime(2030, 1, 1), new Dictionary<int, double> { { 3, 5.5 }, { 6, 1 } });
        Assert.Equal(new DateTime(2030, 1, 1), clsRequetesInventairesPhysiques.ChargerSpectresDIM(2).Select("id=" + idSpectre).Single()["date_compo"]);
        Assert.Equal(5.5m, clsRequetesInventairesPhysiques.ChargerDetailSpectreDIM(idSpectre).Rows[0]["activite"]);
        // Deleting the spectrum through clsDataConfigChronique(3) also removes its detail rows.
        var spectres = new clsDataConfigChronique(3);
        spectres.DtSource.Select("id=" + idSpectre).Single().Delete();
        spectres.Enregistrer();
        Assert.Empty(clsRequetesInventairesPhysiques.ChargerDetailSpectreDIM(idSpectre).Rows);
    }

    [Fact]
    public void InventairePhysique_DetailCompositionChimique()
    {
        DataTable detail = clsRequetesInventairesPhysiques.ChargerDetailCompoChimique(1);
        detail.Select("element='Co'").Single()["mg_par_kg"] = 250.0;
        detail.Rows.Add(DBNull.Value, "Cs", 1.5);
        clsRequetesInventairesPhysiques.EnregistrerDetailCompoChimique(1, detail);
        DataTable relu = clsRequetesInventairesPhysiques.ChargerDetailCompoChimique(1);
        Assert.Equal(250.0, relu.Select("element='Co'").Single()["mg_par_kg"]);
        Assert.Equal(3, relu.Rows.Count);

        // The same table is reused after saving. Removing Cs and changing Co leaves two rows
        // stored.
        detail.Select("element='Cs'").Single().Delete();
        detail.Select("element='Co'").Single()["mg_par_kg"] = 200.0;
        clsRequetesInventairesPhysiques.EnregistrerDetailCompoChimique(1, detail);
        Assert.Equal(2, clsRequetesInventairesPhysiques.ChargerDetailCompoChimique(1).Rows.Count);
    }

    [Fact]
    public void Chronique_EnregistreeRelueHistoriseeSupprimee()
    {
        int id = clsRequetesChronique.EnregistreChronique(1, "Étude test", 0, 1, "c", new byte[] { 1, 2, 3 }, new byte[] { 4 }, 2026, 1);
        // MAJChronique replaces the stored data, as the bytes 9, 9 read back below show.
        clsRequetesChronique.MAJChronique(id, 2, "modifiée", new byte[] { 9, 9 }, new byte[] { 8 });
        clsRequetesChronique.DefinirChroniqueStatut(id, 3);
        DataRow etude = clsRequetesChronique.ChargerChronique(id).Rows.Cast<DataRow>().Single();
        Assert.Equal(new byte[] { 9, 9 }, etude["data_donnees"]);
        Assert.Equal((2, "modifiée", 3), ((int)etude["id_methode_calcul_colis"], (string)etude["commentaires"], (int)etude["id_statut"]));

        // statut_historisation stays null until a reference is recorded for history, which sets it
        // to 1.
        Assert.Equal(DBNull.Value, clsRequetesChronique.ChargerToutesLesChroniques().Select("id=" + id).Single()["statut_historisation"]);
        clsRequetesChronique.EnregistreReferencePourHistorisation(1, id, new byte[] { 7 });
        Assert.Equal(1, clsRequetesChronique.ChargerToutesLesChroniques().Select("id=" + id).Single()["statut_historisation"]);

        clsRequetesChronique.SupprimerEtude(id);
        Assert.Empty(clsRequetesChronique.ChargerChronique(id).Rows);
    }

    [Fact]
    public void RequeteEnEchec_LeveLErreurEtNEnregistreRien()
    {
        // A loader that queries an unknown column lets the PostgresException through to the
        // caller.
        Assert.Throws<PostgresException>(() => clsRequetesInventairesPhysiques.ChargerEquipements(new List<string> { "colonne_absente" }, 1));

        DataTable lignes = clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(ColonnesDechets, -1, false);
        lignes.Rows.Add(lignes.NewRow());
        lignes.Rows[0]["id_inventaire_dechets"] = 1;
        lignes.Rows[0]["reference"] = "ligne-orpheline";
        lignes.Rows.Add(lignes.NewRow());
        // Inventory -999 makes this second insert fail. The first row, although valid, must not be
        // stored either, so the batch is all or nothing.
        lignes.Rows[1]["id_inventaire_dechets"] = -999;
        Assert.Throws<PostgresException>(() => clsRequetesInventairesDechets.EnregistrerNouvellesLignes(lignes));
        Assert.Empty(clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(ColonnesDechets, 1, false).Select("reference='ligne-orpheline'"));

        // MODULEDECHETS_DB overrides the connection string. Pointing it at a database that does
        // not exist makes the query throw.
        Environment.SetEnvironmentVariable("MODULEDECHETS_DB", clsConnexion.DefautChaineConnexion.Replace("Database=moduledechets", "Database=base_absente"));
        try { Assert.Throws<PostgresException>(() => clsRequetesConfig.ChargerSites()); }
        finally { Environment.SetEnvironmentVariable("MODULEDECHETS_DB", null); }
        // After the variable is cleared, the default connection works again, so the string is read
        // on each call and not kept.
        Assert.NotEmpty(clsRequetesConfig.ChargerSites().Rows);
    }
}
