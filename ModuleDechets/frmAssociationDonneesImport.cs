/*
 * Lets the user match imported labels that were not recognised, grouped by inventory variable, to
 * ids taken from a table of allowed values. The constructor builds one accordion item per
 * dictionary key, and selecting an item fills the grid with that key's unmatched labels and a
 * lookup of replacement values. Grid edits write straight into the caller's label-to-id
 * dictionaries and are copied to every selected cell. OK is refused until every item has been
 * shown, and any other close asks for confirmation and clears all mappings on Yes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
	public partial class frmAssociationDonneesImport : Form
	{
		/// <summary>
		/// The inner dictionaries are changed in place and not copied, so the caller reads the
		/// chosen associations from its own object once the form closes.
		/// </summary>
		private readonly Dictionary<string, (List<string> ListeLibellesImportKO, DataTable TableDonneesPouvantRemplacerElles, Dictionary<string, int> DecodageDataImportLibelleAvecIdDataCible)> vc_DicDatasIntrouvables;

		private bool vc_InitLignesEnCours = false;
		/// <summary>
		/// Stops CellValueChanged from re-entering while SetSelectedCellsValues writes values that
		/// raise that same event.
		/// </summary>
		private bool vc_LockCellValueChangedEvent = false;
		/// <summary>
		/// Key of the item on display; the changing handler uses it to pick which mapping
		/// dictionary to update.
		/// </summary>
		string vc_NomColonneSelectectionnee = string.Empty;
		/// <summary>
		/// One flag per key, set when its grid has been shown; cmdOK_Click needs all of them true.
		/// </summary>
		private Dictionary<string, bool> vc_dicColonnesRevues = new Dictionary<string, bool>();


		public frmAssociationDonneesImport(Dictionary<string, (List<string>, DataTable, Dictionary<string, int>)> va_DicDatasIntrouvables)
		{
			InitializeComponent();

			vc_DicDatasIntrouvables = va_DicDatasIntrouvables;

			clsXMLTradEcran.InitialiseEcranCustom(this);

			CreeTabControl();

			// Selecting the first element goes through SelectedElementChanged, which loads its
			// grid and marks it as reviewed.
			accordionControl.SelectedElement = accElement0;
		}

		private void ChargerValeursPossibles(DataTable va_dtValeursPossibles)
		{
			try
			{
				repoLookUpValeursPossibles.DataSource = va_dtValeursPossibles;
				// The cell stores the "id" value and shows "description", so the supplied table
				// must have both columns.
				repoLookUpValeursPossibles.ValueMember = "id";
				repoLookUpValeursPossibles.DisplayMember = "description";
			}
			catch (Exception ex)
			{
				OutilsIHM.TraiteException(ex);
			}
		}

		private void CreeTabControl()
		{
			DataTable dataTable = clsRequetesChronique.ChargerColonnesInventaireDechets();

			for (int i = 0; i < vc_DicDatasIntrouvables.Keys.Count; i++)
			{
				string variableInventaire = vc_DicDatasIntrouvables.Keys.ElementAt(i);
				// Takes the first row whose col_inventory equals the key and uses its "nom" as the
				// item caption.
				string nomcolonne = dataTable.Select("col_inventory='" + variableInventaire + "'")[0]["nom"].ToString();

				// Only i = 0 passes this test, because each added item raises the count in step
				// with i. With three keys, accElement0 is reused and two items are added, each
				// copying its icon.
				if (i <= accordionControl.Elements.Count - 1)
				{
					accordionControl.Elements[0].Tag = variableInventaire;
					accordionControl.Elements[0].Text = nomcolonne;
				}
				else
				{
					AccordionControlElement accordionControlElement = (AccordionControlElement)accordionControl.AddItem();
					accordionControlElement.ImageOptions.SvgImage = accordionControl.Elements[0].ImageOptions.SvgImage;
					accordionControlElement.ImageOptions.SvgImageSize = accordionControl.Elements[0].ImageOptions.SvgImageSize;
					accordionControlElement.Tag = variableInventaire;
					accordionControlElement.Text = nomcolonne;
				}

				vc_dicColonnesRevues.Add(variableInventaire, false);
			}

			UpdateTabControl(accordionControl.SelectedElement);


		}

		private void UpdateTabControl(AccordionControlElement va_I_AccordionControlElement)
		{
			string variableInventaire = va_I_AccordionControlElement?.Tag?.ToString();

			if (va_I_AccordionControlElement == null || string.IsNullOrEmpty(variableInventaire)) return;

			vc_NomColonneSelectectionnee = variableInventaire;

			ChargerValeursPossibles(vc_DicDatasIntrouvables[variableInventaire].TableDonneesPouvantRemplacerElles);

			DataTable dataTable = new DataTable();

			//Création des colonnes de la table
			dataTable.Columns.Add("libelle_ko", typeof(string));
			// Typed as int so the cell value matches the lookup's id values.
			dataTable.Columns.Add("libelle_ok", typeof(int));

			foreach (string libelle in vc_DicDatasIntrouvables[variableInventaire].ListeLibellesImportKO)
			{
				DataRow nouvelleLigne = dataTable.NewRow();

				nouvelleLigne["libelle_ko"] = libelle;
				// Pre-fills any association already in the map; DBNull leaves the cell empty.
				nouvelleLigne["libelle_ok"] = vc_DicDatasIntrouvables[variableInventaire].DecodageDataImportLibelleAvecIdDataCible.ContainsKey(libelle) ? (object)vc_DicDatasIntrouvables[variableInventaire].DecodageDataImportLibelleAvecIdDataCible[libelle] : DBNull.Value;

				dataTable.Rows.Add(nouvelleLigne);
			}

			grdRecuperationLibellesImport.DataSource = dataTable;
			grdRecuperationLibellesImport.Refresh();

			vc_dicColonnesRevues[variableInventaire] = true;

			// Removing the icon shows the user that this item has been reviewed.
			va_I_AccordionControlElement.ImageOptions.SvgImage = null;
		}

		private void accordionControl_SelectedElementChanged(object sender, SelectedElementChangedEventArgs e)
		{
			// Clears the auto-filter row so a filter typed for the previous item cannot hide rows
			// of the new one.
			grdViewRecuperationLibellesImport.ClearColumnsFilter();

			UpdateTabControl(e.Element);
		}

		private void SetSelectedCellsValues(GridView gridview, DevExpress.XtraGrid.Columns.GridColumn gridColumn, object value)
		{
			//Optimisation des mises à jour
			gridview.BeginDataUpdate();
			try
			{
				// Cell multi-select lets one edit fill many rows. The changing handler is called
				// directly so each row's label is also recorded in the mapping dictionary.
				foreach (GridCell currentCell in gridview.GetSelectedCells())
				{
					int currentRowHandle = currentCell.RowHandle;
					gridview.SetRowCellValue(currentRowHandle, gridColumn, value);
					GrdViewRecuperationLibellesImport_CellValueChanging(gridview, new CellValueChangedEventArgs(currentRowHandle, gridColumn, value));
				}
			}
			catch (Exception ex)
			{
				Communs.Traces.vg_log.Error(ex);
			}
			finally
			{
				gridview.EndDataUpdate();
			}
		}

		private void GrdViewRecuperationLibellesImport_CellValueChanging(object sender, CellValueChangedEventArgs e)
		{
			// Negative handles, such as the auto-filter row, are not data rows and carry no label.
			if (e.RowHandle >= 0 && !vc_InitLignesEnCours)
			{

				if (e.Column.FieldName == "libelle_ok")
				{
					//On met à jour le dictionnaire de correspondance interne
					string libelle_KO = grdViewRecuperationLibellesImport.GetRowCellDisplayText(e.RowHandle, "libelle_ko");

					if (vc_DicDatasIntrouvables[vc_NomColonneSelectectionnee].DecodageDataImportLibelleAvecIdDataCible.ContainsKey(libelle_KO))
					{
						// A cleared cell gives a non-int value, so the association is dropped. If
						// label "X" is set to id 5, the map holds X→5; clearing the cell then
						// removes X.
						if (e.Value == null || !(e.Value is int))
						{
							vc_DicDatasIntrouvables[vc_NomColonneSelectectionnee].DecodageDataImportLibelleAvecIdDataCible.Remove(libelle_KO);
						}
						else
						{
							vc_DicDatasIntrouvables[vc_NomColonneSelectectionnee].DecodageDataImportLibelleAvecIdDataCible[libelle_KO] = (int)e.Value;
						}
					}
					else
					{
						if (e.Value != null && e.Value is int value)
						{
							vc_DicDatasIntrouvables[vc_NomColonneSelectectionnee].DecodageDataImportLibelleAvecIdDataCible.Add(libelle_KO, value);
						}
					}
				}
			}
		}

		private void grdViewRecuperationLibellesImport_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if (sender == null) return;
			if (vc_LockCellValueChangedEvent) return;

			if (!(sender is GridView gridview)) return;

			// Set before copying so the SetRowCellValue calls made by SetSelectedCellsValues
			// return early here.
			vc_LockCellValueChangedEvent = true;

			SetSelectedCellsValues(gridview, e.Column, e.Value);

			vc_LockCellValueChangedEvent = false;
		}

		private void grdViewRecuperationLibellesImport_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Makes every row holding a selected cell use the focused-row colour, so the extent of
			// a multi-cell edit is visible.
			if (grdViewRecuperationLibellesImport.IsRowSelected(e.RowHandle))
			{
				e.Appearance.BackColor = grdViewRecuperationLibellesImport.Appearance.FocusedRow.BackColor;
			}
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			if (vc_dicColonnesRevues.Values.Contains(false))
			{
				MessageBox.Show("Merci de passer en revue toutes les colonnes avant de valider", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		private void frmAssociationDonneesImport_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close without OK, including the window's close button, comes here. With two keys
			// holding 2 and 1 associations, the total of 3 selects the message warning that they
			// will be lost.
			if (DialogResult != DialogResult.OK)
			{
				//On test ici si des associations ont été faites
				int valeursDecodees = 0;

				foreach (string variableInventaire in vc_DicDatasIntrouvables.Keys)
				{
					valeursDecodees += vc_DicDatasIntrouvables[variableInventaire].DecodageDataImportLibelleAvecIdDataCible.Count;
				}

				DialogResult resultat = MessageBox.Show(valeursDecodees > 0 ? "Des associations ont été créées. Si vous annulez, elles seront perdues.\n\nVoulez-vous vraiment quitter cet écran ?"
					: "Les données non identifiées resteront sans valeur.\n\nVoulez-vous vraiment quitter cet écran ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if (resultat == DialogResult.Yes)
				{
					// Emptying every map means the caller receives no association at all after a
					// confirmed cancel.
					foreach (string variableInventaire in vc_DicDatasIntrouvables.Keys)
					{
						vc_DicDatasIntrouvables[variableInventaire].DecodageDataImportLibelleAvecIdDataCible.Clear();
					}
				}
				else
				{
					//On annule la fermeture du formulaire
					e.Cancel = true;
				}
			}
		}
	}
}
