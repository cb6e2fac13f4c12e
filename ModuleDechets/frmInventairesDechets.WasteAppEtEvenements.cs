/*
 * Imports waste parcels from JSON batches stored in an interface table into the current inventory,
 * then saves the inventory, keeps each user's grid layout and handles form, grid and tab events.
 * The import keeps only parcels of the current site whose status is VALIDE_FILIERE or EXPEDIE. It
 * maps each parcel's job number, outlet, nature and category to configuration ids, sends unmatched
 * values to an association step, and records every accepted parcel in the tracking table. A parcel
 * that was already imported has its old mass removed from its old line, and then moves to a new
 * line. New lines first get placeholder rows saved in the database, which swaps their negative
 * temporary ids for database ids; on any failure those rows are deleted and the earlier line
 * values, tracking table and modified-line set are put back. Saving, deletion and the edit
 * handlers share vc_ModifiedCells, vc_DeletedLines and vc_dtWATracking, which must agree with the
 * rows for saving to write the right lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using Communs;
using Dictionnaire;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{

    partial class frmInventairesDechets
    {

        #region Création de l'interface

        /// <summary>
        /// The snapshots are taken before the try block so that the catch block can restore them
        /// whatever step fails, including the database reservation.
        /// </summary>
        private void ImporterDonneesWasteApp()
        {
            // What the import changes on lines and tracking that were already there is put back
            // if it fails.
            DataTable dtTrackingAvantImport                 = vc_dtWATracking.Copy();
            // The first time the import changes an existing line, that line's ItemArray is stored
            // here under the DataRow itself, so restoring it only means assigning the array back.
            Dictionary<DataRow, object[]> dicLignesAvantImport  = new Dictionary<DataRow, object[]>();
            // The keys are copied into a separate set, so ids added by the import can later be
            // found by set difference and removed.
            HashSet<int> lstLignesModifieesAvantImport      = new HashSet<int>(vc_ModifiedCells.Keys);

            try
            {

                ShowWaitForm("Import WasteApp en cours");

                // Property names are matched case-insensitively, so JSON keys bind to the parcel
                // properties however they are capitalised.
                JsonSerializerOptions options = new JsonSerializerOptions
                {
                    PropertyNameCaseInsensitive = true
                };

                // Each lookup table is loaded once, and then each parcel queries it with
                // DataTable.Select.
                DataTable dtAssociationSitesDIMCyreTor      = clsRequetesInventairesPhysiques.ChargerAssociationSitesDIMCyreTor();
                DataTable dtAssociationExutoires            = clsRequetesInventairesPhysiques.ChargerAssociationExutoires();
                DataTable dtAssociationDonneesWA            = clsRequetesInventairesPhysiques.ChargerAssociationDonneesWasteApp();
                DataTable dtAffaries                        = clsRequetesConfig.ChargerAffairesSite(vc_IdSite);
                DataTable dtExutoires                       = clsRequetesConfig.ChargerExutoires();
                DataTable dtTypologies                      = clsRequetesChronique.ChargerTypologiesDechet();
                DataTable dtNatures                         = clsRequetesChronique.ChargerNatures();
                DataTable dtSousNatures                     = clsRequetesChronique.ChargerSousNatures();
                // Maps each trimmed, upper-cased barcode to its new row; it detects duplicates
                // across all JSON batches and drives the final comment pass.
                Dictionary<string, DataRow> dicCodeBarreRows        = new Dictionary<string, DataRow>();
                // Temporary ids run -1, -2, … so new lines never clash with saved ids; the save
                // and the tracking filter treat a negative id as not yet saved.
                int id_neg                                  = -1;
                // Both structures are filled by AjouterDonneesNonIdentifiee for values that could
                // not be matched, and are then handed together to
                // TraiteAssociationDonneesNonIdentifiee.
                Dictionary<string, (List<string> fields, DataTable dt, Dictionary<string, int> dic)> dicNomsAImporter  = new Dictionary<string, (List<string> fields, DataTable dt, Dictionary<string, int> dic)>();
                Dictionary<string, Dictionary<string, List<DataRow>>> dicLignesDonneesNonIdentifiee  = new ();
                HashSet<string>             listeSitesNonReconnus   = new HashSet<string>();

                // Maps a new line's temporary id to its tracking row, so the row can be repointed
                // to the database id after the reservation.
                Dictionary<int, DataRow>    dicTracking                 = new Dictionary<int, DataRow>();

                // Créer un DataTable "transectionnel" avec la même struct que la table de dnnées
                DataTable dtTransaction             = vc_dtDonneesInventaireDechets.Clone();
                // This table holds only placeholder rows carrying id_inventaire_dechets, one per
                // row of dtTransaction and in the same order; saving them reserves database ids.
                DataTable dtNouvellesLignes         = vc_dtDonneesInventaireDechets.Clone();
                // Grid repaint is suspended during the import; EndUpdate in the finally block
                // always resumes it.
                bandedGridViewDonnees.BeginUpdate();
                foreach (DataRow rowData in Donnees.clsRequetesInventairesDechets.ChargerDonneesInterfaceWasteApp().Rows)
                {

                    // A null data column becomes an empty string, and the batch is skipped.
                    string strData      = rowData["data"] != System.DBNull.Value ? rowData["data"].ToString() : string.Empty;
                    if(!string.IsNullOrEmpty(strData))
                    {
                        List<clsInterfaceWasteAppColis> listColis  = System.Text.Json.JsonSerializer.Deserialize<List<clsInterfaceWasteAppColis>>(strData, options);

                        foreach(clsInterfaceWasteAppColis colis in listColis)
                        {
                            if (!String.IsNullOrEmpty(colis.CodeBarre))
                            {
                                // Parcels with no status code or no mass are skipped outright and
                                // are not counted as unrecognised sites.
                                if (!String.IsNullOrEmpty(colis.Statut?.Code) && colis.MasseDechet is double)
                                {
                                    // The trimmed, upper-cased barcode is the key for duplicate
                                    // detection and for the tracking lookup.
                                    string strCodeBarre     = colis.CodeBarre.Trim().ToUpper();
                                    string strCodeStatut    = colis.Statut.Code.Trim().ToUpper();
                                    string strCodeSite      = colis.SiteProducteur != null ? colis.SiteProducteur.Libelle.Trim() : string.Empty;
                                    // Single quotes are doubled so the label stays one literal
                                    // inside the Select filter expression.
                                    DataRow[] dr_site       = dtAssociationSitesDIMCyreTor.Select("code_dim='" + strCodeSite.Replace("'", "''") + "'");
                                    // A site label with no association is collected for the
                                    // warning, and the parcel is skipped.
                                    if (dr_site.Length == 0)
                                    {
                                        listeSitesNonReconnus.Add(strCodeSite);
                                        continue;
                                    }
                                    // Parcels from other known sites are skipped without being
                                    // reported.
                                    if ((int)dr_site[0]["id_site"] != vc_IdSite)
                                    {
                                        continue;
                                    }

                                    // Attention : les lignes sont réimportées = mise à jour 
                                    // si le statut est VALIDE_FILIERE ou EXPEDIE
                                    if (strCodeStatut == "VALIDE_FILIERE" || strCodeStatut == "EXPEDIE")
                                    {

                                        // Si le colis a été expédié, il faut aussi vérifier que la date de départ réelle est bien de la dernière 
                                        // année inventoriée. Si ce n'est pas le cas, il est rejeté (no comment...)
                                        if (strCodeStatut == "EXPEDIE")
                                        {
                                            // A null Expedition gives a null year, which never
                                            // equals vc_Annee - 1, so such parcels are skipped;
                                            // with vc_Annee = N, only departures in year N-1 are
                                            // kept.
                                            int? annee_depart = colis.Expedition?.DateDepartReelle.Year;
                                            if (annee_depart != vc_Annee - 1)
                                            {
                                                continue;
                                            }
                                        }

                                        // Créer une nouvelle ligne réservée dans le DataTable des nouvelles lignes
                                        DataRow rowReservee = dtNouvellesLignes.NewRow();
                                        // The placeholder is added before the duplicate check; a
                                        // duplicate throws and aborts the whole import, and the
                                        // catch block cleans up.
                                        dtNouvellesLignes.Rows.Add(rowReservee);
                                        rowReservee["id_inventaire_dechets"] = vc_IdInventaireDechets;

                                        // Créer une nouvelle ligne dans le DataTable transactionnel
                                        DataRow rowNouvelleLigne = dtTransaction.NewRow();
                                        dtTransaction.Rows.Add(rowNouvelleLigne);

                                        // A barcode seen twice anywhere in this import aborts the
                                        // import instead of creating two lines.
                                        if (dicCodeBarreRows.ContainsKey(strCodeBarre) || String.IsNullOrEmpty(strCodeBarre))
                                        {
                                            throw new Exception("Le code barre " + strCodeBarre + " n'est pas unique ou n'est pas valide");
                                        }

                                        dicCodeBarreRows.Add(strCodeBarre, rowNouvelleLigne);
                                        // The post-decrement gives the first parcel -1 and the
                                        // next -2.
                                        rowNouvelleLigne["id"]                              = id_neg--;
                                        rowNouvelleLigne["id_inventaire_dechets"]           = vc_IdInventaireDechets;
                                        rowNouvelleLigne[WasteCol.site]                     = vc_IdSite;
                                        rowNouvelleLigne[WasteCol.commentaires_sur_evolution_des_donnees]   = "Données importées depuis WA";
                                        rowNouvelleLigne[WasteCol.point_sensible]           = "NON";
                                        rowNouvelleLigne[WasteCol.methode_de_collecte]      = "Donnée issue de l’interface WA";

                                        // The id_ligne >= 0 filter limits the search to lines
                                        // saved before this import and ignores tracking rows added
                                        // in this run with temporary ids.
                                        DataRow[] rows_tracking  = vc_dtWATracking.Select("id_ligne >= 0 AND code_barre='" + strCodeBarre + "'");
                                        if (rows_tracking.Length > 1)
                                        {
                                            throw new Exception("Le colis de code barre " + strCodeBarre + " existe sur plusieurs lignes");
                                        }

                                        // Le colis existe déjà dans l'inventaire : les tonnages de la ligne d'origine doivent être rectifiés
                                        // (on suppose que c'est le statut qui a évolué)
                                        if (rows_tracking.Length == 1)
                                        {
                                            // The tracked line id is looked up in the displayed
                                            // table, and the first match is taken as the parcel's
                                            // original line.
                                            DataRow rowOrg   = vc_dtDonneesInventaireDechets.Select("id=" + rows_tracking[0]["id_ligne"]?.ToString())[0];
                                            if (!dicLignesAvantImport.ContainsKey(rowOrg))
                                            {
                                                dicLignesAvantImport.Add(rowOrg, rowOrg.ItemArray);
                                            }
                                            try
                                            {
                                                // The tracked mass is in kilograms and is divided by
                                                // 1000 to match the tonnes on the line; e.g. 2500 kg
                                                // removes 2.5 t from evacues if the old status was
                                                // EXPEDIE, and from the stored tonnage otherwise.
                                                object objM = rows_tracking[0]["masse_dechet"];
                                                if (objM is decimal)
                                                {
                                                    decimal m       = (decimal)objM;
                                                    decimal mt      = m / 1000;
                                                    // Retirer ce colis de la ligne d'origine
                                                    if (rows_tracking[0]["code_statut"].ToString() == "EXPEDIE")
                                                    {
                                                        objM = rowOrg[WasteCol.evacues];
                                                        if (objM is decimal)        // teste null au passage
                                                        {
                                                            decimal mto      = (decimal)objM;
                                                            // The subtraction happens only when the line total
                                                            // covers the parcel; e.g. evacues 2.0 with a 2.5 t
                                                            // parcel leaves the line at 2.0.
                                                            if (mto >= mt)
                                                            {
                                                                rowOrg[WasteCol.evacues]   = Math.Max(0, (decimal)rowOrg[WasteCol.evacues] - mt);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        objM = rowOrg[WasteCol.entreposes_evacuables_au_31_12];
                                                        if (objM is decimal)        // teste null au passage
                                                        {
                                                            decimal mto      = (decimal)objM;
                                                            if (mto >= mt)
                                                            {
                                                                rowOrg[WasteCol.entreposes_evacuables_au_31_12]   = Math.Max(0, (decimal)rowOrg[WasteCol.entreposes_evacuables_au_31_12] - mt);
                                                            }
                                                        }
                                                    }
                                                }
                                                // The raw barcode is removed from the old line's
                                                // comment, since the parcel now belongs to the new
                                                // line.
                                                if (rowOrg[WasteCol.commentaires_sur_evolution_des_donnees] is string commentaire)
                                                {
                                                    rowOrg[WasteCol.commentaires_sur_evolution_des_donnees]   = commentaire.Replace(colis.CodeBarre, string.Empty);
                                                }
                                                // An empty column list marks the row for saving
                                                // without highlighting any single cell.
                                                if (!vc_ModifiedCells.ContainsKey((int)rowOrg["id"]))
                                                {
                                                    vc_ModifiedCells.Add((int)rowOrg["id"], new List<GridColumn>());
                                                }
                                                // The old tracking row is removed; a new one for the
                                                // new line is added further down, so the parcel is
                                                // tracked only once.
                                                vc_dtWATracking.Rows.Remove(rows_tracking[0]);
                                            }
                                            catch (Exception ex)
                                            {
                                                throw new Exception("Erreur sur l'import du colis de code barre " + strCodeBarre + " : " + ex.Message);
                                            }
                                        }

                                        // Exactly one matching job of the site is needed; zero or
                                        // several matches, including a null job number that
                                        // becomes an empty literal, are deferred to the
                                        // association step.
                                        DataRow[] dr_This    = dtAffaries.Select("numero_affaire='" + colis.NumeroAffaire?.Replace("'", "''") + "'");
                                        if (dr_This.Length == 1)
                                        {
                                            rowNouvelleLigne[WasteCol.affaire]  = dr_This[0]["id"];
                                        }
                                        else
                                        {
                                            AjouterDonneesNonIdentifiee(dicNomsAImporter, dicLignesDonneesNonIdentifiee, WasteCol.affaire, rowNouvelleLigne, dtAffaries, colis.NumeroAffaire);
                                        }

                                        // The outlet is matched first through the configured
                                        // association codes, and then by its description.
                                        // A null NomFiliere matches nothing and is deferred.
                                        dr_This = dtAssociationExutoires.Select("code_exutoire='" + colis.NomFiliere?.Trim().Replace("'", "''") + "'");
                                        if (dr_This.Length == 1)
                                        {
                                            rowNouvelleLigne[WasteCol.exutoire]  = dr_This[0]["id_exutoire"];
                                        }
                                        else
                                        {
                                            dr_This = dtExutoires.Select("description='" + colis.NomFiliere?.Trim().Replace("'", "''") + "'");
                                            if (dr_This.Length == 1)
                                            {
                                                rowNouvelleLigne[WasteCol.exutoire]  = dr_This[0]["id"];
                                            }
                                            else
                                            {
                                                // Essayer de trouver le nom d'exutoire dans la liste de configuration "frequente"
                                                AjouterDonneesNonIdentifiee(dicNomsAImporter, dicLignesDonneesNonIdentifiee, WasteCol.exutoire, rowNouvelleLigne, dtExutoires, colis.NomFiliere);
                                            }
                                        }

                                        // The nature and sub-nature association is tried only when
                                        // the outlet is already an int id; an outlet deferred to
                                        // the association step gets no nature from this table.
                                        object objE = rowNouvelleLigne[WasteCol.exutoire];
                                        if (objE is int)
                                        {
                                            int id_exu = (int)objE;
                                            // A row matches on the nature label or its code within
                                            // the same outlet, and exactly one hit is needed to
                                            // set both nature and sub-nature.
                                            dr_This    = dtAssociationDonneesWA.Select("id_exutoire=" + id_exu.ToString() + " AND " + 
                                                                                       "(libelle='" + colis.NaturePhysiquePreponderante?.Libelle.Trim().Replace("'", "''") + "' OR " + 
                                                                                       "code='" + colis.NaturePhysiquePreponderante?.Code.Trim().Replace("'", "''") + "')");
                                            if (dr_This.Length == 1)
                                            {
                                                rowNouvelleLigne[WasteCol.nature_physique]  = dr_This[0]["id_nature"];
                                                rowNouvelleLigne[WasteCol.sous_nature]      = dr_This[0]["id_sous_nature"];
                                            }
                                        }

                                        // The fallback matches only the nature by description and
                                        // leaves the sub-nature empty, so it is flagged in the
                                        // final comment pass unless the association step fills it.
                                        if(!(rowNouvelleLigne[WasteCol.nature_physique] is int))
                                        {
                                            dr_This = dtNatures.Select("description='" + colis.NaturePhysiquePreponderante?.Libelle.Trim().Replace("'", "''") + "'");
                                            if (dr_This.Length == 1)
                                            {
                                                rowNouvelleLigne[WasteCol.nature_physique]  = dr_This[0]["id"];
                                            }
                                            else
                                            {
                                                // Essayer de trouver la nature dans la liste de configuration "frequente"
                                                AjouterDonneesNonIdentifiee(dicNomsAImporter, dicLignesDonneesNonIdentifiee, WasteCol.nature_physique, rowNouvelleLigne, dtNatures, colis.NaturePhysiquePreponderante?.Libelle ?? "");
                                            }
                                        }

                                        if (!String.IsNullOrEmpty(colis.TypeReceptacle?.Code))
                                        {
                                            // Spaces are removed and the code is upper-cased
                                            // before matching; e.g. "vr - 12t" becomes "VR-12T"
                                            // and gets type 0. Any other non-empty code gets type
                                            // 1, and an empty code leaves type null.
                                            string strtype = colis.TypeReceptacle.Code.ToUpper().Replace(" ", "");
                                            if (strtype.Contains("VR-12T") || strtype.Contains("VR+12T"))
                                            {
                                                rowNouvelleLigne[WasteCol.type] = 0;
                                            }
                                            else
                                            {
                                                rowNouvelleLigne[WasteCol.type] = 1;
                                            }
                                        }

                                        // The outlet name is checked against the keywords in the
                                        // order written, and the first match sets the category; -1
                                        // means no keyword matched.
                                        int id_cat_cha  = -1;
                                        if (!String.IsNullOrEmpty(colis.NomFiliere))
                                        {
                                            string strFiliere   = colis.NomFiliere.ToUpper();
                                            if(strFiliere.Contains("CENTRACO"))
                                            {
                                                id_cat_cha  = 2;
                                            }
                                            else if(strFiliere.Contains("CIRES"))
                                            {
                                                id_cat_cha  = 1; 
                                            }
                                            else if (strFiliere.Contains("CSA"))
                                            {
                                                id_cat_cha  = 2; 
                                            }
                                            else if (strFiliere.Contains("ICEDA"))
                                            {
                                                id_cat_cha  = 4; 
                                            }
                                        }

                                        if(id_cat_cha != -1)
                                        {
                                            rowNouvelleLigne[WasteCol.categorie_radiologique]   = id_cat_cha;
                                        }
                                        else
                                        {
                                            // With no keyword match, the category goes to the
                                            // association step, with the activity class as its
                                            // value or an empty string if there is none.
                                            if(!String.IsNullOrEmpty(colis.CaractRadio?.ClasseActivite))
                                            {
                                                AjouterDonneesNonIdentifiee(dicNomsAImporter, dicLignesDonneesNonIdentifiee, WasteCol.categorie_radiologique, rowNouvelleLigne, dtTypologies, colis.CaractRadio.ClasseActivite);
                                            }
                                            else
                                            {
                                                AjouterDonneesNonIdentifiee(dicNomsAImporter, dicLignesDonneesNonIdentifiee, WasteCol.categorie_radiologique, rowNouvelleLigne, dtTypologies, string.Empty);
                                            }
                                        }

                                        // Dans ce cas le colis passe dans les tonnages entreposés, sinon dans les évacués
                                        if (strCodeStatut == "VALIDE_FILIERE")
                                        {
                                            // MasseDechet is in kilograms, so dividing by 1000
                                            // gives tonnes; e.g. 850 becomes 0.85.
                                            rowNouvelleLigne[WasteCol.entreposes_evacuables_au_31_12]   = (colis.MasseDechet / 1000); // Unité T
                                        }
                                        else
                                        {
                                            rowNouvelleLigne[WasteCol.evacues]  = (colis.MasseDechet / 1000); // Unité T
                                        }

                                        // The tracking row stores the temporary id for now;
                                        // dicTracking lets the reservation loop rewrite it to the
                                        // database id.
                                        DataRow rowT   = vc_dtWATracking.NewRow();
                                        vc_dtWATracking.Rows.Add(rowT);
                                        rowT["id_ligne"]                = rowNouvelleLigne["id"];
                                        rowT["code_barre"]              = colis.CodeBarre.Trim();
                                        rowT["code_statut"]             = strCodeStatut;
                                        rowT["masse_dechet"]            = Convert.ToDecimal(colis.MasseDechet);
                                        dicTracking.Add((int)rowT["id_ligne"], rowT);

                                    }
                                }
                            }
                        }
                    }
                }

                if(dicNomsAImporter.Count > 0)
                {
                    // The sub-nature is also offered for association, since only the association
                    // table sets it during matching.
                    List<String> lstFields  = new List<string>() { WasteCol.affaire, WasteCol.exutoire, WasteCol.nature_physique, WasteCol.sous_nature, WasteCol.categorie_radiologique };
                    TraiteAssociationDonneesNonIdentifiee(dicNomsAImporter, dicLignesDonneesNonIdentifiee, lstFields);
                }

                // The checks run in a fixed order, and each failure overwrites the comment, so
                // only the last missing field is named; e.g. a row missing both outlet and nature
                // is commented about the nature.
                foreach (var dic in dicCodeBarreRows)
                {
                    if(dic.Value[WasteCol.affaire] == DBNull.Value)
                    {
                        dic.Value[WasteCol.commentaires_sur_evolution_des_donnees]  = "Données importées depuis WA, mais correspondance impossible en raison de l'absence du numéro d'affaire (Code barre colis : " + dic.Key + ")";
                    }
                    if (dic.Value[WasteCol.exutoire] == DBNull.Value)
                    {
                        dic.Value[WasteCol.commentaires_sur_evolution_des_donnees]  = "Données importées depuis WA, mais correspondance impossible en raison de l'absence de la filière (Code barre colis : " + dic.Key + ")";
                    }
                    if (dic.Value[WasteCol.nature_physique] == DBNull.Value)
                    {
                        dic.Value[WasteCol.commentaires_sur_evolution_des_donnees]  = "Données importées depuis WA, mais correspondance impossible en raison de l'absence de la nature (Code barre colis : " + dic.Key + ")";
                    }
                    if (dic.Value[WasteCol.sous_nature] == DBNull.Value)
                    {
                        dic.Value[WasteCol.commentaires_sur_evolution_des_donnees]  = "Données importées depuis WA, mais correspondance impossible en raison de l'absence de la sous-nature (Code barre colis : " + dic.Key + ")";
                    }
                    if (dic.Value[WasteCol.categorie_radiologique] == DBNull.Value)
                    {
                        dic.Value[WasteCol.commentaires_sur_evolution_des_donnees]  = "Données importées depuis WA, mais correspondance impossible en raison de l'absence de la typologie (Code barre colis : " + dic.Key + ")";
                    }
                }

                // The placeholder rows are saved, and the rows returned by the load with its last
                // argument set to true are read back; their count must equal the transaction rows,
                // or the import aborts.
                Donnees.clsRequetesInventairesDechets.EnregistrerNouvellesLignes(dtNouvellesLignes);
                dtNouvellesLignes   = Donnees.clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(vc_dtWasteColumns.AsEnumerable().Select(row => row["col_inventory"].ToString()).ToList(), vc_IdInventaireDechets, true);
                if (dtNouvellesLignes.Rows.Count != dtTransaction.Rows.Count)
                {
                    throw new Exception("Erreur sur l'import WasteAPP : le nombre de lignes de données ne correspond pas au nombre de lignes réservées");
                }

                // Reprendre les ID & id_inventaire_dechets de la base car c'est dans Oracle que sont générés ces ID, de façon continue
                for (int i = 0; i < dtTransaction.Rows.Count; i++)
                {
                    // Rows are paired by position, so the reload has to return the reserved rows
                    // in the order they were created.
                    int new_id          = (int)dtNouvellesLignes.Rows[i]["id"];
                    int old_id          = (int)dtTransaction.Rows[i]["id"];
                    // Copying the whole ItemArray also overwrites the id with the negative one, so
                    // the database id is written back on the next line.
                    dtNouvellesLignes.Rows[i].ItemArray = dtTransaction.Rows[i].ItemArray.ToArray();
                    dtNouvellesLignes.Rows[i]["id"]     = new_id;
                    // The tracking row now points at the saved line, which makes it match the
                    // id_ligne >= 0 filter in later imports.
                    dicTracking[old_id]["id_ligne"]   = new_id;
                }

                // Data for the new lines is completed here before they are copied into the
                // displayed table.
                MajDonneesInventaireDechets(dtNouvellesLignes, vc_IdSite, vc_Annee);

                foreach (DataRow item in dtNouvellesLignes.Rows)
                {
                    vc_dtDonneesInventaireDechets.ImportRow(item); // Pour bien tout recopier, y compris l'état de la ligne
                    int id_ligne    = (int)item["id"];
                    // The new line is marked for saving with no highlighted cells, and
                    // vc_ListeLignesImpacteesWA highlights the whole row in the grid.
                    if (!vc_ModifiedCells.ContainsKey(id_ligne))
                    {
                        vc_ModifiedCells.Add(id_ligne, new List<GridColumn>());
                    }
                    vc_ListeLignesImpacteesWA.Add(id_ligne);  
                }

 
                FusionneLignes();
                SupprimerLignesSansTonnages();

                // The set holds distinct site labels, so the count and the export list each site
                // once.
                if (listeSitesNonReconnus.Count > 0 )
                {
                    CloseWaitForm();
                    if (MessageBox.Show(listeSitesNonReconnus.Count.ToString() + " colis n'ont pas pu être importés car leur site ne correspond pas au site courant." +
                                        "Vérifiez les associations possibles définies dans la configuration." +
                                        "\n\nSouhaitez-vous exporter la liste des sites non reconnus ?" ,
                                         string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes )
                    {
                        IEnumerable<string>         lines;
                        try
                        {
                            // The list is written to the temporary directory and opened with the
                            // application that the shell associates with CSV files.
                            string chemin_fichier   = Global.vg_RepTemp + "Sites_WasteApp_non_reconnus.csv";
                                lines = listeSitesNonReconnus.Select(ligne => string.Join(";", ligne));
                            System.IO.File.WriteAllLines(chemin_fichier, lines);
                            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
                                                                {
                                                                    FileName = System.IO.Path.GetFullPath(chemin_fichier),
                                                                    UseShellExecute = true // Utilise l'application associée
                                                                });
                        }
                        catch (Exception ex)
                        {
                            OutilsIHM.TraiteException(ex);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                // Any failure deletes the reserved rows that were already written to the database,
                // so the next reload does not show empty lines, and puts back the original rows and
                // tracking as they were before the import.
                NettoyerImportWasteApp();
                // The tracking table copied before the import replaces the one this import
                // changed.
                vc_dtWATracking = dtTrackingAvantImport;
                foreach (KeyValuePair<DataRow, object[]> item in dicLignesAvantImport)
                {
                    item.Key.ItemArray = item.Value;
                }
                // ToList is needed because removing keys while enumerating the dictionary's own
                // key collection would throw.
                foreach (int id_ligne in vc_ModifiedCells.Keys.Except(lstLignesModifieesAvantImport).ToList())
                {
                    vc_ModifiedCells.Remove(id_ligne);
                }
            }
            finally 
            {
                // CloseWaitForm may already have run before the warning, and runs again here so
                // the wait form closes on every path.
                CloseWaitForm();
                bandedGridViewDonnees.EndUpdate();
            }
        }

        /// <summary>
        /// Deletes every row returned by the load with its last argument set to true, the same rows
        /// the import reads back after reserving them; errors are reported and not rethrown, so
        /// callers carry on.
        /// </summary>
        private void NettoyerImportWasteApp()
        {
            try
            {
                List<int> lstId    = new List<int>();
                foreach (DataRow row in Donnees.clsRequetesInventairesDechets.ChargerDonneesInventaireDechets(vc_dtWasteColumns.AsEnumerable().Select(row => row["col_inventory"].ToString()).ToList(), vc_IdInventaireDechets, true).Rows)
                {
                    lstId.Add((int)row["id"]);
                }
                Donnees.clsRequetesInventairesDechets.SupprimerLignes(lstId);
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        /// <summary>
        /// Serialises the inventory to bytes and stores them as a reference; nothing is stored when
        /// the serialiser returns null.
        /// </summary>
        private void HistoriserInventaireDechetsDeReference()
        {
            try
            {
                byte[]? sauvegarde = clsUtilsInventaireDechets.GenereJsonByte(vc_IdInventaireDechets);
                if (sauvegarde != null)
                {
                    clsRequetesChronique.EnregistreReferencePourHistorisation(2, vc_IdInventaireDechets, sauvegarde);
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
            }
        }

        /// <summary>
        /// Writes new lines, then modified lines, then deletions, and only then accepts the changes
        /// and clears the change sets; errors are reported and rethrown so the caller can stop what
        /// follows.
        /// </summary>
        private void EnregistrerLignesModifiees()
        {

            ShowWaitForm("Enregistrement de l'inventaire déchets...");
            try
            {

                // Commencer par les nouvelles lignes
                DataTable dtNouvellesLignes     = vc_dtDonneesInventaireDechets.Clone();
                DataTable dtLignesModifiees     = vc_dtDonneesInventaireDechets.Clone();
                foreach (DataRow row in vc_dtDonneesInventaireDechets.Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                    {
                        // Rows with a null or negative id are new; other rows are written only if
                        // vc_ModifiedCells has their id, so edits not recorded there are not
                        // saved.
                        if (row["id"] == DBNull.Value || (int)row["id"] < 0)
                        {
                            // Only ItemArray values are copied into the clones, so the rows of the
                            // displayed table are not moved.
                            dtNouvellesLignes.Rows.Add(row.ItemArray);
                        }
                        else if (vc_ModifiedCells.ContainsKey((int)row["id"]))
                        {
                            dtLignesModifiees.Rows.Add(row.ItemArray);
                        }
                    }
                }
                Donnees.clsRequetesInventairesDechets.EnregistrerNouvellesLignes(dtNouvellesLignes);
                
                Donnees.clsRequetesInventairesDechets.EnregistrerLignes(dtLignesModifiees);

                // vc_DeletedLines is filled by the RowDeleting handler with each deleted row's id.
                Donnees.clsRequetesInventairesDechets.SupprimerLignes(vc_DeletedLines.ToList());

                // AcceptChanges drops Deleted rows and marks the rest Unchanged; it must run after
                // the loop above, which relies on RowState.
                vc_dtDonneesInventaireDechets.AcceptChanges();

                vc_ModifiedCells.Clear();
                vc_DeletedLines.Clear();
                vc_ListeLignesImpacteesWA.Clear();

                IdentifierLignesInvalides();
                bandedGridViewDonnees.LayoutChanged();

                // Recharger la table après l'enregistrement afin de réattribuer les id
                if (dtNouvellesLignes.Rows.Count > 0)
                {
                    ChargerInventaireDechets(vc_IdInventaireDechets);
                }

            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex);
                throw;
            }
            finally
            {
                CloseWaitForm();
            }
        }

        private void SaveLayout()
        {
            try
            {
                // One layout file per inventory and per user, under a Layouts folder in the
                // temporary directory; the same path is rebuilt by RestoreLayout and DeleteLayout.
                string repertoire = Global.vg_RepTemp + "\\Layouts";
                System.IO.Directory.CreateDirectory(repertoire);
                string chemin   = repertoire + "\\ID_" + vc_IdInventaireDechets.ToString() + "_" + Global.vg_UserConnecte + ".xml";
                bandedGridViewDonnees.SaveLayoutToXml(chemin, OptionsLayoutBase.FullLayout);
            }
            catch (Exception ex)
            {
                // Layout errors are passed to the handler with false as its third argument, and
                // the form keeps working.
                OutilsIHM.TraiteException(ex, string.Empty, false);
            }
        }
        private void RestoreLayout()
        {
            try
            {
                string chemin   = Global.vg_RepTemp + "\\Layouts\\ID_" + vc_IdInventaireDechets.ToString() + "_" + Global.vg_UserConnecte + ".xml";
                bandedGridViewDonnees.RestoreLayoutFromXml(chemin, OptionsLayoutBase.FullLayout);
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, string.Empty, false);
            }
        }

        private void DeleteLayout()
        {
            try
            {
                string chemin   = Global.vg_RepTemp + "\\Layouts\\ID_" + vc_IdInventaireDechets.ToString() + "_" + Global.vg_UserConnecte + ".xml";
                // File.Delete does not throw when the file is absent, so deleting a layout that
                // was never saved goes through quietly.
                System.IO.File.Delete(chemin);
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, string.Empty, false);
            }
        }

        #endregion

        #region Evènements sur form

        /// <summary>
        /// On every resize the control box is hidden and the splitter is put back at half the
        /// width; e.g. a width of 1200 puts it at 600.
        /// </summary>
        private void frmInventairesDechets_SizeChanged(object sender, EventArgs e)
        {
            this.ControlBox = false;
            splitContainerControl1.SplitterPosition     = this.Width / 2;
        }

        /// <summary>
        /// Answering No cancels the close and asks the MDI parent to stop closing; otherwise an
        /// inventory with status 0 is deleted and reserved import rows are removed.
        /// </summary>
        private void frmInventairesDechets_FormClosing(object sender, FormClosingEventArgs e)
        {
            bool annulation     = false;
            
            // Confirmation utilisateur si des données saisies n'ont pas été enregistrées
            if (vc_IdStatut == 0 || (vc_ModifiedCells.Count > 0 || vc_DeletedLines.Count > 0))
            {
                annulation      = (MessageBox.Show(DictionnaireAppli.GetValeur("Confirm_Exit_Screen_With_Modif"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No);
            }

            if (annulation)
            {
                e.Cancel = true;
                if (this.MdiParent != null && this.MdiParent.GetType() == typeof(mdiModuleDechetsPrincipal))
                {
                    ((mdiModuleDechetsPrincipal)this.MdiParent).StopClose();
                }
            }
            // Suppression de l'inventaire non validé et des lignes d'import non enregistrées
            else
            {
                if(vc_IdStatut == 0)
                {
                    Donnees.clsRequetesInventairesDechets.SupprimerInventaireDechets(vc_IdInventaireDechets);
                }
                NettoyerImportWasteApp();
            }
        }

        #endregion

        #region Evènements sur bandedGridViewDonnees

        /// <summary>
        /// Mise en couleur des cellules
        /// </summary>
        private void bandedGridViewDonnees_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            // Invalid lines are keyed by data source row index, not by the id column, so the view
            // row handle is converted first.
            int data_row_index       = ((ColumnView)bandedGridViewDonnees).GetDataSourceRowIndex(e.RowHandle);

            // Lignes et colonnes en erreur
            if (vc_ListeLignesInvalides.ContainsKey(data_row_index))
            {
                e.Appearance.BackColor = Color.MistyRose;
                if (vc_ListeLignesInvalides[data_row_index].Contains(e.Column.FieldName))
                {
                    e.Appearance.BackColor = Color.Red;
                }
            }

            // Lignes et colonnes modifiées
            DataRow row     = bandedGridViewDonnees.GetDataRow(e.RowHandle);
            if (row != null)
            {
                // The null-id test comes first, so the int casts that follow never meet DBNull;
                // rows with a null id are always highlighted.
                if (row["id"] == DBNull.Value
                 ||(vc_ModifiedCells.ContainsKey((int)row["id"]) 
                 && vc_ModifiedCells[(int)row["id"]].Contains(e.Column))
                 ||(vc_ListeLignesImpacteesWA.Contains((int)row["id"])))
                {
                    // The modified colour overrides the invalid colours, and the selection colour
                    // below overrides both.
                    e.Appearance.BackColor = OutilsIHM._CouleurLigneModifiee;
                }
            }

            if (bandedGridViewDonnees.IsCellSelected(e.RowHandle, e.Column))
            {
                e.Appearance.BackColor = bandedGridViewDonnees.Appearance.FocusedRow.BackColor;
            }
        }

        /// <summary>
        /// vc_LockCellValueChangedEvent stops re-entry while SetSelectedCellsValues copies the
        /// value into the other selected cells, since each of those writes raises this event again.
        /// </summary>
        private void bandedGridViewDonnees_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (sender == null)
                return;
            if (vc_LockCellValueChangedEvent)
                return;
            var view            = sender as GridView;
            if (view == null)
                return;
            vc_LockCellValueChangedEvent    = true;
            SetSelectedCellsValues(view, e.Column, e.Value);
            vc_LockCellValueChangedEvent    = false;

            // Récupérer les lignes qui ont été mises à jour
            List<DataRow> updatedRows = new List<DataRow>();
            // The selected rows are taken as the rows that changed and are passed to each
            // dependent update.
            foreach (int selectedRow in bandedGridViewDonnees.GetSelectedRows())
            {
                updatedRows.Add(bandedGridViewDonnees.GetDataRow(selectedRow));
            }

            if (e.Column.FieldName == WasteCol.affaire)
            {
                MajDonneesAffaires(updatedRows, vc_IdSite);
            }

            if (e.Column.FieldName == WasteCol.nature_physique)
            {
                // Changing the nature clears the sub-nature of each selected row; the lock stops
                // those writes from running this handler again.
                bandedGridViewDonnees.BeginDataUpdate();
                vc_LockCellValueChangedEvent = true;
                foreach (int selectedRow in bandedGridViewDonnees.GetSelectedRows())
                {
                    bandedGridViewDonnees.SetRowCellValue(selectedRow, WasteCol.sous_nature, null);
                }
                vc_LockCellValueChangedEvent = false;
                bandedGridViewDonnees.EndDataUpdate();
            }

            if (e.Column.FieldName == WasteCol.sous_nature)
            {
                MajNatures(updatedRows);
            }

            // Calculated columns are recomputed for the changed rows after any edit, whatever the
            // column.
            MajColonnesCalculees(updatedRows, vc_Annee);
        }

        /// <summary>
        /// Only rows with both dates set are checked; a start after the end marks both columns and
        /// rejects the row.
        /// </summary>
        private void bandedGridViewDonnees_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridColumn gc_debut     = bandedGridViewDonnees.Columns[WasteCol.debut_de_chantier];
            GridColumn gc_fin       = bandedGridViewDonnees.Columns[WasteCol.fin_de_chantier];
            object objDebut         = bandedGridViewDonnees.GetRowCellValue(e.RowHandle, gc_debut);
            object objFin           = bandedGridViewDonnees.GetRowCellValue(e.RowHandle, gc_fin);
            string strErreur        = "La date de fin est antérieure à la date de début";

            if (objDebut is DateTime && objFin is DateTime)
            {
                if ((DateTime)objDebut > (DateTime)objFin)
                {
                    bandedGridViewDonnees.SetColumnError(gc_debut, strErreur);
                    bandedGridViewDonnees.SetColumnError(gc_fin, strErreur);
                    e.Valid = false;
                }
            }
        }
        private void bandedGridViewDonnees_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.Continue;
        }

        /// <summary>
        /// Editing is refused on rows with a null id, and on cells listed as read-only for the
        /// row's id.
        /// </summary>
        private void bandedGridViewDonnees_ShowingEditor(object sender, CancelEventArgs e)
        {
            DataRow row     = bandedGridViewDonnees.GetDataRow(bandedGridViewDonnees.FocusedRowHandle);
            if (row != null)
            {
                if (row["id"] == DBNull.Value || (vc_ReadOnlyCells.ContainsKey((int)row["id"]) && vc_ReadOnlyCells[(int)row["id"]].Contains(bandedGridViewDonnees.FocusedColumn.FieldName)))
                {
                    e.Cancel    = true;
                }
            }
        }

        /// <summary>
        /// The id is read while the row can still be read; rows with no int id are not added to the
        /// deletion list.
        /// </summary>
        private void dtDonneesInventaireDechets_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            if (e.Row["id"] is int id)
            {
                vc_DeletedLines.Add(id);
            }
        }

        private void dtDonneesInventaireDechets_RowDeleted(object sender, System.Data.DataRowChangeEventArgs e)
        {
            // A deleted row only exposes its Original version, and a row added and never accepted
            // has none, so it is skipped.
            if (e.Row.HasVersion(System.Data.DataRowVersion.Original) && e.Row["id", System.Data.DataRowVersion.Original] is int id)
            {
                // Tracking rows of the deleted line are deleted and accepted at once, so they
                // leave the table rather than stay in the Deleted state.
                DataRow[] dr_Tracking   = vc_dtWATracking.Select("id_ligne=" + id.ToString());
                foreach (DataRow row in dr_Tracking) 
                {
                    row.Delete(); 
                }
                vc_dtWATracking.AcceptChanges();
            }
        }

        #endregion

        #region Evènements sur les tabs

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The analysis tab's pivot grid and charts are set up again each time the tab is
            // selected.
            if (e.Page == tabPageAnalyse)
            {
                InitPivotGrid();
                ConfigureChartType();
                ConfigurePieChartUnit();
            }
        }

        #endregion

    }
}
