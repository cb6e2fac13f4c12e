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
		/// Moves the inventory one step along the status chain 0→1→2→3→4. Only leaving statuses 1,
		/// 2 and 3 asks for confirmation; any other current status proceeds without a prompt.
		/// </summary>
		private void ModifierStatutInventaireDechets()
		{
			try
			{
				string text = string.Empty;
				// Defaults to Yes so that statuses with no confirmation message go ahead without
				// asking.
				DialogResult dialogResult = DialogResult.Yes;
				switch (vc_IdStatut)
				{
				case 1:
					text = "Confirmer le changement du statut à : \"À valider\" ?";
					break;
				case 2:
					text = "Confirmer le changement du statut à : \"Référence\" ?";
					break;
				case 3:
					text = "Confirmer le changement du statut à : \"Ancien\" ?";
					break;
				}
				if (!string.IsNullOrEmpty(text))
				{
					dialogResult = MessageBox.Show(text, string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				}
				if (dialogResult != DialogResult.Yes)
				{
					return;
				}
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
				// Only one inventory per site and year may hold status 3. If one already exists,
				// the status falls back to 2 and nothing is written, but the screen is still
				// refreshed below.
				if (vc_IdStatut == 3)
				{
					DataTable dataTable = clsRequetesInventairesDechets.ChargerTousLesInventairesDechets();
					string filterExpression = "id_site=" + vc_IdSite.ToString() + " AND annee=" + vc_Annee.ToString() + " AND id_statut=" + 3;
					if (dataTable.Select(filterExpression).Length != 0)
					{
						MessageBox.Show("Un inventaire déchets de référence existe déjà pour ce site et cette année", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						vc_IdStatut = 2;
					}
					else
					{
						clsRequetesInventairesDechets.ModifierStatutInventaireDechet(vc_IdInventaireDechets, vc_IdStatut);
						// Runs only after the new status has been written.
						HistoriserInventaireDechetsDeReference();
					}
				}
				else
				{
					clsRequetesInventairesDechets.ModifierStatutInventaireDechet(vc_IdInventaireDechets, vc_IdStatut);
				}
				AllowEdit();
				AfficherInfosInventaireDechets();
			}
			catch (Exception ex)
			{
				OutilsIHM.TraiteException(ex, "", true);
			}
		}

		/// <summary>
		/// The order matters. Project data fills debut_de_chantier, which the computed columns
		/// read, and nature_physique must be set before the routing lookup. A null table does
		/// nothing.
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

		/// <summary>
		/// Recomputes derived tonnages, chronicle start, uncertainty and routing for every row that
		/// is not deleted. The lock flag is cleared in finally, so it is reset even when the
		/// exception is rethrown.
		/// </summary>
		private void MajColonnesCalculees(List<DataRow> va_I_ListDataRow, int va_I_Annee)
		{
			bandedGridViewDonnees.BeginDataUpdate();
			vc_LockCellValueChangedEvent = true;
			try
			{
				DataTable dataTable = clsRequetesChronique.ChargerMaturitesIncertitudesDechet();
				DataTable dataTable2 = clsRequetesChronique.ChargerOrientationFiliereChroniques();
				// Takes the id of the "type" column, then that column's allowed values, so that a
				// row's type text can be matched to a value id.
				int id = (int)vc_dtWasteColumns.Select("col_inventory='" + WasteCol.type + "'")[0]["id"];
				DataRow[] array = clsRequetesChronique.ChargerDataColonnesInventaireDechets(-1).Select("id_column=" + id.ToString());
				foreach (DataRow va_I_DataRow in va_I_ListDataRow)
				{
					if (va_I_DataRow.RowState == DataRowState.Deleted)
					{
						continue;
					}
					// Any tonnage that is not a decimal (for example DBNull) counts as zero.
					decimal num = ((va_I_DataRow[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] is decimal) ? ((decimal?)va_I_DataRow[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee]) : new decimal?(default(decimal))).Value;
					decimal num2 = ((va_I_DataRow[WasteCol.reevaluaation_de_tonnage_a_produire_annee] is decimal) ? ((decimal?)va_I_DataRow[WasteCol.reevaluaation_de_tonnage_a_produire_annee]) : new decimal?(default(decimal))).Value;
					decimal num3 = ((va_I_DataRow[WasteCol.evacues] is decimal) ? ((decimal?)va_I_DataRow[WasteCol.evacues]) : new decimal?(default(decimal))).Value;
					decimal num4 = ((va_I_DataRow[WasteCol.entreposes_evacuables_au_31_12] is decimal) ? ((decimal?)va_I_DataRow[WasteCol.entreposes_evacuables_au_31_12]) : new decimal?(default(decimal))).Value;
					decimal num5 = ((va_I_DataRow[WasteCol.dnie_au_31_12] is decimal) ? ((decimal?)va_I_DataRow[WasteCol.dnie_au_31_12]) : new decimal?(default(decimal))).Value;
					// Chronicles start on 1 January of the inventory year, unless the worksite
					// start is a date on or after that day.
					if (!(va_I_DataRow[WasteCol.debut_de_chantier] is DateTime) || !((DateTime)va_I_DataRow[WasteCol.debut_de_chantier] >= new DateTime(va_I_Annee, 1, 1)))
					{
						va_I_DataRow[WasteCol.debut_chroniques] = new DateTime(va_I_Annee, 1, 1);
					}
					else
					{
						va_I_DataRow[WasteCol.debut_chroniques] = va_I_DataRow[WasteCol.debut_de_chantier];
					}
					// Example: 100 to evacuate + 20 re-evaluated − 30 evacuated − 10 stored − 5
					// DNIE = 75. A negative result is clamped to 0.
					va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] = Math.Max(default(decimal), num + num2 - num3 - num4 - num5);
					// With the same numbers, 75 + 10 + 5 = 90 is carried forward.
					va_I_DataRow[WasteCol.tonnage_a_reporter_dans_futur_exercice] = Math.Max(default(decimal), ((decimal?)va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours]).Value + num4 + num5);
					// With the same numbers, 75 + 10 = 85 feeds the chronicles; DNIE is left out.
					va_I_DataRow[WasteCol.tonnage_pour_chroniques] = Math.Max(default(decimal), ((decimal?)va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours]).Value + num4);
					if (va_I_DataRow[WasteCol.maturite_du_a_produire] is int)
					{
						DataRow[] array2 = dataTable.Select("id=" + va_I_DataRow[WasteCol.maturite_du_a_produire]?.ToString());
						// The uncertainty is set only when exactly one maturity row matches and
						// its value is a decimal. Otherwise the previous value stays.
						if (array2.Length == 1 && array2[0]["incertitude"] is decimal)
						{
							decimal d = (decimal)array2[0]["incertitude"];
							// Uncertainty is a percentage. Example: 75 × 8 / 100 = 6.
							va_I_DataRow[WasteCol.tonnage_incertitude] = Math.Max(default(decimal), ((decimal?)va_I_DataRow[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours]).Value * d / new decimal(100));
						}
					}
					// Routing is looked up only when category, type, outlet and nature are all
					// filled. If it is not found, the previous routing is kept.
					if (va_I_DataRow[WasteCol.categorie_radiologique] is int && !string.IsNullOrEmpty(va_I_DataRow[WasteCol.type].ToString()) && va_I_DataRow[WasteCol.exutoire] is int && va_I_DataRow[WasteCol.nature_physique] is int)
					{
						DataRow[] array3 = array.Where((DataRow r) => r["valeur"].ToString() == va_I_DataRow[WasteCol.type].ToString()).ToArray();
						if (array3.Length == 1)
						{
							int value = (int)array3[0]["id"];
							array3 = dataTable2.Select("id_typologie=" + va_I_DataRow[WasteCol.categorie_radiologique]?.ToString() + " AND id_type=" + value.ToString() + " AND id_exutoire=" + va_I_DataRow[WasteCol.exutoire]?.ToString() + " AND id_nature=" + va_I_DataRow[WasteCol.nature_physique]?.ToString());
							if (array3.Length != 0)
							{
								// If several routing rows match, the first one wins.
								va_I_DataRow[WasteCol.orientation_filiere_pour_chroniques] = array3[0]["filiere_chronique"];
							}
						}
					}
					// An empty list is enough to mark the row as modified. Rows whose id is not an
					// int are not recorded.
					if (va_I_DataRow["id"] is int)
					{
						int key = (int)va_I_DataRow["id"];
						if (!vc_ModifiedCells.ContainsKey(key))
						{
							vc_ModifiedCells.Add(key, new List<GridColumn>());
						}
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
			finally
			{
				vc_LockCellValueChangedEvent = false;
				bandedGridViewDonnees.EndDataUpdate();
			}
		}

		private void MajDonneesAffaires(List<DataRow> va_I_ListDataRow, int va_I_IdSite)
		{
			bandedGridViewDonnees.BeginDataUpdate();
			vc_LockCellValueChangedEvent = true;
			try
			{
				foreach (DataRow item in va_I_ListDataRow)
				{
					if (item.RowState == DataRowState.Deleted)
					{
						continue;
					}
					// A null project is looked up as -1.
					int num = ((item[WasteCol.affaire] is int) ? ((int)item[WasteCol.affaire]) : (-1));
					DataRow[] array = GetDtAffaires(va_I_IdSite).Select("id=" + num.ToString());
					if (array.Length == 1)
					{
						item[WasteCol.lot] = array[0]["lot"];
						item[WasteCol.sous_lot] = array[0]["sous_lot"];
						item[WasteCol.debut_de_chantier] = array[0]["date_debut"];
						item[WasteCol.fin_de_chantier] = array[0]["date_fin"];
						if (item["id"] is int)
						{
							int key = (int)item["id"];
							if (!vc_ModifiedCells.ContainsKey(key))
							{
								vc_ModifiedCells.Add(key, new List<GridColumn>());
							}
							// Read-only cells are registered only if the row has no entry yet. An
							// existing list is not extended.
							if (!vc_ReadOnlyCells.ContainsKey(key))
							{
								vc_ReadOnlyCells.Add(key, new List<string>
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

		private void MajNatures(List<DataRow> va_I_ListDataRow)
		{
			bandedGridViewDonnees.BeginDataUpdate();
			vc_LockCellValueChangedEvent = true;
			try
			{
				foreach (DataRow item in va_I_ListDataRow)
				{
					if (item.RowState == DataRowState.Deleted)
					{
						continue;
					}
					// A null sub-nature is looked up as -1.
					int num = ((item[WasteCol.sous_nature] is int) ? ((int)item[WasteCol.sous_nature]) : (-1));
					DataRow[] array = GetDtSousNatures().Select("id=" + num.ToString());
					if (array.Length == 1)
					{
						item[WasteCol.nature_physique] = array[0]["id_nature"];
						if (item["id"] is int)
						{
							int key = (int)item["id"];
							if (!vc_ModifiedCells.ContainsKey(key))
							{
								vc_ModifiedCells.Add(key, new List<GridColumn>());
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
		/// Rows whose eight key columns are equal are folded into the first such row. Text fields
		/// are merged and tonnages summed, then the duplicates are removed.
		/// </summary>
		private void FusionneLignes()
		{
			try
			{
				List<string> list = new List<string>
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
				Dictionary<CleFusion, DataRow> dictionary = new Dictionary<CleFusion, DataRow>();
				List<DataRow> list2 = new List<DataRow>();
				List<DataRow> vl_LignesGardees = new List<DataRow>();
				foreach (DataRow row in vc_dtDonneesInventaireDechets.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
					{
						continue;
					}
					bool flag = list.Count > 0;
					foreach (string item in list)
					{
						// Sub-nature and maturity may be null and still take part in the key. A
						// row with any other key column null is never merged.
						if (item != WasteCol.sous_nature && item != WasteCol.nature_physique_detaillee && item != WasteCol.maturite_du_a_produire && row[item] == DBNull.Value)
						{
							flag = false;
							break;
						}
					}
					if (!flag)
					{
						continue;
					}
					CleFusion cleFusion = new CleFusion();
					foreach (string item2 in list)
					{
						cleFusion.Add(item2, row[item2]);
					}
					if (dictionary.ContainsKey(cleFusion))
					{
						DataRow dataRow = dictionary[cleFusion];
						dataRow[WasteCol.commentaires_sur_evolution_des_donnees] = ConcatText(dataRow[WasteCol.commentaires_sur_evolution_des_donnees]?.ToString() ?? "", row[WasteCol.commentaires_sur_evolution_des_donnees]?.ToString() ?? "");
						dataRow[WasteCol.annee_de_collecte] = ConcatText(dataRow[WasteCol.annee_de_collecte]?.ToString() ?? "", row[WasteCol.annee_de_collecte]?.ToString() ?? "");
						dataRow[WasteCol.noms_des_structures_ou_materiels] = ConcatText(dataRow[WasteCol.noms_des_structures_ou_materiels]?.ToString() ?? "", row[WasteCol.noms_des_structures_ou_materiels]?.ToString() ?? "");
						dataRow[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] = AdditionneDecimal(dataRow[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee], row[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee]);
						dataRow[WasteCol.reevaluaation_de_tonnage_a_produire_annee] = AdditionneDecimal(dataRow[WasteCol.reevaluaation_de_tonnage_a_produire_annee], row[WasteCol.reevaluaation_de_tonnage_a_produire_annee]);
						dataRow[WasteCol.evacues] = AdditionneDecimal(dataRow[WasteCol.evacues], row[WasteCol.evacues]);
						dataRow[WasteCol.entreposes_evacuables_au_31_12] = AdditionneDecimal(dataRow[WasteCol.entreposes_evacuables_au_31_12], row[WasteCol.entreposes_evacuables_au_31_12]);
						dataRow[WasteCol.dnie_au_31_12] = AdditionneDecimal(dataRow[WasteCol.dnie_au_31_12], row[WasteCol.dnie_au_31_12]);
						dataRow[WasteCol.nature_physique_detaillee] = ConcatText(dataRow[WasteCol.nature_physique_detaillee]?.ToString() ?? "", row[WasteCol.nature_physique_detaillee]?.ToString() ?? "");
						dataRow[WasteCol.dechet_dangereux] = ConcatText(dataRow[WasteCol.dechet_dangereux]?.ToString() ?? "", row[WasteCol.dechet_dangereux]?.ToString() ?? "");
						dataRow[WasteCol.methode_de_collecte] = ConcatText(dataRow[WasteCol.methode_de_collecte]?.ToString() ?? "", row[WasteCol.methode_de_collecte]?.ToString() ?? "");
						dataRow[WasteCol.hypotheses_commentaires] = ConcatText(dataRow[WasteCol.hypotheses_commentaires]?.ToString() ?? "", row[WasteCol.hypotheses_commentaires]?.ToString() ?? "");
						dataRow[WasteCol.reference] = ConcatText(dataRow[WasteCol.reference]?.ToString() ?? "", row[WasteCol.reference]?.ToString() ?? "");
						// Tracking rows and the impacted-line list are moved to the surviving
						// row's id before the duplicate is deleted.
						int num = (int)row["id"];
						DataRow[] array = vc_dtWATracking.Select("id_ligne=" + num.ToString());
						foreach (DataRow dataRow2 in array)
						{
							dataRow2["id_ligne"] = dataRow["id"];
						}
						list2.Add(row);
						vl_LignesGardees.Add(dataRow);
						if (dataRow["id"] is int)
						{
							int key = (int)dataRow["id"];
							if (!vc_ModifiedCells.ContainsKey(key))
							{
								vc_ModifiedCells.Add(key, new List<GridColumn>());
							}
						}
						if (vc_ListeLignesImpacteesWA.Contains(num))
						{
							vc_ListeLignesImpacteesWA.Remove(num);
							if (dataRow["id"] is int)
							{
								int item3 = (int)dataRow["id"];
								vc_ListeLignesImpacteesWA.Add(item3);
							}
						}
					}
					else
					{
						dictionary.Add(cleFusion, row);
					}
				}
				// Removal is deferred until after the loop, because removing rows while
				// enumerating Rows would throw.
				bandedGridViewDonnees.BeginDataUpdate();
				foreach (DataRow item4 in list2)
				{
					vc_dtDonneesInventaireDechets.Rows.Remove(item4);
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
		/// Both decimals are summed. If only one side is a decimal, it is returned alone, so a null
		/// side does not blank the total. DBNull is returned only when neither side is a decimal.
		/// </summary>
		private object AdditionneDecimal(object va_I_Value1, object va_I_Value2)
		{
			if (va_I_Value1 is decimal)
			{
				decimal num = (decimal)va_I_Value1;
				if (va_I_Value2 is decimal)
				{
					decimal num2 = (decimal)va_I_Value2;
					return num + num2;
				}
			}
			if (va_I_Value1 is decimal)
			{
				return (decimal)va_I_Value1;
			}
			if (va_I_Value2 is decimal)
			{
				return (decimal)va_I_Value2;
			}
			return DBNull.Value;
		}

		/// <summary>
		/// Merges pipe-separated lists. Segments are trimmed and duplicates dropped. Example: "a|b"
		/// and "b | c" give the segments a, b and c. When one side is empty, the other is returned
		/// untouched.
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
			HashSet<string> hashSet = new HashSet<string>();
			string[] array = t1.Split('|');
			foreach (string item in array)
			{
				hashSet.Add(item.Trim());
			}
			string[] array2 = t2.Split('|');
			foreach (string item2 in array2)
			{
				hashSet.Add(item2.Trim());
			}
			return string.Join("|", hashSet);
		}

		/// <summary>
		/// A row is kept if any of the five tonnages is a non-zero decimal. The re-evaluation
		/// column is not checked.
		/// </summary>
		private void SupprimerLignesSansTonnages()
		{
			try
			{
				List<DataRow> list = new List<DataRow>();
				foreach (DataRow row in vc_dtDonneesInventaireDechets.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
					{
						continue;
					}
					if (row[WasteCol.tonnage_a_evacuer_a_fin_exercice_annee] is decimal num && num != default(decimal))
					{
						continue;
					}
					if (row[WasteCol.tonnage_a_produire_a_fin_exercice_en_cours] is decimal num2 && num2 != default(decimal))
					{
						continue;
					}
					if (row[WasteCol.evacues] is decimal num3 && num3 != default(decimal))
					{
						continue;
					}
					if (row[WasteCol.entreposes_evacuables_au_31_12] is decimal num4 && num4 != default(decimal))
					{
						continue;
					}
					if (row[WasteCol.dnie_au_31_12] is decimal num5 && num5 != default(decimal))
					{
						continue;
					}
					list.Add(row);
				}
				// Removal happens after the scan for the same enumeration reason as in
				// FusionneLignes.
				bandedGridViewDonnees.BeginDataUpdate();
				foreach (DataRow item in list)
				{
					vc_dtDonneesInventaireDechets.Rows.Remove(item);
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
