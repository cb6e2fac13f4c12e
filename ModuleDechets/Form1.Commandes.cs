/*
 * Drives the commands of the waste chronicle form. It sets up the production and evacuation pivot
 * grids, tracks edits in the data workbook's working sheet, and saves, copies, deletes,
 * recalculates and exports the study. Saving and copying first serialize both the data spreadsheet
 * and the IDT spreadsheet to OpenXml byte arrays before storing them. The form shares state across
 * these handlers: vc_ReloadEtude and vc_IdEtudeReload choose between updating and inserting a
 * study, vc_ModificationsNonEnregistrees is set by cell edits and cleared by a save, and
 * vc_TabCourant, set on tab change, tells the export which view to write.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Spreadsheet;
using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.Data.Filtering;
using DevExpress.XtraSplashScreen;
using DevExpress.Export;
using DevExpress.Utils;

using log4net.Core;
using static Communs.TableCalculs;


namespace ModuleDechets
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Builds one full set of pivot fields and hands it to the grid chosen by its control Name,
		/// so a grid with any other name receives no fields. Both grids share the same row fields
		/// (outlet, IDT, package) and the same optional fields. They differ only in the data field
		/// caption and in which date column the column area groups on: production month for the
		/// production grid, actual evacuation month for the evacuation grid.
		/// </summary>
		private void InitChampsPivotGrid(PivotGridControl va_I_PivotGrid)
		{
			PivotGridField pivotGridFieldExutoire = new PivotGridField
			{
				Area = PivotArea.RowArea,
				AreaIndex = 0,
				Caption = "Exutoire",
				FieldName = WasteCol.exutoire
			};

			PivotGridField pivotGridFieldIDT = new PivotGridField
			{
				Area = PivotArea.RowArea,
				AreaIndex = 1,
				Caption = CHAMPS_CALCULES_IDT,
				FieldName = CHAMPS_CALCULES_IDT
			};

			PivotGridField pivotGridFieldColis = new PivotGridField
			{
				Area = PivotArea.RowArea,
				AreaIndex = 2,
				Caption = "Colis",
				FieldName = CHAMPS_CALCULES_COLIS
			};

			PivotGridField pivotGridFieldCat = new PivotGridField
			{
				Caption = "Typologie",
				FieldName = WasteCol.categorie_radiologique
			};

			PivotGridField pivotGridFieldAffaire = new PivotGridField
			{
				Caption = "Affaire",
				FieldName = WasteCol.affaire
			};

			PivotGridField pivotGridFieldFiliere = new PivotGridField
			{
				Caption = "Filière",
				FieldName = WasteCol.orientation_filiere_pour_chroniques
			};

			// Both data fields bind the same dispatched package-count column and differ only in
			// caption. Each grid gets exactly one of them, so reusing AreaIndex 0 does not clash.
			PivotGridField pivotGridFieldNbColisAnnuels = new PivotGridField
			{
				Area = PivotArea.DataArea,
				AreaIndex = 0,
				Caption = "Nb de colis produits",
				FieldName = CHAMPS_CALCULES_NB_COLIS_DISPATCH,
				CellFormat = { FormatType = FormatType.Numeric, FormatString = "n0" }
			};

			PivotGridField pivotGridFieldNbColisAnnuelsEvac = new PivotGridField
			{
				Area = PivotArea.DataArea,
				AreaIndex = 0,
				Caption = "Nb de colis évacués",
				FieldName = CHAMPS_CALCULES_NB_COLIS_DISPATCH,
				CellFormat = { FormatType = FormatType.Numeric, FormatString = "n0" }
			};

			PivotGridField pivotGridFieldNature = new PivotGridField
			{
				Caption = "Nature",
				FieldName = WasteCol.nature_physique
			};

			PivotGridField pivotGridFieldSousNature = new PivotGridField
			{
				Caption = "Sous-nature",
				FieldName = WasteCol.sous_nature
			};

			// Three fields on the same date column with year, quarter and month GroupInterval at
			// AreaIndex 0, 1 and 2 give a nested year > quarter > month column header.
			PivotGridField pivotGridFieldPROD = new PivotGridField
			{
				Area = PivotArea.ColumnArea,
				AreaIndex = 0,
				Caption = "Année",
				GroupInterval = PivotGroupInterval.DateYear,
				FieldName = CHAMPS_CALCULES_MOIS_PROD
			};

			PivotGridField pivotGridFieldPROD1 = new PivotGridField
			{
				Area = PivotArea.ColumnArea,
				AreaIndex = 1,
				Caption = "Trimeste",
				GroupInterval = PivotGroupInterval.DateQuarter,
				FieldName = CHAMPS_CALCULES_MOIS_PROD
			};

			PivotGridField pivotGridFieldPROD2 = new PivotGridField
			{
				Area = PivotArea.ColumnArea,
				AreaIndex = 2,
				Caption = "Mois",
				GroupInterval = PivotGroupInterval.DateMonth,
				FieldName = CHAMPS_CALCULES_MOIS_PROD
			};

			PivotGridField pivotGridFieldExpedition = new PivotGridField
			{
				Area = PivotArea.ColumnArea,
				AreaIndex = 0,
				Caption = "Année",
				GroupInterval = PivotGroupInterval.DateYear,
				FieldName = CHAMPS_CALCULES_MOIS_EVAC_RELLE
			};

			PivotGridField pivotGridFieldExpedition1 = new PivotGridField
			{
				Area = PivotArea.ColumnArea,
				AreaIndex = 1,
				Caption = "Trimeste",
				GroupInterval = PivotGroupInterval.DateQuarter,
				FieldName = CHAMPS_CALCULES_MOIS_EVAC_RELLE
			};

			PivotGridField pivotGridFieldExpedition2 = new PivotGridField
			{
				Area = PivotArea.ColumnArea,
				AreaIndex = 2,
				Caption = "Mois",
				GroupInterval = PivotGroupInterval.DateMonth,
				FieldName = CHAMPS_CALCULES_MOIS_EVAC_RELLE
			};

			// Fields are assigned by matching the control's Name string, so renaming either pivot
			// control silently leaves it empty.
			if (va_I_PivotGrid.Name == "pivotProduction")
			{
				va_I_PivotGrid.Fields.AddRange(new[] {
					pivotGridFieldIDT, pivotGridFieldCat, pivotGridFieldColis, pivotGridFieldExutoire, pivotGridFieldAffaire, pivotGridFieldFiliere,
					pivotGridFieldNbColisAnnuels, pivotGridFieldNature, pivotGridFieldSousNature, pivotGridFieldPROD, pivotGridFieldPROD1, pivotGridFieldPROD2 });
			}
			else if (va_I_PivotGrid.Name == "pivotEvacuation")
			{
				va_I_PivotGrid.Fields.AddRange(new[] {
					pivotGridFieldIDT, pivotGridFieldCat, pivotGridFieldColis, pivotGridFieldExutoire, pivotGridFieldAffaire, pivotGridFieldFiliere,
					pivotGridFieldNbColisAnnuelsEvac, pivotGridFieldNature, pivotGridFieldSousNature, pivotGridFieldExpedition, pivotGridFieldExpedition1, pivotGridFieldExpedition2});
			}
		}

		/// <summary>
		/// Hiding the legend ignores the requested alignment. The chart is refreshed only on the
		/// path that shows the legend and changes its alignment.
		/// </summary>
		internal void TraiteOptions(bool va_I_MasquerLegende, LegendAlignmentHorizontal va_I_TypeAffichageLegende)
		{
			ChartControl chartControl = GetChart();
			if (va_I_MasquerLegende)
			{
				chartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
			}
			else
			{
				chartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
				chartControl.Legend.AlignmentHorizontal = va_I_TypeAffichageLegende;
				chartControl.Refresh();
			}
		}

		/// <summary>
		/// Only edits in the working sheet get highlighting and can trigger a package reload. The
		/// unsaved-changes flag is set after that block, so an edit in any sheet of spcData marks
		/// the study as modified.
		/// </summary>
		private void spcData_CellValueChanged(object sender, SpreadsheetCellEventArgs e)
        {
			try
			{
				if (e.SheetName == clsUtilsChroniqueDechets._NomOngletTravail)
				{
					SearchOptions searchOptions = new SearchOptions() { MatchCase = true, MatchEntireCellContents = true, SearchBy = SearchBy.Columns, SearchIn = SearchIn.Values };

					// The header row at vc_IndiceLigneAttribut is searched for exact,
					// case-sensitive matches of the two calculated column names to locate them by
					// position rather than by a fixed index.
					var rngCellNumeroReglesFusion = e.Worksheet.Rows[vc_IndiceLigneAttribut].Search(CHAMPS_NUMERO_REGLES, searchOptions);
					var rngCellFusionColis = e.Worksheet.Rows[vc_IndiceLigneAttribut].Search(CHAMPS_CALCULES_COLIS, searchOptions);

					// Stays -1 unless each header is found exactly once. No cell has column index
					// -1, so a missing or duplicated header simply disables the reload below.
					int colonneDeclenchement = -1;
					if (rngCellNumeroReglesFusion.Count() == 1 && rngCellFusionColis.Count() == 1)
					{
						int colonneRegleFusion = rngCellNumeroReglesFusion.First().ColumnIndex;
						colonneDeclenchement = rngCellFusionColis.First().ColumnIndex;
					}

					// The first change to a cell stores its original value and fill colour in a
					// TagCellule and paints it orange. Later changes compare the new value with
					// that stored original; if they match, the original colour is restored,
					// otherwise the cell stays orange.
					if (e.Cell.Tag != null)
					{
						if (((TagCellule)e.Cell.Tag).OldValue == e.Value) e.Cell.FillColor = ((TagCellule)e.Cell.Tag).PreviousColor;
						else e.Cell.FillColor = System.Drawing.Color.Orange;
					}
					else
					{
						e.Cell.Tag = new TagCellule { IsModifiee = true, OldValue = e.OldValue, PreviousColor = e.Cell.FillColor };
						e.Cell.FillColor = System.Drawing.Color.Orange;
					}

					// Editing the package column reloads that row's package data into the
					// calculation frame.
					if (e.ColumnIndex == colonneDeclenchement)
					{
						ChargerDonneesColisDansTrameCalcul(e.RowIndex);
					}
				}
			
				vc_ModificationsNonEnregistrees = true;
			}
			catch (System.Exception ex)
			{
				IHM_Communs.OutilsIHM.TraiteException(ex, string.Empty, true);
			}
		}

		/// <summary>
		/// Both spreadsheets are serialized before branching, so the same snapshot is stored
		/// whether the study is updated or inserted. A reloaded study is updated in place with its
		/// current method and comments. Otherwise the user names it in a dialog and a new record is
		/// inserted, after which the form switches to update mode for later saves.
		/// </summary>
		private void cmdSave_Click(object sender, EventArgs e)
		{
			try
			{
				vc_SplashScreen.ShowWaitForm();
				vc_SplashScreen.SetWaitFormCaption(Dictionnaire.DictionnaireAppli.GetValeur("Work_In_Progress"));
				vc_SplashScreen.SetWaitFormDescription("Préparation des données...");
				byte[] buffer = spcData.SaveDocument(DevExpress.Spreadsheet.DocumentFormat.OpenXml);
				byte[] bufferIDT = _ucOccupationIDTTableau.SpreadsheetIDT.SaveDocument(DevExpress.Spreadsheet.DocumentFormat.OpenXml);
				string comments;
				string nom;
				int typeEtude;
				if (vc_ReloadEtude)
				{
					Donnees.clsRequetesChronique.MAJChronique(vc_IdEtudeReload, vc_IdMethodeCalculColis, vc_CommentairesEtude, buffer, bufferIDT);
					vc_ModificationsNonEnregistrees = false;
					if (vc_SplashScreen.IsSplashFormVisible)
					{
						vc_SplashScreen.CloseWaitForm();
					}
					DevExpress.XtraEditors.XtraMessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Info_saveDone"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					// The wait form is closed before the modal naming dialog opens, so it does not
					// stay on screen over the dialog.
					if (vc_SplashScreen.IsSplashFormVisible)
					{
						vc_SplashScreen.CloseWaitForm();
					}
					using (frmEnregistreEtude frmEnregistreEtude = new frmEnregistreEtude(vc_IdSite, vc_TypeEtude, vc_CommentairesEtude, vc_Annee))
					{
						frmEnregistreEtude.ShowDialog();

						if (frmEnregistreEtude.DialogResult == DialogResult.OK)
						{
							nom = frmEnregistreEtude.Nom;
							typeEtude = frmEnregistreEtude.TypeEtude;
							comments = frmEnregistreEtude.Commentaires;
							// A study with no status yet (0) is saved with status 1.
							vc_IdStatut = vc_IdStatut == 0 ? 1 : vc_IdStatut;

							// Status 3 allows only one chronicle per site and year. The filter
							// built below reads, for site 4, "id_site=4 AND annee=<year> AND
							// id_statut=3". If any row matches, the method returns without saving
							// and the unsaved flag stays set.
							if (vc_IdStatut == 3)
							{
								DataTable dtSitesChroniques = Donnees.clsRequetesChronique.ChargerToutesLesChroniques();

								string filtre = "id_site=" + vc_IdSite.ToString() + " AND annee=" + vc_Annee.ToString() + " AND id_statut=" + vc_IdStatut.ToString();
								DataRow[] drValidees = dtSitesChroniques.Select(filtre);
								if (drValidees.Length > 0)
								{
									DevExpress.XtraEditors.XtraMessageBox.Show("Une chronique de référence existe déjà pour ce site et cette année", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
									return;
								}

								// The id returned by the insert becomes vc_IdEtudeReload. Together
								// with vc_ReloadEtude = true further down, this makes the next
								// save call MAJChronique on this record instead of inserting a
								// duplicate.
								vc_IdEtudeReload = Donnees.clsRequetesChronique.EnregistreChronique(vc_IdSite, nom, typeEtude, vc_IdMethodeCalculColis, comments, buffer, bufferIDT, vc_Annee, vc_IdStatut);
								vc_ModificationsNonEnregistrees = false;

								DefinirChroniqueStatut();
							}
							else
							{
								vc_IdEtudeReload = Donnees.clsRequetesChronique.EnregistreChronique(vc_IdSite, nom, typeEtude, vc_IdMethodeCalculColis, comments, buffer, bufferIDT, vc_Annee, vc_IdStatut);
								vc_ModificationsNonEnregistrees = false;
							}
							System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Info_saveDone"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);

							// Copy, status change and delete only make sense once the study exists
							// in storage. Their visibility is therefore recomputed from the user's
							// authorisations here.
							cmdCopy.Visible = Communs.Global.FonctionAutorisee((long)Communs.Autorisation.fonc.IHM_CHRONIQUE.CHRONIQUEDASE);
							cmdModifierStatut.Visible = Communs.Global.FonctionAutorisee((long)Communs.Autorisation.fonc.IHM_CHRONIQUE.CHRONIQUEDASEDEF);
							cmdDeleteEtude.Visible = Communs.Global.FonctionAutorisee((long)Communs.Autorisation.fonc.IHM_CHRONIQUE.SUPPRESSION);
							lblNomEtude.Text = nom;
							lblNomEtude.Visible = true;

							vc_ReloadEtude = true;
							// Statuses are 1-based while the status selector's items are 0-based;
							// status 1 selects item 0.
							spbStatut.SelectedItemIndex = vc_IdStatut - 1;
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				if (vc_SplashScreen.IsSplashFormVisible)
				{
					vc_SplashScreen.CloseWaitForm();
				}
				IHM_Communs.OutilsIHM.TraiteException(ex, string.Empty, true);
			}
		}

		/// <summary>
		/// Stores the current content as a separate new study, always with status 1.
		/// vc_IdEtudeReload and the unsaved flag are left untouched, so the form stays attached to
		/// the study it was showing.
		/// </summary>
		private void cmdCopy_Click(object sender, EventArgs e)
		{
			using (frmEnregistreEtude frmEnregistreEtude = new frmEnregistreEtude(vc_IdSite, vc_TypeEtude, vc_CommentairesEtude, vc_Annee))
			{
				frmEnregistreEtude.ShowDialog();
				if (frmEnregistreEtude.DialogResult == DialogResult.OK)
				{
					string Nom = frmEnregistreEtude.Nom;
					int TypeEtude = frmEnregistreEtude.TypeEtude;
					string comments = frmEnregistreEtude.Commentaires;
					byte[] buffer = spcData.SaveDocument(DevExpress.Spreadsheet.DocumentFormat.OpenXml);
					byte[] bufferIDT = _ucOccupationIDTTableau.SpreadsheetIDT.SaveDocument(DevExpress.Spreadsheet.DocumentFormat.OpenXml);
					Donnees.clsRequetesChronique.EnregistreChronique(vc_IdSite, Nom, TypeEtude, vc_IdMethodeCalculColis, comments, buffer, bufferIDT, vc_Annee, 1);
					System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Info_saveDone"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
		}

		/// <summary>
		/// After a Yes confirmation the study at vc_IdEtudeReload is deleted and the form closes,
		/// so no further save can target the removed record.
		/// </summary>
		private void cmdDeleteEtude_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Confirm_Delete_Record"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				Donnees.clsRequetesChronique.SupprimerEtude(vc_IdEtudeReload);
				System.Windows.Forms.MessageBox.Show("Chronique de déchets supprimée", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				Close();
			}
		}

		private void cmdRecalculEtude_Click(object sender, EventArgs e)
		{
			try
			{
				// Builds a two-choice selector on the fly. Its item values 0 and 1 are the method
				// ids stored in vc_IdMethodeCalculColis, and the current method is preselected.
				// The tooltip shows the formula behind each choice.
				RadioGroup radioGroup = new RadioGroup();
				radioGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Densité minimale"));
				radioGroup.Properties.Items.Add(new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Densité moyenne minimale (t/m³)"));
				radioGroup.EditValue = vc_IdMethodeCalculColis;
				radioGroup.AutoSize = true;
				radioGroup.ToolTip = "• Densité minimale : masse_dechet / (masse_dechet_max_colis * densite_minimale)" +
									 "\n• Densité moyenne minimale : masse_dechet / (volume_utile_colis * densite_moyenne_minimale)";

				if (DevExpress.XtraEditors.XtraDialog.Show(radioGroup, "Méthode de calcul du nombre de colis : ", MessageBoxButtons.OK) == DialogResult.OK)
				{
					// The item values are ints, so the cast holds for either choice. The whole
					// chronicle processing is then rerun on the stored workbook and filter data
					// with the new method, and the filter box is hidden.
					vc_IdMethodeCalculColis = (int)radioGroup.EditValue;
					PiloteTraitementChronique(vc_Workbook, vc_dtDataPourFiltre, true);
					grbFiltre.Visible = false;
				}
			}
			catch (System.Exception ex)
			{
				if (vc_SplashScreen.IsSplashFormVisible)
				{
					vc_SplashScreen.CloseWaitForm();
				}
				IHM_Communs.OutilsIHM.TraiteException(ex, string.Empty, true);
			}
		}

		private void xtraTabPrincipal_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// vc_TabCourant is what cmdExportExcel_Click uses to pick the view to export. Export
			// is hidden on the planning tab, and the IDT unlock button appears only on the IDT
			// tab.
			vc_TabCourant = e.Page;
			if (vc_TabCourant == xtraTabPagePlanning)
			{
				cmdExportExcel.Visible = false;
			}
			else
			{
				cmdExportExcel.Visible = Communs.Global.FonctionAutorisee((long)Communs.Autorisation.fonc.IHM_CHRONIQUE.EXPORTEXCEL);
			}

			if (vc_TabCourant == xtraTabPageIDT)
			{
				cmdUnlockIDT.Visible = true;
			}
			else
			{
				cmdUnlockIDT.Visible = false;
			}
		}

		/// <summary>
		/// Writes the current tab's view to an .xlsx file in the temporary folder and opens it with
		/// the shell's default handler. Pivot tabs export WYSIWYG, while the IDT and data tabs save
		/// their whole spreadsheet document.
		/// </summary>
		private void cmdExportExcel_Click(object sender, EventArgs e)
		{
			
			try
			{
				string NomFic = string.Empty;
				string Cheminfichier = string.Empty;

				XlsxExportOptionsEx exportOptions = new XlsxExportOptionsEx()
				{
					ExportType = DevExpress.Export.ExportType.WYSIWYG
				};

				string siteDesc = string.Empty;
				// Sites are loaded and filtered by id. If the lookup does not return exactly one
				// row, siteDesc stays empty and the file name starts with "_".
				DataRow[] drSites = Donnees.clsRequetesConfig.ChargerSites(-1).Select("id=" + vc_IdSite.ToString());
				if (drSites.Length == 1)
				{
					siteDesc = drSites[0]["description"].ToString();
				}
				
				vc_SplashScreen.ShowWaitForm();
				vc_SplashScreen.SetWaitFormCaption(Dictionnaire.DictionnaireAppli.GetValeur("Work_In_Progress"));
				vc_SplashScreen.SetWaitFormDescription("Export...");

				if (vc_TabCourant == xtraTabPageProduction)
				{
					// For site "Nord", an APS study named "E1" gives
					// "Nord_<year>_APS_PROD_E1.xlsx". Any type other than EtudeAPS is labelled
					// APD.
					NomFic = siteDesc + "_" + vc_Annee.ToString() + "_" + (vc_TypeEtude == (int)clsUtilsChroniqueDechets.TypeEtude.EtudeAPS ? "APS" : "APD") + "_PROD_" + vc_NomEtude;
					Cheminfichier = Communs.Global.vg_RepTemp + NomFic + ".xlsx";
					_ucChroniqueProductionTableau.PivotProduction.ExportToXlsx(Cheminfichier, exportOptions);
				}
				else if (vc_TabCourant == xtraTabPageChroniqueEvac)
				{
					NomFic = siteDesc + "_" + vc_Annee.ToString() + "_" + (vc_TypeEtude == (int)clsUtilsChroniqueDechets.TypeEtude.EtudeAPS ? "APS" : "APD") + "_EVAC_" + vc_NomEtude;
					Cheminfichier = Communs.Global.vg_RepTemp + NomFic + ".xlsx";
					_ucChroniqueEvacuationTableau.PivotEvacuation.ExportToXlsx(Cheminfichier, exportOptions);
				}
				else if (vc_TabCourant == xtraTabPageIDT)
				{
					// With no document loaded, the method returns early; the finally block still
					// closes the wait form and no file is opened.
					if (_ucOccupationIDTTableau.SpreadsheetIDT.Document == null) return;
					
					NomFic = siteDesc + "_" + vc_Annee.ToString() + "_" + (vc_TypeEtude == (int)clsUtilsChroniqueDechets.TypeEtude.EtudeAPS ? "APS" : "APD") + "_IDT_" + vc_NomEtude;
					Cheminfichier = Communs.Global.vg_RepTemp + NomFic + ".xlsx";
					_ucOccupationIDTTableau.SpreadsheetIDT.Document.SaveDocument(Cheminfichier, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
				}
				else if (vc_TabCourant == xtraTabPageDonnees)
				{
					if (spcData.Document == null) return;
					
					NomFic = "Donnees_" + vc_NomEtude;
					Cheminfichier = Communs.Global.vg_RepTemp + NomFic + ".xlsx";
					// Sheet protection is lifted so the saved file is not locked, and the finally
					// block restores it even if the save throws.
					LeveProtectionOnglets();
					try
					{
						spcData.Document.SaveDocument(Cheminfichier, DevExpress.Spreadsheet.DocumentFormat.OpenXml);
					}
					finally
					{
						ProtegeOnglets();
					}
				}

				if (vc_SplashScreen.IsSplashFormVisible)
				{
					vc_SplashScreen.CloseWaitForm();
				}

				
				System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo()
				{
					FileName = Cheminfichier,
					UseShellExecute = true
				});
			}
			catch (System.Exception ex)
			{
				if (vc_SplashScreen.IsSplashFormVisible)
				{
					vc_SplashScreen.CloseWaitForm();
				}
				IHM_Communs.OutilsIHM.TraiteException(ex, string.Empty, true);
			}
			finally
			{
				// Closing is guarded by IsSplashFormVisible, so reaching this after an earlier
				// close on the success or error path does no harm.
				if (vc_SplashScreen.IsSplashFormVisible)
				{
					vc_SplashScreen.CloseWaitForm();
				}
			}
			
		}

		/// <summary>
		/// The filter options apply only to the working sheet, so they are shown only while that
		/// sheet is active.
		/// </summary>
		private void spcData_ActiveSheetChanged(object sender, DevExpress.Spreadsheet.ActiveSheetChangedEventArgs e)
		{
			try
			{
				if (e.NewActiveSheetName == clsUtilsChroniqueDechets._NomOngletTravail)
				{
					grbFiltre.Visible = true;
				}
				else
				{
					grbFiltre.Visible = false;
				}
			}
			catch (System.Exception ex)
			{
				IHM_Communs.OutilsIHM.TraiteException(ex, string.Empty, true);
			}
		}

		/// <summary>
		/// CheckedChanged fires on the option being cleared as well as on the one being selected.
		/// The Checked guard in each of these handlers ensures only the newly selected option
		/// applies its filter, once per switch.
		/// </summary>
		private void optTous_CheckedChanged(object sender, EventArgs e)
		{
			if (optTous.Checked)
			{
				TraiteFiltreDonneesTravail((int)FiltrageLignesUser.TypeFiltre.ToutesLesLigne);
			}
		}

		private void optEcartTypeColis_CheckedChanged(object sender, EventArgs e)
		{
			if (optEcartTypeColis.Checked)
			{
				TraiteFiltreDonneesTravail((int)FiltrageLignesUser.TypeFiltre.EcartNbColisColsUserEcart);
			}
		}

		private void optEcartNbColis_CheckedChanged(object sender, EventArgs e)
		{
			if (optEcartNbColis.Checked)
			{
				TraiteFiltreDonneesTravail((int)FiltrageLignesUser.TypeFiltre.EcartNbColis);
			}
		}

		private void optEcartIDT_CheckedChanged(object sender, EventArgs e)
		{
			if (optEcartIDT.Checked)
			{
				TraiteFiltreDonneesTravail((int)FiltrageLignesUser.TypeFiltre.EcartIDT);
			}
		}

		private void optEcartExutoires_CheckedChanged(object sender, EventArgs e)
		{
			if (optEcartExutoires.Checked)
			{
				TraiteFiltreDonneesTravail((int)FiltrageLignesUser.TypeFiltre.EcartExutoire);
			}
		}
	}
}
