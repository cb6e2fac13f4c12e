/*
 * Maintains the rows of the waste inventory grid and the inventory's status. The status action
 * asks for confirmation, moves the status one step forward and refuses a second status 3 for the
 * same site and year. The refresh path then fills each row in three passes: affair data, then
 * physical nature, then calculated tonnages and lookups. Two further actions merge rows that share
 * the same key values and drop rows that have no tonnage. Every bulk pass on the rows wraps its
 * work in BeginDataUpdate/EndDataUpdate, sets vc_LockCellValueChangedEvent while it writes, and
 * records each touched row id in vc_ModifiedCells.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Communs;
using DevExpress.Diagram.Core;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraExport;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet.Commands;
using Dictionnaire;
using IHM_Communs;
using Donnees;

namespace ModuleDechets
{
	public partial class frmInventairesDechets : Form
	{
		/// <summary>
		/// Any exception is passed to OutilsIHM.TraiteException and not rethrown, so the caller
		/// always regains control.
		/// </summary>
		private void ModifierStatutInventaireDechets()
		{
			try
			{
				string vl_Message = string.Empty;
				// Yes is the default so that a status with no message, such as 0, advances without
				// a prompt. Only statuses 1 to 3 ask the user first.
				DialogResult vl_Reponse = DialogResult.Yes;
				switch (vc_IdStatut)
				{
				case 1:
					vl_Message = "Confirmer le changement du statut à : \"À valider\" ?";
					break;
				case 2:
					vl_Message = "Confirmer le changement du statut à : \"Référence\" ?";
					break;
				case 3:
					vl_Message = "Confirmer le changement du statut à : \"Ancien\" ?";
					break;
				}
				if (!string.IsNullOrEmpty(vl_Message))
				{
					vl_Reponse = MessageBox.Show(vl_Message, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				}
				if (vl_Reponse != DialogResult.Yes)
				{
					return;
				}
				// Moves the status one step along the chain 0→1→2→3→4; for example, a confirmed 1
				// becomes 2. Any other value is left as it is and is still written by the
				// non-reference branch.
				switch (vc_IdStatut)
				{
				case 0:
					vc_IdStatut = 1;
					break;
				case 1:
					vc_IdStatut = 2;
					break;
				case 2:
					vc_IdStatut = 3;
					break;
				case 3:
					vc_IdStatut = 4;
					break;
				}
				// Before status 3 is stored, the code checks the stored inventories for one with
				// the same site and year that already has status 3.
				if (vc_IdStatut == 3)
				{
					DataTable vl_dtInventaires = clsRequetesInventairesDechets.ChargerTousLesInventairesDechets();
					string vl_Filtre = "id_site=" + vc_IdSite.ToString() + " AND annee=" + vc_Annee.ToString() + " AND id_statut=" + 3;
					if (vl_dtInventaires.Select(vl_Filtre).Length != 0)
					{
						MessageBox.Show("Un inventaire déchets de référence existe déjà pour ce site et cette année", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						// Nothing was written on this path, so the field goes back to 2 to match
						// the stored status.
						vc_IdStatut = 2;
					}
					else
					{
						clsRequetesInventairesDechets.ModifierStatutInventaireDechet(vc_IdInventaireDechets, vc_IdStatut);
						// History is recorded only after the reference status has been written.
						HistoriserInventaireDechetsDeReference();
					}
				}
				else
				{
					clsRequetesInventairesDechets.ModifierStatutInventaireDechet(vc_IdInventaireDechets, vc_IdStatut);
				}
				// The refresh runs on every path except a declined confirmation, including the
				// refused-reference path.
				AllowEdit();
				AfficherInfosInventaireDechets();
			}
			catch (Exception ex)
			{
				OutilsIHM.TraiteException(ex, "", true);
			}
		}

		/// <summary>
		/// A null table does nothing. The order matters: MajDonneesAffaires fills
		/// debut_de_chantier, which MajColonnesCalculees reads. MajNatures fills nature_physique,
		/// which the orientation lookup needs.
		/// </summary>
		public void MajDonneesInventaireDechets(DataTable va_I_dtDonneesInventaireDechets, int va_I_IdSite, int va_I_Annee)
		{
			if (va_I_dtDonneesInventaireDechets != null)
			{
				List<DataRow> va_I_ListDataRow = va_I_dtDonneesInventaireDechets.Rows.Cast<DataRow>().ToList();
				MajDonneesAffaires(va_I_ListDataRow, va_I_IdSite);
				MajNatures(va_I_ListDataRow);
				MajColonnesCalculees(va_I_ListDataRow, va_I_Annee);
			}
		}

		private void MajColonnesCalculees(List<DataRow> va_I_ListDataRow, int va_I_Annee)
		{
			// The finally block restores the flag and ends the data update even when the loop
			// throws.
			bandedGridViewDonnees.BeginDataUpdate();
			vc_LockCellValueChangedEvent = true;
			try
			{
				DataTable vl_dtMaturites = clsRequetesChronique.ChargerMaturitesIncertitudesDechet();
				DataTable vl_dtOrientations = clsRequetesChronique.ChargerOrientationFiliereChroniques();
				// This needs at least one entry whose col_inventory is the type column; only the
				// first entry's id is used.
				int vl_IdColonneType = (int)vc_dtWasteColumns.Select("col_inventory='" + WasteCol.type + "'")[0]["id"];
				DataRow[] vl_ValeursType = clsRequetesChronique.ChargerDataColonnesInventaireDechets(-1).Select("id_column=" + vl_IdColonneType.ToString());
				foreach (DataRow va_I_DataRow in va_I_ListDataRow)
				{
					if (va_I_DataRow.RowState == DataRowState.Deleted)
					{
						continue;
					}
					// Any tonnage that is not a decimal, such as DBNull, counts as 0 in the
					// formulas below.
					decimal vl_AEvacuer = va_I_DataRow[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] is decimal ? (decimal)va_I_DataRow[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] : 0m;
					decimal vl_Reevaluation = va_I_DataRow[WasteCol.reevaluaation_de_tonnage_a_produire_annee] is decimal ? (decimal)va_I_DataRow[WasteCol.reevaluaation_de_tonnage_a_produire_annee] : 0m;
					decimal vl_Evacues = va_I_DataRow[WasteCol.evacues] is decimal ? (decimal)va_I_DataRow[WasteCol.evacues] : 0m;
					decimal vl_Entreposes = va_I_DataRow[WasteCol.entreposes_evacuables_au_31_12] is decimal ? (decimal)va_I_DataRow[WasteCol.entreposes_evacuables_au_31_12] : 0m;
					decimal vl_Dnie = va_I_DataRow[WasteCol.dnie_au_31_12] is decimal ? (decimal)va_I_DataRow[WasteCol.dnie_au_31_12] : 0m;
					// debut_chroniques takes the chantier start when that start is on or after 1
					// January of va_I_Annee. If there is no start date, or it falls in an earlier
					// year, 1 January of va_I_Annee is used.
					if (!(va_I_DataRow[WasteCol.debut_de_chantier] is DateTime) || !((DateTime)va_I_DataRow[WasteCol.debut_de_chantier] >= new DateTime(va_I_Annee, 1, 1)))
					{
						va_I_DataRow[WasteCol.debut_chroniques] = new DateTime(va_I_Annee, 1, 1);
					}
					else
					{
						va_I_DataRow[WasteCol.debut_chroniques] = va_I_DataRow[WasteCol.debut_de_chantier];
					}
					// Worked example: to evacuate 100, reevaluation 20, evacuated 30, stored 10,
					// dnie 5 gives 100+20−30−10−5 = 75. The report column is then 75+10+5 = 90,
					// and the chronicles column is 75+10 = 85. Negative results are clamped to 0;
					// for example, evacuated 200 gives 0.
					va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] = Math.Max(0m, vl_AEvacuer + vl_Reevaluation - vl_Evacues - vl_Entreposes - vl_Dnie);
					va_I_DataRow[WasteCol.tonnage_a_reporter_dans_futur_exercice] = Math.Max(0m, (decimal)va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] + vl_Entreposes + vl_Dnie);
					va_I_DataRow[WasteCol.tonnage_pour_chroniques] = Math.Max(0m, (decimal)va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] + vl_Entreposes);
					// Uncertainty is written only when the maturity id matches exactly one row
					// with a decimal incertitude. It is taken as a percentage, so 75 at 10 gives
					// 7.5. In any other case the previous value stays.
					if (va_I_DataRow[WasteCol.maturite_du_a_produire] is int)
					{
						DataRow[] vl_Maturites = vl_dtMaturites.Select("id=" + va_I_DataRow[WasteCol.maturite_du_a_produire]?.ToString());
						if (vl_Maturites.Length == 1 && vl_Maturites[0]["incertitude"] is decimal)
						{
							decimal vl_Incertitude = (decimal)vl_Maturites[0]["incertitude"];
							va_I_DataRow[WasteCol.tonnage_incertitude] = Math.Max(0m, (decimal)va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] * vl_Incertitude / 100m);
						}
					}
					// The type text maps to an id only through an exact string match with exactly
					// one valeur. The first orientation row that matches all four ids wins. If
					// nothing matches, the existing orientation stays.
					if (va_I_DataRow[WasteCol.categorie_radiologique] is int && !string.IsNullOrEmpty(va_I_DataRow[WasteCol.type].ToString()) && va_I_DataRow[WasteCol.exutoire] is int && va_I_DataRow[WasteCol.nature_physique] is int)
					{
						DataRow[] vl_Correspondances = vl_ValeursType.Where((DataRow r) => r["valeur"].ToString() == va_I_DataRow[WasteCol.type].ToString()).ToArray();
						if (vl_Correspondances.Length == 1)
						{
							int vl_IdType = (int)vl_Correspondances[0]["id"];
							vl_Correspondances = vl_dtOrientations.Select("id_typologie=" + va_I_DataRow[WasteCol.categorie_radiologique]?.ToString() + " AND id_type=" + vl_IdType.ToString() + " AND id_exutoire=" + va_I_DataRow[WasteCol.exutoire]?.ToString() + " AND id_nature=" + va_I_DataRow[WasteCol.nature_physique]?.ToString());
							if (vl_Correspondances.Length != 0)
							{
								va_I_DataRow[WasteCol.orientation_filiere_pour_chroniques] = vl_Correspondances[0]["filiere_chronique"];
							}
						}
					}
					// Rows whose id is not an int are not recorded in vc_ModifiedCells.
					if (va_I_DataRow["id"] is int)
					{
						int vl_Id = (int)va_I_DataRow["id"];
						if (!vc_ModifiedCells.ContainsKey(vl_Id))
						{
							vc_ModifiedCells.Add(vl_Id, new List<GridColumn>());
						}
					}
				}
			}
			catch (Exception)
			{
				// The exception is rethrown unchanged, unlike the two sibling passes, which
				// swallow theirs.
				throw;
			}
			finally
			{
				vc_LockCellValueChangedEvent = false;
				bandedGridViewDonnees.EndDataUpdate();
			}
		}

		/// <summary>
		/// Copies lot, sous_lot and the chantier dates from the site's affair whose id equals the
		/// row's affaire. A row without an affair looks up id −1. The affair table is fetched
		/// through GetDtAffaires once for each row.
		/// </summary>
		private void MajDonneesAffaires(List<DataRow> va_I_ListDataRow, int va_I_IdSite)
		{
			bandedGridViewDonnees.BeginDataUpdate();
			vc_LockCellValueChangedEvent = true;
			try
			{
				foreach (DataRow vl_Ligne in va_I_ListDataRow)
				{
					if (vl_Ligne.RowState == DataRowState.Deleted)
					{
						continue;
					}
					int vl_IdAffaire = ((vl_Ligne[WasteCol.affaire] is int) ? ((int)vl_Ligne[WasteCol.affaire]) : (-1));
					DataRow[] vl_Affaires = GetDtAffaires(va_I_IdSite).Select("id=" + vl_IdAffaire.ToString());
					// Only an exact single match updates the row; zero or several matches leave it
					// untouched.
					if (vl_Affaires.Length == 1)
					{
						vl_Ligne[WasteCol.lot] = vl_Affaires[0]["lot"];
						vl_Ligne[WasteCol.sous_lot] = vl_Affaires[0]["sous_lot"];
						vl_Ligne[WasteCol.debut_de_chantier] = vl_Affaires[0]["date_debut"];
						vl_Ligne[WasteCol.fin_de_chantier] = vl_Affaires[0]["date_fin"];
						if (vl_Ligne["id"] is int)
						{
							int vl_Id = (int)vl_Ligne["id"];
							if (!vc_ModifiedCells.ContainsKey(vl_Id))
							{
								vc_ModifiedCells.Add(vl_Id, new List<GridColumn>());
							}
							// Existing read-only entries are kept as they are and do not receive
							// these two column names.
							if (!vc_ReadOnlyCells.ContainsKey(vl_Id))
							{
								vc_ReadOnlyCells.Add(vl_Id, new List<string>
								{
									WasteCol.debut_de_chantier,
									WasteCol.fin_de_chantier
								});
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				vc_LockCellValueChangedEvent = false;
				bandedGridViewDonnees.EndDataUpdate();
			}
		}

		/// <summary>
		/// Sets nature_physique to the id_nature of the row's sub-nature, using the same
		/// single-match rule as the affair pass. A missing sub-nature looks up id −1.
		/// </summary>
		private void MajNatures(List<DataRow> va_I_ListDataRow)
		{
			bandedGridViewDonnees.BeginDataUpdate();
			vc_LockCellValueChangedEvent = true;
			try
			{
				foreach (DataRow vl_Ligne in va_I_ListDataRow)
				{
					if (vl_Ligne.RowState == DataRowState.Deleted)
					{
						continue;
					}
					int vl_IdSousNature = ((vl_Ligne[WasteCol.sous_nature] is int) ? ((int)vl_Ligne[WasteCol.sous_nature]) : (-1));
					DataRow[] vl_SousNatures = GetDtSousNatures().Select("id=" + vl_IdSousNature.ToString());
					if (vl_SousNatures.Length == 1)
					{
						vl_Ligne[WasteCol.nature_physique] = vl_SousNatures[0]["id_nature"];
						if (vl_Ligne["id"] is int)
						{
							int vl_Id = (int)vl_Ligne["id"];
							if (!vc_ModifiedCells.ContainsKey(vl_Id))
							{
								vc_ModifiedCells.Add(vl_Id, new List<GridColumn>());
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
			finally
			{
				vc_LockCellValueChangedEvent = false;
				bandedGridViewDonnees.EndDataUpdate();
			}
		}

		/// <summary>
		/// The first row seen for each key becomes the target, and every later row with an equal
		/// key is folded into it. Text columns are merged with ConcatText and tonnages are summed
		/// with AdditionneDecimal. Tracking rows and the impacted-line list are moved to the
		/// target's id. Folded rows are removed afterwards, and the calculated columns are
		/// recomputed for the targets only.
		/// </summary>
		private void FusionneLignes()
		{
			try
			{
				List<string> vl_ColonnesCle = new List<string>
				{
					WasteCol.affaire,
					WasteCol.categorie_radiologique,
					WasteCol.exutoire,
					WasteCol.type,
					WasteCol.nature_physique,
					WasteCol.sous_nature,
					WasteCol.maturite_du_a_produire,
					WasteCol.point_sensible
				};
				Dictionary<CleFusion, DataRow> vl_LignesParCle = new Dictionary<CleFusion, DataRow>();
				List<DataRow> vl_LignesFusionnees = new List<DataRow>();
				List<DataRow> vl_LignesGardees = new List<DataRow>();
				foreach (DataRow row in vc_dtDonneesInventaireDechets.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
					{
						continue;
					}
					// With the eight key columns listed, this starts as true for every row.
					bool vl_Fusionnable = vl_ColonnesCle.Count > 0;
					foreach (string vl_Colonne in vl_ColonnesCle)
					{
						// A row is left out of merging when any key column is DBNull, except
						// sous_nature and maturite_du_a_produire, which may be empty.
						if (vl_Colonne != WasteCol.sous_nature && vl_Colonne != WasteCol.nature_physique_detaillee && vl_Colonne != WasteCol.maturite_du_a_produire && row[vl_Colonne] == DBNull.Value)
						{
							vl_Fusionnable = false;
							break;
						}
					}
					if (!vl_Fusionnable)
					{
						continue;
					}
					CleFusion cleFusion = new CleFusion();
					foreach (string vl_Colonne in vl_ColonnesCle)
					{
						cleFusion.Add(vl_Colonne, row[vl_Colonne]);
					}
					// Keys are matched through the dictionary using CleFusion's equality.
					if (vl_LignesParCle.ContainsKey(cleFusion))
					{
						DataRow vl_LigneCible = vl_LignesParCle[cleFusion];
						vl_LigneCible[WasteCol.commentaires_sur_evolution_des_donnees] = ConcatText(vl_LigneCible[WasteCol.commentaires_sur_evolution_des_donnees]?.ToString() ?? "", row[WasteCol.commentaires_sur_evolution_des_donnees]?.ToString() ?? "");
						vl_LigneCible[WasteCol.annee_de_collecte] = ConcatText(vl_LigneCible[WasteCol.annee_de_collecte]?.ToString() ?? "", row[WasteCol.annee_de_collecte]?.ToString() ?? "");
						vl_LigneCible[WasteCol.noms_des_structures_ou_materiels] = ConcatText(vl_LigneCible[WasteCol.noms_des_structures_ou_materiels]?.ToString() ?? "", row[WasteCol.noms_des_structures_ou_materiels]?.ToString() ?? "");
						vl_LigneCible[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] = AdditionneDecimal(vl_LigneCible[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee], row[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee]);
						vl_LigneCible[WasteCol.reevaluaation_de_tonnage_a_produire_annee] = AdditionneDecimal(vl_LigneCible[WasteCol.reevaluaation_de_tonnage_a_produire_annee], row[WasteCol.reevaluaation_de_tonnage_a_produire_annee]);
						vl_LigneCible[WasteCol.evacues] = AdditionneDecimal(vl_LigneCible[WasteCol.evacues], row[WasteCol.evacues]);
						vl_LigneCible[WasteCol.entreposes_evacuables_au_31_12] = AdditionneDecimal(vl_LigneCible[WasteCol.entreposes_evacuables_au_31_12], row[WasteCol.entreposes_evacuables_au_31_12]);
						vl_LigneCible[WasteCol.dnie_au_31_12] = AdditionneDecimal(vl_LigneCible[WasteCol.dnie_au_31_12], row[WasteCol.dnie_au_31_12]);
						vl_LigneCible[WasteCol.nature_physique_detaillee] = ConcatText(vl_LigneCible[WasteCol.nature_physique_detaillee]?.ToString() ?? "", row[WasteCol.nature_physique_detaillee]?.ToString() ?? "");
						vl_LigneCible[WasteCol.dechet_dangereux] = ConcatText(vl_LigneCible[WasteCol.dechet_dangereux]?.ToString() ?? "", row[WasteCol.dechet_dangereux]?.ToString() ?? "");
						vl_LigneCible[WasteCol.methode_de_collecte] = ConcatText(vl_LigneCible[WasteCol.methode_de_collecte]?.ToString() ?? "", row[WasteCol.methode_de_collecte]?.ToString() ?? "");
						vl_LigneCible[WasteCol.hypotheses_commentaires] = ConcatText(vl_LigneCible[WasteCol.hypotheses_commentaires]?.ToString() ?? "", row[WasteCol.hypotheses_commentaires]?.ToString() ?? "");
						vl_LigneCible[WasteCol.reference] = ConcatText(vl_LigneCible[WasteCol.reference]?.ToString() ?? "", row[WasteCol.reference]?.ToString() ?? "");
						// This cast needs the folded row to have an int id.
						int vl_IdLigne = (int)row["id"];
						DataRow[] vl_Suivis = vc_dtWATracking.Select("id_ligne=" + vl_IdLigne.ToString());
						foreach (DataRow vl_Suivi in vl_Suivis)
						{
							vl_Suivi["id_ligne"] = vl_LigneCible["id"];
						}
						vl_LignesFusionnees.Add(row);
						// A target is added once for each row folded into it, which is why
						// Distinct is applied before the recompute.
						vl_LignesGardees.Add(vl_LigneCible);
						if (vl_LigneCible["id"] is int)
						{
							int vl_Id = (int)vl_LigneCible["id"];
							if (!vc_ModifiedCells.ContainsKey(vl_Id))
							{
								vc_ModifiedCells.Add(vl_Id, new List<GridColumn>());
							}
						}
						// A folded row's impacted status is moved to its target, which is added
						// again even if it is already listed.
						if (vc_ListeLignesImpacteesWA.Contains(vl_IdLigne))
						{
							vc_ListeLignesImpacteesWA.Remove(vl_IdLigne);
							if (vl_LigneCible["id"] is int)
							{
								int vl_IdCible = (int)vl_LigneCible["id"];
								vc_ListeLignesImpacteesWA.Add(vl_IdCible);
							}
						}
					}
					else
					{
						vl_LignesParCle.Add(cleFusion, row);
					}
				}
				// Removal waits until enumeration of Rows has finished, because changing the
				// collection during the foreach would throw.
				bandedGridViewDonnees.BeginDataUpdate();
				foreach (DataRow vl_Ligne in vl_LignesFusionnees)
				{
					vc_dtDonneesInventaireDechets.Rows.Remove(vl_Ligne);
				}
				bandedGridViewDonnees.EndDataUpdate();
				MajColonnesCalculees(vl_LignesGardees.Distinct().ToList(), vc_Annee);
			}
			catch (Exception ex)
			{
				OutilsIHM.TraiteException(ex, "", true);
			}
		}

		/// <summary>
		/// Returns the sum when both values are decimal, the single decimal when only one is, and
		/// DBNull when neither is; for example, 5 and DBNull give 5.
		/// </summary>
		private object AdditionneDecimal(object va_I_Value1, object va_I_Value2)
		{
			if (va_I_Value1 is decimal)
			{
				decimal vl_Valeur1 = (decimal)va_I_Value1;
				if (va_I_Value2 is decimal)
				{
					decimal vl_Valeur2 = (decimal)va_I_Value2;
					return vl_Valeur1 + vl_Valeur2;
				}
			}
			if (va_I_Value1 is decimal)
			{
				return va_I_Value1;
			}
			if (va_I_Value2 is decimal)
			{
				return va_I_Value2;
			}
			return DBNull.Value;
		}

		/// <summary>
		/// Segments of both texts are split on '|', trimmed, deduplicated and joined again with
		/// '|'. For example, "a|b" and "b | c" give the three segments a, b and c. If one side is
		/// empty the other is returned as it is, and if both are empty the result is empty.
		/// </summary>
		private string ConcatText(string t1, string t2)
		{
			if (string.IsNullOrEmpty(t1))
			{
				if (!string.IsNullOrEmpty(t2))
				{
					return t2;
				}
				return string.Empty;
			}
			if (string.IsNullOrEmpty(t2))
			{
				return t1;
			}
			HashSet<string> vl_Segments = new HashSet<string>();
			foreach (string vl_Segment in t1.Split('|'))
			{
				vl_Segments.Add(vl_Segment.Trim());
			}
			foreach (string vl_Segment in t2.Split('|'))
			{
				vl_Segments.Add(vl_Segment.Trim());
			}
			return string.Join("|", vl_Segments);
		}

		/// <summary>
		/// A row is kept when any of the five tonnage columns holds a nonzero decimal. Rows where
		/// all five are DBNull or zero are removed, and the reevaluation column is not checked.
		/// Removal is deferred until after the scan.
		/// </summary>
		private void SupprimerLignesSansTonnages()
		{
			try
			{
				List<DataRow> vl_LignesASupprimer = new List<DataRow>();
				foreach (DataRow row in vc_dtDonneesInventaireDechets.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (row[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] is decimal vl_AEvacuer && vl_AEvacuer != 0m)
					{
						continue;
					}
					if (row[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] is decimal vl_AProduire && vl_AProduire != 0m)
					{
						continue;
					}
					if (row[WasteCol.evacues] is decimal vl_Evacues && vl_Evacues != 0m)
					{
						continue;
					}
					if (row[WasteCol.entreposes_evacuables_au_31_12] is decimal vl_Entreposes && vl_Entreposes != 0m)
					{
						continue;
					}
					if (row[WasteCol.dnie_au_31_12] is decimal vl_Dnie && vl_Dnie != 0m)
					{
						continue;
					}
					vl_LignesASupprimer.Add(row);
				}
				bandedGridViewDonnees.BeginDataUpdate();
				foreach (DataRow vl_Ligne in vl_LignesASupprimer)
				{
					vc_dtDonneesInventaireDechets.Rows.Remove(vl_Ligne);
				}
				bandedGridViewDonnees.EndDataUpdate();
			}
			catch (Exception ex)
			{
				OutilsIHM.TraiteException(ex, "", true);
			}
		}

		private void IdentifierLignesInvalides()
		{
		}
	}
}
