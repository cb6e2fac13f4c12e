/*
 * Lays out the column-definition and allowed-value grids, the association pages and the nature
 * grids, and attaches shared validation and styling handlers to each view.
 */
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data.Filtering.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraBars.Navigation;


namespace ModuleDechets
{
    public partial class frmModuleDechetsConfig
    {
        /// <summary>
        /// Every control used here must already be constructed, because this method only sets
        /// properties on existing fields.
        /// </summary>
        private void InitializeComponentPart2()
        {
            //
            // gridViewColonnesID
            //
            gridViewColonnesID.Columns.AddRange(new GridColumn[] {
            colIdWasteColumns,
            colNomWasteColumns,
            colFormatDonneesWasteColumns,
            colTableDedieeWasteColumns,
            colChampLibreWasteColumns});
            gridViewColonnesID.DetailHeight = 404;
            gridViewColonnesID.GridControl = grdColonnesID;
            gridViewColonnesID.Name = "gridViewColonnesID";
            gridViewColonnesID.OptionsBehavior.Editable = false;
            gridViewColonnesID.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewColonnesID.OptionsBehavior.ReadOnly = true;
            gridViewColonnesID.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewColonnesID.OptionsView.RowAutoHeight = true;
            gridViewColonnesID.OptionsView.ShowGroupPanel = false;
            gridViewColonnesID.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(gridViewColonnes_FocusedRowChanged);
            gridViewColonnesID.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            gridViewColonnesID.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(gridViewColonnes_ValidateRow);
            gridViewColonnesID.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            //
            // gridViewColonnes_IdColonne
            //
            colIdWasteColumns.AppearanceHeader.Options.UseTextOptions = true;
            colIdWasteColumns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdWasteColumns.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdWasteColumns.Caption = "Id";
            colIdWasteColumns.FieldName = "id";
            colIdWasteColumns.MinWidth = 23;
            colIdWasteColumns.Name = "colIdWasteColumns";
            colIdWasteColumns.Width = 87;
            //
            // gridViewColonnes_NomColonne
            //
            colNomWasteColumns.AppearanceHeader.Options.UseTextOptions = true;
            colNomWasteColumns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colNomWasteColumns.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colNomWasteColumns.Caption = "Nom";
            colNomWasteColumns.FieldName = "nom";
            colNomWasteColumns.MinWidth = 23;
            colNomWasteColumns.Name = "colNomWasteColumns";
            colNomWasteColumns.Visible = true;
            colNomWasteColumns.VisibleIndex = 0;
            colNomWasteColumns.Width = 87;
            //
            // colFormatDonneesColonne
            //
            colFormatDonneesWasteColumns.AppearanceHeader.Options.UseTextOptions = true;
            colFormatDonneesWasteColumns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colFormatDonneesWasteColumns.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colFormatDonneesWasteColumns.Caption = "Format des données";
            colFormatDonneesWasteColumns.ColumnEdit = repoLookUpFormatDonnees;
            colFormatDonneesWasteColumns.FieldName = "format_donnees";
            colFormatDonneesWasteColumns.MinWidth = 23;
            colFormatDonneesWasteColumns.Name = "colFormatDonneesWasteColumns";
            colFormatDonneesWasteColumns.Visible = true;
            colFormatDonneesWasteColumns.VisibleIndex = 1;
            colFormatDonneesWasteColumns.Width = 87;
            //
            // colTableDedieeWasteColumns
            //
            colTableDedieeWasteColumns.AppearanceHeader.Options.UseTextOptions = true;
            colTableDedieeWasteColumns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colTableDedieeWasteColumns.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colTableDedieeWasteColumns.Caption = "Valeurs possibles prédéfinies dans la configuration";
            colTableDedieeWasteColumns.ColumnEdit = repoCheckEditTableDedieeWasteColumns;
            colTableDedieeWasteColumns.FieldName = "table_dediee";
            colTableDedieeWasteColumns.Name = "colTableDedieeWasteColumns";
            colTableDedieeWasteColumns.ToolTip = "Indique si la colonne peut uniquement contenir des valeurs provenant d'une liste définie dans la configuration";
            colTableDedieeWasteColumns.Visible = true;
            colTableDedieeWasteColumns.VisibleIndex = 2;
            //
            // repoCheckEditTableDedieeWasteColumns
            //
            repoCheckEditTableDedieeWasteColumns.AutoHeight = false;
            repoCheckEditTableDedieeWasteColumns.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            repoCheckEditTableDedieeWasteColumns.Name = "repoCheckEditTableDedieeWasteColumns";
            repoCheckEditTableDedieeWasteColumns.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repoCheckEditTableDedieeWasteColumns.ValueGrayed = "false";
            //
            // colChampLibreColonne
            //
            colChampLibreWasteColumns.Caption = "Champ libre";
            colChampLibreWasteColumns.FieldName = "champ_libre";
            colChampLibreWasteColumns.Name = "colChampLibreWasteColumns";
            //
            // grdValeursPossibles
            // 
            grdValeursPossibles.Dock = DockStyle.Fill;
            grdValeursPossibles.EmbeddedNavigator.Buttons.First.Enabled = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.First.Visible = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.Last.Enabled = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.Last.Visible = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.Next.Enabled = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.Next.Visible = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            grdValeursPossibles.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdValeursPossibles.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            grdValeursPossibles.Location = new Point(887, 3);
            grdValeursPossibles.MainView = gridViewValeursPossibles;
            grdValeursPossibles.Margin = new Padding(4, 3, 4, 3);
            grdValeursPossibles.Name = "grdValeursPossibles";
            grdValeursPossibles.Size = new Size(441, 591);
            grdValeursPossibles.TabIndex = 3;
            grdValeursPossibles.UseEmbeddedNavigator = true;
            grdValeursPossibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gridViewValeursPossibles});
            //
            // gridViewValeursPossibles
            //
            gridViewValeursPossibles.Columns.AddRange(new GridColumn[] {
            colIdColData,
            colIdColumn,
            colValeursPossibles});
            gridViewValeursPossibles.DetailHeight = 404;
            gridViewValeursPossibles.GridControl = grdValeursPossibles;
            gridViewValeursPossibles.Name = "gridViewValeursPossibles";
            gridViewValeursPossibles.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewValeursPossibles.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewValeursPossibles.OptionsView.ShowGroupPanel = false;
            gridViewValeursPossibles.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewValeursPossibles_ShowingEditor);
            gridViewValeursPossibles.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.gridViewValeursPossibles_RowDeleting);
            // 
            // gridViewValeursPossibles_IdColData
            // 
            colIdColData.Caption = "Id";
            colIdColData.FieldName = "id";
            colIdColData.MinWidth = 23;
            colIdColData.Name = "colIdColData";
            colIdColData.Width = 87;
            // 
            // gridViewValeursPossibles_modifier
            // 
            colIdColumn.Caption = "id_column";
            colIdColumn.FieldName = "valeur";
            colIdColumn.MinWidth = 23;
            colIdColumn.Name = "colIdColumn";
            colIdColumn.Width = 87;
            // 
            // gridViewValeursPossibles_valeursPossibles
            // 
            colValeursPossibles.AppearanceHeader.Options.UseTextOptions = true;
            colValeursPossibles.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colValeursPossibles.Caption = "Liste des valeurs autorisées";
            colValeursPossibles.FieldName = "valeur";
            colValeursPossibles.MinWidth = 23;
            colValeursPossibles.Name = "colValeursPossibles";
            colValeursPossibles.Visible = true;
            colValeursPossibles.VisibleIndex = 0;
            colValeursPossibles.Width = 87;

            // 
            // xtraTabPageAssoc
            // 
            xtraTabPageAssoc.Controls.Add(panelAssociations);
            xtraTabPageAssoc.Margin = new Padding(4, 3, 4, 3);
            xtraTabPageAssoc.Name = "xtraTabPageAssoc";
            xtraTabPageAssoc.Size = new Size(1370, 641);
            xtraTabPageAssoc.Text = "Correspondances des données";
            xtraTabPageAssoc.Tooltip = "Permet de faire correspondre une donnée externe à une donnée existante de la configuration CyreTor";
            // 
            // panelAssociations
            // 
            panelAssociations.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelAssociations.AppearanceButton.Hovered.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            panelAssociations.AppearanceButton.Hovered.Options.UseFont = true;
            panelAssociations.AppearanceButton.Normal.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            panelAssociations.AppearanceButton.Normal.Options.UseFont = true;
            panelAssociations.AppearanceButton.Pressed.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            panelAssociations.AppearanceButton.Pressed.Options.UseFont = true;
            panelAssociations.Controls.Add(pageAssocSites);
            panelAssociations.Controls.Add(pageAssocLocaux);
            panelAssociations.Controls.Add(pageAssocDonneesWasteApp);
            panelAssociations.Controls.Add(pageAssocExutoires);
            panelAssociations.Location = new Point(18, 17);
            panelAssociations.Margin = new Padding(4, 3, 4, 3);
            panelAssociations.Name = "panelAssociations";
            panelAssociations.PageProperties.ShowCollapseButton = false;
            panelAssociations.PageProperties.ShowExpandButton = false;
            panelAssociations.Pages.AddRange(new NavigationPageBase[] { pageAssocSites, pageAssocLocaux, pageAssocExutoires, pageAssocDonneesWasteApp });
            panelAssociations.RegularSize = new Size(1332, 600);
            panelAssociations.SelectedPage = pageAssocSites;
            panelAssociations.Size = new Size(1332, 600);
            panelAssociations.TabIndex = 4;
            panelAssociations.Text = "navigationPane1";
            panelAssociations.StateChanging += new StateChangingEventHandler(panel_StateChanging);
            panelAssociations.SelectedPageChanged += new SelectedPageChangedEventHandler(panelAssociations_SelectedPageChanged);
            panelAssociations.SelectedPageChanging += new SelectedPageChangingEventHandler(panelAssociations_SelectedPageChanging);
            // 
            // pageAssocSites
            // 
            pageAssocSites.Caption = "Sites";
            pageAssocSites.Controls.Add(grdAssocSites);
            pageAssocSites.Margin = new Padding(4, 3, 4, 3);
            pageAssocSites.Name = "pageAssocSites";
            pageAssocSites.Size = new Size(1202, 536);
            // 
            // grdAssocSites
            // 
            grdAssocSites.Dock = DockStyle.Fill;
            grdAssocSites.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdAssocSites.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdAssocSites.EmbeddedNavigator.Buttons.First.Visible = false;
            grdAssocSites.EmbeddedNavigator.Buttons.Last.Visible = false;
            grdAssocSites.EmbeddedNavigator.Buttons.Next.Visible = false;
            grdAssocSites.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdAssocSites.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grdAssocSites.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdAssocSites.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            grdAssocSites.Location = new Point(0, 0);
            grdAssocSites.MainView = gridViewAssocSites;
            grdAssocSites.Margin = new Padding(4, 3, 4, 3);
            grdAssocSites.Name = "grdAssocSites";
            grdAssocSites.RepositoryItems.AddRange(new RepositoryItem[] { repoItemLOSites });
            grdAssocSites.Size = new Size(1202, 536);
            grdAssocSites.TabIndex = 3;
            grdAssocSites.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAssocSites});
            // 
            // gridViewAssocSites
            // 
            gridViewAssocSites.Columns.AddRange(new GridColumn[] { colSiteDIM, colSiteCyreTor });
            gridViewAssocSites.DetailHeight = 404;
            gridViewAssocSites.GridControl = grdAssocSites;
            gridViewAssocSites.Name = "gridViewAssocSites";
            gridViewAssocSites.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewAssocSites.OptionsCustomization.AllowQuickHideColumns = false;
            gridViewAssocSites.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewAssocSites.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewAssocSites.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewAssocSites.OptionsView.ShowGroupPanel = false;
            gridViewAssocSites.RowCellStyle += this.gridView_RowCellStyle;
            gridViewAssocSites.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            gridViewAssocSites.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewAssocSites_ValidateRow);
            gridViewAssocSites.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // colSiteDIM
            // 
            colSiteDIM.AppearanceHeader.Options.UseTextOptions = true;
            colSiteDIM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSiteDIM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSiteDIM.Caption = "Nom site";
            colSiteDIM.FieldName = "code_dim";
            colSiteDIM.MinWidth = 23;
            colSiteDIM.Name = "colSiteDIM";
            colSiteDIM.Visible = true;
            colSiteDIM.VisibleIndex = 0;
            colSiteDIM.Width = 87;
            // 
            // colSiteCyreTor
            // 
            colSiteCyreTor.AppearanceHeader.Options.UseTextOptions = true;
            colSiteCyreTor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colSiteCyreTor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colSiteCyreTor.Caption = "Correspondance site CyreTor";
            colSiteCyreTor.ColumnEdit = repoItemLOSites;
            colSiteCyreTor.FieldName = "id_site";
            colSiteCyreTor.MinWidth = 23;
            colSiteCyreTor.Name = "colSiteCyreTor";
            colSiteCyreTor.Visible = true;
            colSiteCyreTor.VisibleIndex = 1;
            colSiteCyreTor.Width = 87;
            // 
            // repoItemLOSites
            // 
            repoItemLOSites.AutoHeight = false;
            repoItemLOSites.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoItemLOSites.Name = "repoItemLOSites";
            repoItemLOSites.NullText = "";

            // 
            // pageAssocLocaux
            // 
            pageAssocLocaux.Caption = "Locaux";
            pageAssocLocaux.Controls.Add(grdAssocLocaux);
            pageAssocLocaux.Margin = new Padding(4, 3, 4, 3);
            pageAssocLocaux.Name = "pageAssocLocaux";
            pageAssocLocaux.Size = new Size(1202, 536);
            // 
            // grdAssocLocaux
            // 
            grdAssocLocaux.Dock = DockStyle.Fill;
            grdAssocLocaux.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Buttons.First.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Buttons.Last.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Buttons.Next.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdAssocLocaux.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            grdAssocLocaux.Location = new Point(0, 0);
            grdAssocLocaux.MainView = gridViewAssocLocaux;
            grdAssocLocaux.Margin = new Padding(4, 3, 4, 3);
            grdAssocLocaux.Name = "grdAssocLocaux";
            grdAssocLocaux.RepositoryItems.AddRange(new RepositoryItem[] { repoItemLOLocaux });
            grdAssocLocaux.Size = new Size(1202, 536);
            grdAssocLocaux.TabIndex = 4;
            grdAssocLocaux.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAssocLocaux});
            // 
            // gridViewAssocLocaux
            // 
            gridViewAssocLocaux.Columns.AddRange(new GridColumn[] { colDIM, colLocalCyreTor });
            gridViewAssocLocaux.DetailHeight = 404;
            gridViewAssocLocaux.GridControl = grdAssocLocaux;
            gridViewAssocLocaux.Name = "gridViewAssocLocaux";
            gridViewAssocLocaux.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewAssocLocaux.OptionsCustomization.AllowQuickHideColumns = false;
            gridViewAssocLocaux.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewAssocLocaux.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewAssocLocaux.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewAssocLocaux.OptionsView.ShowGroupPanel = false;
            gridViewAssocLocaux.RowCellStyle += this.gridView_RowCellStyle;
            gridViewAssocLocaux.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            gridViewAssocLocaux.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewAssocLocaux_ValidateRow);
            gridViewAssocLocaux.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // colDIM
            // 
            colDIM.AppearanceHeader.Options.UseTextOptions = true;
            colDIM.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDIM.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDIM.Caption = "Nom local";
            colDIM.FieldName = "code_dim";
            colDIM.MinWidth = 23;
            colDIM.Name = "colDIM";
            colDIM.Visible = true;
            colDIM.VisibleIndex = 0;
            colDIM.Width = 87;
            // 
            // colLocalCyreTor
            // 
            colLocalCyreTor.AppearanceHeader.Options.UseTextOptions = true;
            colLocalCyreTor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colLocalCyreTor.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colLocalCyreTor.Caption = "Correspondance local CyreTor";
            colLocalCyreTor.ColumnEdit = repoItemLOLocaux;
            colLocalCyreTor.FieldName = "id_local";
            colLocalCyreTor.MinWidth = 23;
            colLocalCyreTor.Name = "colLocalCyreTor";
            colLocalCyreTor.Visible = true;
            colLocalCyreTor.VisibleIndex = 1;
            colLocalCyreTor.Width = 87;
            // 
            // repoItemLOLocaux
            // 
            repoItemLOLocaux.AutoHeight = false;
            repoItemLOLocaux.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoItemLOLocaux.Name = "repoItemLOLocaux";
            repoItemLOLocaux.NullText = "";

            // 
            // pageAssocDonneesWasteApp
            // 
            pageAssocDonneesWasteApp.Caption = "WasteApp";
            pageAssocDonneesWasteApp.Controls.Add(grdAssocWasteApp);
            pageAssocDonneesWasteApp.Name = "pageAssocDonneesWasteApp";
            pageAssocDonneesWasteApp.Size = new Size(1202, 536);
            // 
            // grdAssocWasteApp
            // 
            grdAssocWasteApp.Dock = DockStyle.Fill;
            grdAssocWasteApp.EmbeddedNavigator.Buttons.First.Visible = false;
            grdAssocWasteApp.EmbeddedNavigator.Buttons.Last.Visible = false;
            grdAssocWasteApp.EmbeddedNavigator.Buttons.Next.Visible = false;
            grdAssocWasteApp.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdAssocWasteApp.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grdAssocWasteApp.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdAssocWasteApp.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            grdAssocWasteApp.EmbeddedNavigator.ButtonClick += new NavigatorButtonClickEventHandler(grdChoixExutoires_EmbeddedNavigator_ButtonClick);
            grdAssocWasteApp.Location = new Point(0, 0);
            grdAssocWasteApp.MainView = gridViewAssocWasteApp;
            grdAssocWasteApp.Margin = new Padding(4, 3, 4, 3);
            grdAssocWasteApp.Name = "grdAssocWasteApp";
            grdAssocWasteApp.RepositoryItems.AddRange(new RepositoryItem[] { repoLUAssocWasteAppExutoire, repoLAssocWasteAppSousNature, repoAssocWasteAppNature });
            grdAssocWasteApp.Size = new Size(1202, 536);
            grdAssocWasteApp.TabIndex = 2;
            grdAssocWasteApp.UseEmbeddedNavigator = true;
            grdAssocWasteApp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAssocWasteApp});
            // 
            // gridViewAssocWasteApp
            // 
            gridViewAssocWasteApp.Bands.AddRange(new GridBand[] { gridBand5, gridBand6 });
            gridViewAssocWasteApp.Columns.AddRange(new BandedGridColumn[] { bandedColExutoire, bandedColLibelle, bandedColCode, bandedColNature, bandedColSousNature });
            gridViewAssocWasteApp.DetailHeight = 404;
            gridViewAssocWasteApp.GridControl = grdAssocWasteApp;
            gridViewAssocWasteApp.Name = "gridViewAssocWasteApp";
            gridViewAssocWasteApp.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewAssocWasteApp.OptionsCustomization.AllowQuickHideColumns = false;
            gridViewAssocWasteApp.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewAssocWasteApp.OptionsSelection.MultiSelect = true;
            gridViewAssocWasteApp.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            gridViewAssocWasteApp.OptionsView.AllowHtmlDrawHeaders = true;
            gridViewAssocWasteApp.OptionsView.RowAutoHeight = true;
            gridViewAssocWasteApp.OptionsView.ShowAutoFilterRow = true;
            gridViewAssocWasteApp.OptionsView.ShowGroupPanel = false;
            gridViewAssocWasteApp.RowCellStyle += this.gridView_RowCellStyle;
            gridViewAssocWasteApp.CellValueChanged += this.gridViewAssocWasteApp_CellValueChanged;
            gridViewAssocWasteApp.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            gridViewAssocWasteApp.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewAssocWasteApp_ValidateRow);
            gridViewAssocWasteApp.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // gridBand5
            // 
            gridBand5.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridBand5.AppearanceHeader.Options.UseFont = true;
            gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBand5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridBand5.Caption = "Libelle et Code WasteApp par exutoire";
            gridBand5.Columns.Add(bandedColExutoire);
            gridBand5.Columns.Add(bandedColLibelle);
            gridBand5.Columns.Add(bandedColCode);
            gridBand5.MinWidth = 12;
            gridBand5.Name = "gridBand5";
            gridBand5.VisibleIndex = 0;
            gridBand5.Width = 496;
            // 
            // bandedColExutoire
            // 
            bandedColExutoire.AppearanceHeader.Options.UseTextOptions = true;
            bandedColExutoire.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedColExutoire.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            bandedColExutoire.Caption = "Exutoire";
            bandedColExutoire.ColumnEdit = repoLUAssocWasteAppExutoire;
            bandedColExutoire.FieldName = "id_exutoire";
            bandedColExutoire.Name = "bandedColExutoire";
            bandedColExutoire.Visible = true;
            bandedColExutoire.Width = 346;
            // 
            // repoLUAssocWasteAppExutoire
            // 
            repoLUAssocWasteAppExutoire.AutoHeight = false;
            repoLUAssocWasteAppExutoire.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLUAssocWasteAppExutoire.Name = "repoLUAssocWasteAppExutoire";
            repoLUAssocWasteAppExutoire.NullText = "";
            // 
            // bandedColLibelle
            // 
            bandedColLibelle.AppearanceHeader.Options.UseTextOptions = true;
            bandedColLibelle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedColLibelle.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            bandedColLibelle.Caption = "Libelle";
            bandedColLibelle.FieldName = "libelle";
            bandedColLibelle.Name = "bandedColLibelle";
            bandedColLibelle.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            bandedColLibelle.Visible = true;
            // 
            // bandedColCode
            // 
            bandedColCode.AppearanceHeader.Options.UseTextOptions = true;
            bandedColCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedColCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            bandedColCode.Caption = "Code";
            bandedColCode.FieldName = "code";
            bandedColCode.Name = "bandedColCode";
            bandedColCode.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            bandedColCode.Visible = true;

            // 
            // gridBand6
            // 
            gridBand6.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            gridBand6.AppearanceHeader.Options.UseFont = true;
            gridBand6.AppearanceHeader.Options.UseTextOptions = true;
            gridBand6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridBand6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridBand6.Caption = "Nature et sous-nature correspondantes";
            gridBand6.Columns.Add(bandedColNature);
            gridBand6.Columns.Add(bandedColSousNature);
            gridBand6.MinWidth = 12;
            gridBand6.Name = "gridBand6";
            gridBand6.VisibleIndex = 1;
            gridBand6.Width = 603;
            // 
            // bandedColNature
            // 
            bandedColNature.AppearanceHeader.Options.UseTextOptions = true;
            bandedColNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedColNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            bandedColNature.Caption = "Nature";
            bandedColNature.ColumnEdit = repoAssocWasteAppNature;
            bandedColNature.FieldName = "id_nature";
            bandedColNature.MinWidth = 23;
            bandedColNature.Name = "bandedColNature";
            bandedColNature.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            bandedColNature.Visible = true;
            bandedColNature.Width = 296;
            // 
            // repoAssocWasteAppNature
            // 
            repoAssocWasteAppNature.AutoHeight = false;
            repoAssocWasteAppNature.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoAssocWasteAppNature.Name = "repoAssocWasteAppNature";
            repoAssocWasteAppNature.NullText = "";
            // 
            // bandedColSousNature
            // 
            bandedColSousNature.AppearanceHeader.Options.UseTextOptions = true;
            bandedColSousNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            bandedColSousNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            bandedColSousNature.Caption = "Sous-nature";
            bandedColSousNature.ColumnEdit = repoLAssocWasteAppSousNature;
            bandedColSousNature.FieldName = "id_sous_nature";
            bandedColSousNature.MinWidth = 23;
            bandedColSousNature.Name = "bandedColSousNature";
            bandedColSousNature.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            bandedColSousNature.Visible = true;
            bandedColSousNature.Width = 307;
            // 
            // repoLAssocWasteAppSousNature
            // 
            repoLAssocWasteAppSousNature.AutoHeight = false;
            repoLAssocWasteAppSousNature.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLAssocWasteAppSousNature.Name = "repoLAssocWasteAppSousNature";
            repoLAssocWasteAppSousNature.NullText = "";

            // 
            // pageAssocExutoires
            // 
            pageAssocExutoires.Caption = "Exutoires";
            pageAssocExutoires.Controls.Add(grdAssocExutoires);
            pageAssocExutoires.Name = "pageAssocExutoires";
            pageAssocExutoires.Size = new Size(1202, 536);
            // 
            // grdAssocExutoires
            // 
            grdAssocExutoires.Dock = DockStyle.Fill;
            grdAssocExutoires.EmbeddedNavigator.Buttons.Edit.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Buttons.First.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Buttons.Last.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Buttons.Next.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdAssocExutoires.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            grdAssocExutoires.Location = new Point(0, 0);
            grdAssocExutoires.MainView = gridViewAssocExutoires;
            grdAssocExutoires.Margin = new Padding(4, 3, 4, 3);
            grdAssocExutoires.Name = "grdAssocExutoires";
            grdAssocExutoires.RepositoryItems.AddRange(new RepositoryItem[] { repoLUAssocExutoire });
            grdAssocExutoires.Size = new Size(1202, 536);
            grdAssocExutoires.TabIndex = 5;
            grdAssocExutoires.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewAssocExutoires});
            // 
            // gridViewAssocExutoires
            // 
            gridViewAssocExutoires.Columns.AddRange(new GridColumn[] { colAssocExutoireNom, colAssocExutoireId });
            gridViewAssocExutoires.DetailHeight = 404;
            gridViewAssocExutoires.GridControl = grdAssocExutoires;
            gridViewAssocExutoires.Name = "gridViewAssocExutoires";
            gridViewAssocExutoires.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewAssocExutoires.OptionsCustomization.AllowQuickHideColumns = false;
            gridViewAssocExutoires.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewAssocExutoires.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewAssocExutoires.OptionsSelection.EnableAppearanceFocusedRow = false;
            gridViewAssocExutoires.OptionsView.ShowGroupPanel = false;
            gridViewAssocExutoires.RowCellStyle += this.gridView_RowCellStyle;
            gridViewAssocExutoires.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            gridViewAssocExutoires.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewAssocExutoires_ValidateRow);
            gridViewAssocExutoires.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // colAssocExutoireNom
            // 
            colAssocExutoireNom.AppearanceHeader.Options.UseTextOptions = true;
            colAssocExutoireNom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAssocExutoireNom.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colAssocExutoireNom.Caption = "Nom exutoire";
            colAssocExutoireNom.FieldName = "code_exutoire";
            colAssocExutoireNom.MinWidth = 23;
            colAssocExutoireNom.Name = "colAssocExutoireNom";
            colAssocExutoireNom.Visible = true;
            colAssocExutoireNom.VisibleIndex = 0;
            colAssocExutoireNom.Width = 87;
            // 
            // colAssocExutoireId
            // 
            colAssocExutoireId.AppearanceHeader.Options.UseTextOptions = true;
            colAssocExutoireId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colAssocExutoireId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colAssocExutoireId.Caption = "Correspondance exutoire CyreTor";
            colAssocExutoireId.ColumnEdit = repoLUAssocExutoire;
            colAssocExutoireId.FieldName = "id_exutoire";
            colAssocExutoireId.MinWidth = 23;
            colAssocExutoireId.Name = "colAssocExutoireId";
            colAssocExutoireId.Visible = true;
            colAssocExutoireId.VisibleIndex = 1;
            colAssocExutoireId.Width = 87;
            // 
            // repoLUAssocExutoire
            // 
            repoLUAssocExutoire.AutoHeight = false;
            repoLUAssocExutoire.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repoLUAssocExutoire.Name = "repoLUAssocExutoire";
            repoLUAssocExutoire.NullText = "";

            // 
            // xtraTabPageNatures
            // 
            xtraTabPageNatures.Appearance.Header.ForeColor = Color.FromArgb(0, 64, 0);
            xtraTabPageNatures.Appearance.Header.Options.UseForeColor = true;
            xtraTabPageNatures.Appearance.PageClient.BackColor = Color.IndianRed;
            xtraTabPageNatures.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabPageNatures.Controls.Add(panelNatures);
            xtraTabPageNatures.Margin = new Padding(4, 3, 4, 3);
            xtraTabPageNatures.Name = "xtraTabPageNatures";
            xtraTabPageNatures.Size = new Size(1370, 641);
            xtraTabPageNatures.Text = "Natures";
            xtraTabPageNatures.Tooltip = "Liste des natures/sous-natures/macro-natures disponibles";
            // 
            // panelNatures
            // 
            panelNatures.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelNatures.AppearanceButton.Hovered.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            panelNatures.AppearanceButton.Hovered.Options.UseFont = true;
            panelNatures.AppearanceButton.Normal.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            panelNatures.AppearanceButton.Normal.Options.UseFont = true;
            panelNatures.AppearanceButton.Pressed.Font = new Font("Tahoma", 11F, FontStyle.Bold);
            panelNatures.AppearanceButton.Pressed.Options.UseFont = true;
            panelNatures.Controls.Add(pageNatures);
            panelNatures.Controls.Add(pageSousNatures);
            panelNatures.Controls.Add(pageMacroNatures);
            panelNatures.Location = new Point(18, 17);
            panelNatures.Margin = new Padding(4, 3, 4, 3);
            panelNatures.Name = "panelNatures";
            panelNatures.PageProperties.ShowCollapseButton = false;
            panelNatures.PageProperties.ShowExpandButton = false;
            panelNatures.Pages.AddRange(new NavigationPageBase[] { pageNatures, pageSousNatures, pageMacroNatures });
            panelNatures.RegularSize = new Size(1332, 600);
            panelNatures.SelectedPage = pageNatures;
            panelNatures.Size = new Size(1332, 600);
            panelNatures.TabIndex = 1;
            panelNatures.Text = "navigationPane1";
            panelNatures.StateChanging += new StateChangingEventHandler(panel_StateChanging);
            panelNatures.SelectedPageChanged += new SelectedPageChangedEventHandler(panelNatures_SelectedPageChanged);
            panelNatures.SelectedPageChanging += new SelectedPageChangingEventHandler(panelNatures_SelectedPageChanging);
            // 
            // pageNatures
            // 
            pageNatures.Caption = "Natures";
            pageNatures.Controls.Add(grdNatures);
            pageNatures.Margin = new Padding(4, 3, 4, 3);
            pageNatures.Name = "pageNatures";
            pageNatures.Size = new Size(1168, 536);
            // 
            // grdNatures
            // 
            grdNatures.Dock = DockStyle.Fill;
            grdNatures.EmbeddedNavigator.Buttons.First.Visible = false;
            grdNatures.EmbeddedNavigator.Buttons.Last.Visible = false;
            grdNatures.EmbeddedNavigator.Buttons.Next.Visible = false;
            grdNatures.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            grdNatures.EmbeddedNavigator.Buttons.Prev.Visible = false;
            grdNatures.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grdNatures.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            grdNatures.Location = new Point(0, 0);
            grdNatures.MainView = gridViewNatures;
            grdNatures.Margin = new Padding(4, 3, 4, 3);
            grdNatures.Name = "grdNatures";
            grdNatures.RepositoryItems.AddRange(new RepositoryItem[] { repoMemoCommentNature, repoCheckEditIndispoNature});
            grdNatures.Size = new Size(1168, 536);
            grdNatures.TabIndex = 0;
            grdNatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewNatures });
            // 
            // gridViewNatures
            // 
            gridViewNatures.Columns.AddRange(new GridColumn[] { colIdNature, colDescriptionNature, colCommentairesNature, colIndispoNature});
            gridViewNatures.DetailHeight = 404;
            gridViewNatures.GridControl = grdNatures;
            gridViewNatures.Name = "gridViewNatures";
            gridViewNatures.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            gridViewNatures.OptionsEditForm.PopupEditFormWidth = 933;
            gridViewNatures.OptionsView.RowAutoHeight = true;
            gridViewNatures.OptionsView.ShowAutoFilterRow = true;
            gridViewNatures.OptionsView.ShowGroupPanel = false;
            gridViewNatures.RowCellStyle += this.gridView_RowCellStyle;
            gridViewNatures.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            gridViewNatures.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewNatures_ValidateRow);
            gridViewNatures.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // gridViewNatures_IdNature
            // 
            colIdNature.AppearanceHeader.Options.UseTextOptions = true;
            colIdNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIdNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIdNature.Caption = "Id";
            colIdNature.FieldName = "id";
            colIdNature.MinWidth = 23;
            colIdNature.Name = "colIdNature";
            colIdNature.Width = 87;
            // 
            // gridViewNatures_description
            // 
            colDescriptionNature.AppearanceHeader.Options.UseTextOptions = true;
            colDescriptionNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDescriptionNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colDescriptionNature.Caption = "Nature de déchets";
            colDescriptionNature.FieldName = "description";
            colDescriptionNature.MinWidth = 23;
            colDescriptionNature.Name = "colDescriptionNature";
            colDescriptionNature.Visible = true;
            colDescriptionNature.VisibleIndex = 0;
            colDescriptionNature.Width = 87;
            // 
            // gridViewNatures_commentaires
            // 
            colCommentairesNature.AppearanceHeader.Options.UseTextOptions = true;
            colCommentairesNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colCommentairesNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colCommentairesNature.Caption = "Commentaires";
            colCommentairesNature.ColumnEdit = repoMemoCommentNature;
            colCommentairesNature.FieldName = "commentaires";
            colCommentairesNature.MinWidth = 23;
            colCommentairesNature.Name = "colCommentairesNature";
            colCommentairesNature.Visible = true;
            colCommentairesNature.VisibleIndex = 1;
            colCommentairesNature.Width = 87;
            // 
            // repoMemoCommentNature
            // 
            repoMemoCommentNature.Name = "repoMemoCommentNature";

            // 
            // gridViewNatures_indispo
            // 
            colIndispoNature.AppearanceHeader.Options.UseTextOptions = true;
            colIndispoNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colIndispoNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            colIndispoNature.Caption = "Indisponible ?";
            colIndispoNature.ColumnEdit = repoCheckEditIndispoNature;
            colIndispoNature.FieldName = "indisponible";
            colIndispoNature.MinWidth = 23;
            colIndispoNature.Name = "colIndispoNature";
            colIndispoNature.Visible = true;
            colIndispoNature.VisibleIndex = 2;
            colIndispoNature.Width = 87;

            // repoCheckEditIndispoNature
            // 
            repoCheckEditIndispoNature.AutoHeight = false;
            repoCheckEditIndispoNature.Name = "repoCheckEditIndispoNature";
            repoCheckEditIndispoNature.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            repoCheckEditIndispoNature.ValueGrayed = false;
        }
    }
}
