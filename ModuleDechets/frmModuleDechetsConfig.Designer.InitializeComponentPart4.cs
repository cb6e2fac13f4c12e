namespace ModuleDechets
{
    partial class frmModuleDechetsConfig
    {
        private void InitializeComponentPart4()
        {
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Last.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Next.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdDetailCompoChimique.Location = new System.Drawing.Point(865, 3);
            this.grdDetailCompoChimique.MainView = this.gridViewDetailCompoChimique;
            this.grdDetailCompoChimique.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdDetailCompoChimique.Name = "grdDetailCompoChimique";
            this.grdDetailCompoChimique.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoComboBoxElements});
            this.grdDetailCompoChimique.Size = new System.Drawing.Size(463, 595);
            this.grdDetailCompoChimique.TabIndex = 3;
            this.grdDetailCompoChimique.UseEmbeddedNavigator = true;
            this.grdDetailCompoChimique.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetailCompoChimique});
            // 
            // gridViewDetailCompoChimique
            // 
            this.gridViewDetailCompoChimique.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25});
            this.gridViewDetailCompoChimique.DetailHeight = 404;
            this.gridViewDetailCompoChimique.GridControl = this.grdDetailCompoChimique;
            this.gridViewDetailCompoChimique.Name = "gridViewDetailCompoChimique";
            this.gridViewDetailCompoChimique.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewDetailCompoChimique.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewDetailCompoChimique.OptionsView.ShowGroupPanel = false;
            this.gridViewDetailCompoChimique.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            this.gridViewDetailCompoChimique.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewDetailCompoChimique_ValidateRow);
            this.gridViewDetailCompoChimique.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(gridView_InvalidValueException);
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Id Compo chimique";
            this.gridColumn23.FieldName = "id_dim_compo_chimique";
            this.gridColumn23.MinWidth = 23;
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Width = 87;
            // 
            // gridColumn24
            // 
            this.gridColumn24.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn24.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn24.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn24.Caption = "Element";
            this.gridColumn24.ColumnEdit = this.repoComboBoxElements;
            this.gridColumn24.FieldName = "element";
            this.gridColumn24.MinWidth = 23;
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            this.gridColumn24.Width = 87;
            // 
            // repoComboBoxElements
            // 
            this.repoComboBoxElements.AutoHeight = false;
            this.repoComboBoxElements.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoComboBoxElements.Name = "repoComboBoxElements";
            this.repoComboBoxElements.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gridColumn25
            // 
            this.gridColumn25.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn25.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn25.Caption = "mg/kg";
            this.gridColumn25.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn25.FieldName = "mg_par_kg";
            this.gridColumn25.MinWidth = 23;
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 87;
            // 
            // grdCompoChimique
            // 
            this.grdCompoChimique.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.First.Enabled = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.Last.Enabled = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.Next.Enabled = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdCompoChimique.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdCompoChimique.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdCompoChimique.Location = new System.Drawing.Point(4, 3);
            this.grdCompoChimique.MainView = this.gridViewComposChimiques;
            this.grdCompoChimique.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdCompoChimique.Name = "grdCompoChimique";
            this.grdCompoChimique.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpSites2});
            this.grdCompoChimique.Size = new System.Drawing.Size(853, 595);
            this.grdCompoChimique.TabIndex = 2;
            this.grdCompoChimique.UseEmbeddedNavigator = true;
            this.grdCompoChimique.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewComposChimiques});
            // 
            // gridViewComposChimiques
            // 
            this.gridViewComposChimiques.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn20,
            this.gridColumn16});
            this.gridViewComposChimiques.DetailHeight = 404;
            this.gridViewComposChimiques.GridControl = this.grdCompoChimique;
            this.gridViewComposChimiques.Name = "gridViewComposChimiques";
            this.gridViewComposChimiques.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewComposChimiques.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewComposChimiques.OptionsView.RowAutoHeight = true;
            this.gridViewComposChimiques.OptionsView.ShowAutoFilterRow = true;
            this.gridViewComposChimiques.OptionsView.ShowGroupPanel = false;
            this.gridViewComposChimiques.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewComposChimiques.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewComposChimiques_FocusedRowChanged);
            this.gridViewComposChimiques.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            this.gridViewComposChimiques.RowDeleted += new DevExpress.Data.RowDeletedEventHandler(this.gridViewComposChimiques_RowDeleted);
            this.gridViewComposChimiques.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewComposChimiques_ValidateRow);
            this.gridViewComposChimiques.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(gridView_InvalidValueException);
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn15.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn15.Caption = "Id";
            this.gridColumn15.FieldName = "id";
            this.gridColumn15.MinWidth = 23;
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Width = 87;
            // 
            // gridColumn20
            // 
            this.gridColumn20.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn20.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn20.Caption = "Nom";
            this.gridColumn20.FieldName = "description";
            this.gridColumn20.MinWidth = 23;
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 87;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn16.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn16.Caption = "Site";
            this.gridColumn16.ColumnEdit = this.repoLookUpSites2;
            this.gridColumn16.FieldName = "id_site";
            this.gridColumn16.MinWidth = 23;
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 87;
            // 
            // repoLookUpSites2
            // 
            this.repoLookUpSites2.AutoHeight = false;
            this.repoLookUpSites2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpSites2.Name = "repoLookUpSites2";
            this.repoLookUpSites2.NullText = "";
            // 
            // xtraTabPageTypologieDechets
            // 
            this.xtraTabPageTypologieDechets.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.xtraTabPageTypologieDechets.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageTypologieDechets.Controls.Add(this.grdTypologie);
            this.xtraTabPageTypologieDechets.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabPageTypologieDechets.Name = "xtraTabPageTypologieDechets";
            this.xtraTabPageTypologieDechets.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabPageTypologieDechets.Text = "Typologies";
            this.xtraTabPageTypologieDechets.Tooltip = "Liste des typologies de déchets disponibles";
            // 
            // grdTypologie
            // 
            this.grdTypologie.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdTypologie.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdTypologie.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdTypologie.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdTypologie.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdTypologie.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdTypologie.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdTypologie.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTypologie.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdTypologie.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdTypologie_EmbeddedNavigator_ButtonClick);
            this.grdTypologie.Location = new System.Drawing.Point(18, 27);
            this.grdTypologie.MainView = this.gridViewTypologie;
            this.grdTypologie.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdTypologie.Name = "grdTypologie";
            this.grdTypologie.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoMemoCommentTypologie,
            this.repoCheckEditHorsPerimetre});
            this.grdTypologie.Size = new System.Drawing.Size(1335, 590);
            this.grdTypologie.TabIndex = 1;
            this.grdTypologie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTypologie});
            // 
            // gridViewTypologie
            // 
            this.gridViewTypologie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdTypologie,
            this.colDescriptionTypologie,
            this.ColCommentTypologie,
            this.colTypoHorsPerimetre});
            this.gridViewTypologie.DetailHeight = 404;
            this.gridViewTypologie.GridControl = this.grdTypologie;
            this.gridViewTypologie.Name = "gridViewTypologie";
            this.gridViewTypologie.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewTypologie.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewTypologie.OptionsView.RowAutoHeight = true;
            this.gridViewTypologie.OptionsView.ShowGroupPanel = false;
            this.gridViewTypologie.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewTypologie.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewTypologie_ShowingEditor);
            this.gridViewTypologie.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            this.gridViewTypologie.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewTypologie_ValidateRow);
            this.gridViewTypologie.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(gridView_InvalidValueException);
            // 
            // colIdTypologie
            // 
            this.colIdTypologie.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdTypologie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdTypologie.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIdTypologie.Caption = "Id";
            this.colIdTypologie.FieldName = "id";
            this.colIdTypologie.MinWidth = 23;
            this.colIdTypologie.Name = "colIdTypologie";
            this.colIdTypologie.Width = 87;
            // 
            // colDescriptionTypologie
            // 
            this.colDescriptionTypologie.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescriptionTypologie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescriptionTypologie.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDescriptionTypologie.Caption = "Typologie";
            this.colDescriptionTypologie.FieldName = "description";
            this.colDescriptionTypologie.MinWidth = 23;
            this.colDescriptionTypologie.Name = "colDescriptionTypologie";
            this.colDescriptionTypologie.Visible = true;
            this.colDescriptionTypologie.VisibleIndex = 0;
            this.colDescriptionTypologie.Width = 87;
            // 
            // ColCommentTypologie
            // 
            this.ColCommentTypologie.AppearanceHeader.Options.UseTextOptions = true;
            this.ColCommentTypologie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ColCommentTypologie.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ColCommentTypologie.Caption = "Commentaires";
            this.ColCommentTypologie.ColumnEdit = this.repoMemoCommentTypologie;
            this.ColCommentTypologie.FieldName = "commentaires";
            this.ColCommentTypologie.MinWidth = 23;
            this.ColCommentTypologie.Name = "ColCommentTypologie";
            this.ColCommentTypologie.Visible = true;
            this.ColCommentTypologie.VisibleIndex = 1;
            this.ColCommentTypologie.Width = 87;
            // 
            // repoMemoCommentTypologie
            // 
            this.repoMemoCommentTypologie.Name = "repoMemoCommentTypologie";
            // 
            // colTypoHorsPerimetre
            // 
            this.colTypoHorsPerimetre.AppearanceHeader.Options.UseTextOptions = true;
            this.colTypoHorsPerimetre.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTypoHorsPerimetre.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTypoHorsPerimetre.Caption = "Hors périmètre";
            this.colTypoHorsPerimetre.ColumnEdit = this.repoCheckEditHorsPerimetre;
            this.colTypoHorsPerimetre.FieldName = "hors_perimetre";
            this.colTypoHorsPerimetre.MinWidth = 23;
            this.colTypoHorsPerimetre.Name = "colTypoHorsPerimetre";
            this.colTypoHorsPerimetre.Visible = true;
            this.colTypoHorsPerimetre.VisibleIndex = 2;
            this.colTypoHorsPerimetre.Width = 87;
            // 
            // repoCheckEditHorsPerimetre
            // 
            this.repoCheckEditHorsPerimetre.AutoHeight = false;
            this.repoCheckEditHorsPerimetre.Name = "repoCheckEditHorsPerimetre";
            this.repoCheckEditHorsPerimetre.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repoCheckEditHorsPerimetre.ValueGrayed = false;
            // 
            // xtraTabPageFilieres
            // 
            this.xtraTabPageFilieres.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.xtraTabPageFilieres.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageFilieres.Controls.Add(this.grdFilieres);
            this.xtraTabPageFilieres.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabPageFilieres.Name = "xtraTabPageFilieres";
            this.xtraTabPageFilieres.PageEnabled = false;
            this.xtraTabPageFilieres.PageVisible = false;
            this.xtraTabPageFilieres.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabPageFilieres.Text = "Filières";
            // 
            // grdFilieres
            // 
            this.grdFilieres.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdFilieres.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdFilieres.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdFilieres.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdFilieres.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdFilieres.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdFilieres.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdFilieres.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdFilieres.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdFilieres.Location = new System.Drawing.Point(18, 27);
            this.grdFilieres.MainView = this.gridViewFilieres;
            this.grdFilieres.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdFilieres.Name = "grdFilieres";
            this.grdFilieres.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoMemoCommentFilieres,
            this.repoCheckIndispoFilieres});
            this.grdFilieres.Size = new System.Drawing.Size(1334, 597);
            this.grdFilieres.TabIndex = 2;
            this.grdFilieres.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFilieres});
            // 
            // gridViewFilieres
            // 
            this.gridViewFilieres.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdFiliere,
            this.colDescriptionFilieres,
            this.colCommentFilieres,
            this.colIndispoFilieres});
            this.gridViewFilieres.DetailHeight = 404;
            this.gridViewFilieres.GridControl = this.grdFilieres;
            this.gridViewFilieres.Name = "gridViewFilieres";
            this.gridViewFilieres.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewFilieres.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewFilieres.OptionsView.RowAutoHeight = true;
            this.gridViewFilieres.OptionsView.ShowGroupPanel = false;
            this.gridViewFilieres.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewFilieres.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            this.gridViewFilieres.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewFilieres_ValidateRow);
            this.gridViewFilieres.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(gridView_InvalidValueException);
            // 
            // colIdFiliere
            // 
            this.colIdFiliere.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdFiliere.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdFiliere.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIdFiliere.Caption = "Id";
            this.colIdFiliere.FieldName = "id";
            this.colIdFiliere.MinWidth = 23;
            this.colIdFiliere.Name = "colIdFiliere";
            this.colIdFiliere.Width = 87;
            // 
            // colDescriptionFilieres
            // 
            this.colDescriptionFilieres.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescriptionFilieres.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescriptionFilieres.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDescriptionFilieres.Caption = "Filières";
            this.colDescriptionFilieres.FieldName = "description";
            this.colDescriptionFilieres.MinWidth = 23;
            this.colDescriptionFilieres.Name = "colDescriptionFilieres";
            this.colDescriptionFilieres.Visible = true;
            this.colDescriptionFilieres.VisibleIndex = 0;
            this.colDescriptionFilieres.Width = 87;
            // 
            // colCommentFilieres
            // 
            this.colCommentFilieres.AppearanceHeader.Options.UseTextOptions = true;
            this.colCommentFilieres.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCommentFilieres.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colCommentFilieres.Caption = "Commentaires";
            this.colCommentFilieres.ColumnEdit = this.repoMemoCommentFilieres;
            this.colCommentFilieres.FieldName = "commentaires";
            this.colCommentFilieres.MinWidth = 23;
            this.colCommentFilieres.Name = "colCommentFilieres";
            this.colCommentFilieres.Visible = true;
            this.colCommentFilieres.VisibleIndex = 1;
            this.colCommentFilieres.Width = 87;
            // 
            // repoMemoCommentFilieres
            // 
            this.repoMemoCommentFilieres.Name = "repoMemoCommentFilieres";
            // 
            // colIndispoFilieres
            // 
            this.colIndispoFilieres.AppearanceHeader.Options.UseTextOptions = true;
            this.colIndispoFilieres.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIndispoFilieres.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIndispoFilieres.Caption = "Indisponible ?";
            this.colIndispoFilieres.ColumnEdit = this.repoCheckIndispoFilieres;
            this.colIndispoFilieres.FieldName = "indisponible";
            this.colIndispoFilieres.MinWidth = 23;
            this.colIndispoFilieres.Name = "colIndispoFilieres";
            this.colIndispoFilieres.Visible = true;
            this.colIndispoFilieres.VisibleIndex = 2;
            this.colIndispoFilieres.Width = 87;
            // 
            // repoCheckIndispoFilieres
            // 
            this.repoCheckIndispoFilieres.AutoHeight = false;
            this.repoCheckIndispoFilieres.Name = "repoCheckIndispoFilieres";
            this.repoCheckIndispoFilieres.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repoCheckIndispoFilieres.ValueGrayed = false;
            // 
            // xtraTabMaturiteIncertitude
            // 
            this.xtraTabMaturiteIncertitude.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.xtraTabMaturiteIncertitude.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabMaturiteIncertitude.Controls.Add(this.grdMaturiteIncertitude);
            this.xtraTabMaturiteIncertitude.Name = "xtraTabMaturiteIncertitude";
            this.xtraTabMaturiteIncertitude.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabMaturiteIncertitude.Text = "Maturité / Incertitude";
            this.xtraTabMaturiteIncertitude.Tooltip = "Liste des types de maturité et des pourcentages d\'incertitude associés";
            // 
            // grdMaturiteIncertitude
            // 
            this.grdMaturiteIncertitude.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdMaturiteIncertitude.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMaturiteIncertitude.Location = new System.Drawing.Point(18, 27);
            this.grdMaturiteIncertitude.MainView = this.gridViewMaturiteIncertitude;
            this.grdMaturiteIncertitude.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMaturiteIncertitude.Name = "grdMaturiteIncertitude";
            this.grdMaturiteIncertitude.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditMatIncert});
            this.grdMaturiteIncertitude.Size = new System.Drawing.Size(1335, 590);
            this.grdMaturiteIncertitude.TabIndex = 2;
            this.grdMaturiteIncertitude.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMaturiteIncertitude});
            // 
            // gridViewMaturiteIncertitude
            // 
            this.gridViewMaturiteIncertitude.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdMaturiteIncertitude,
            this.colMaturite,
            this.colIncertitude,
            this.colMatIncertHorsPerimetre});
            this.gridViewMaturiteIncertitude.DetailHeight = 404;
            this.gridViewMaturiteIncertitude.GridControl = this.grdMaturiteIncertitude;
            this.gridViewMaturiteIncertitude.Name = "gridViewMaturiteIncertitude";
            this.gridViewMaturiteIncertitude.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewMaturiteIncertitude.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewMaturiteIncertitude.OptionsView.RowAutoHeight = true;
            this.gridViewMaturiteIncertitude.OptionsView.ShowGroupPanel = false;
            this.gridViewMaturiteIncertitude.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewMaturiteIncertitude.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewMaturiteIncertitude_CellValueChanging);
            this.gridViewMaturiteIncertitude.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            this.gridViewMaturiteIncertitude.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewMaturiteIncertitude_ValidateRow);
            this.gridViewMaturiteIncertitude.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(gridView_InvalidValueException);
            // 
            // colIdMaturiteIncertitude
            // 
            this.colIdMaturiteIncertitude.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdMaturiteIncertitude.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdMaturiteIncertitude.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIdMaturiteIncertitude.Caption = "Id";
            this.colIdMaturiteIncertitude.FieldName = "id";
            this.colIdMaturiteIncertitude.MinWidth = 23;
            this.colIdMaturiteIncertitude.Name = "colIdMaturiteIncertitude";
            this.colIdMaturiteIncertitude.Width = 87;
            // 
            // colMaturite
            // 
            this.colMaturite.AppearanceHeader.Options.UseTextOptions = true;
            this.colMaturite.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMaturite.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMaturite.Caption = "Maturité";
            this.colMaturite.FieldName = "maturite";
            this.colMaturite.MinWidth = 23;
            this.colMaturite.Name = "colMaturite";
            this.colMaturite.Visible = true;
            this.colMaturite.VisibleIndex = 0;
            this.colMaturite.Width = 87;
            // 
            // colIncertitude
            // 
            this.colIncertitude.AppearanceHeader.Options.UseTextOptions = true;
            this.colIncertitude.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIncertitude.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIncertitude.Caption = "Incertitude";
            this.colIncertitude.DisplayFormat.FormatString = "{0:n2} %";
            this.colIncertitude.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colIncertitude.FieldName = "incertitude";
            this.colIncertitude.Name = "colIncertitude";
            this.colIncertitude.Visible = true;
            this.colIncertitude.VisibleIndex = 1;
            // 
            // colMatIncertHorsPerimetre
            // 
            this.colMatIncertHorsPerimetre.AppearanceHeader.Options.UseTextOptions = true;
            this.colMatIncertHorsPerimetre.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMatIncertHorsPerimetre.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMatIncertHorsPerimetre.Caption = "Hors périmètre";
            this.colMatIncertHorsPerimetre.ColumnEdit = this.repositoryItemCheckEditMatIncert;
            this.colMatIncertHorsPerimetre.FieldName = "hors_perimetre";
            this.colMatIncertHorsPerimetre.Name = "colMatIncertHorsPerimetre";
            this.colMatIncertHorsPerimetre.Visible = true;
            this.colMatIncertHorsPerimetre.VisibleIndex = 2;
            // 
            // repositoryItemCheckEditMatIncert
            // 
            this.repositoryItemCheckEditMatIncert.AutoHeight = false;
            this.repositoryItemCheckEditMatIncert.Name = "repositoryItemCheckEditMatIncert";
            this.repositoryItemCheckEditMatIncert.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEditMatIncert.ValueGrayed = false;
            // 
            // xtraTabPageAlertesIDT
            // 
            this.xtraTabPageAlertesIDT.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xtraTabPageAlertesIDT.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageAlertesIDT.Controls.Add(this.grdCodeCouleur);
            this.xtraTabPageAlertesIDT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabPageAlertesIDT.Name = "xtraTabPageAlertesIDT";
            this.xtraTabPageAlertesIDT.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabPageAlertesIDT.Text = "Occupation IDT";
            this.xtraTabPageAlertesIDT.Tooltip = "Configuration de l\'affichage des IDT pour le module Chroniques";
            // 
            // grdCodeCouleur
            // 
            this.grdCodeCouleur.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdCodeCouleur.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdCodeCouleur.Location = new System.Drawing.Point(18, 22);
            this.grdCodeCouleur.MainView = this.gridViewCodeCouleur;
            this.grdCodeCouleur.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdCodeCouleur.Name = "grdCodeCouleur";
            this.grdCodeCouleur.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpSite,
            this.repoSpinEditSeuilOrange,
            this.repoSpinEditSeuilRouge});
            this.grdCodeCouleur.Size = new System.Drawing.Size(1336, 597);
            this.grdCodeCouleur.TabIndex = 4;
            this.grdCodeCouleur.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCodeCouleur});
            // 
            // gridViewCodeCouleur
            // 
            this.gridViewCodeCouleur.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdIDTCouleur,
            this.colSiteAssocie,
            this.colNomIDT,
            this.colSeuilOrange,
            this.colSeuilRouge});
            this.gridViewCodeCouleur.DetailHeight = 404;
            this.gridViewCodeCouleur.GridControl = this.grdCodeCouleur;
            this.gridViewCodeCouleur.Name = "gridViewCodeCouleur";
            this.gridViewCodeCouleur.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewCodeCouleur.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewCodeCouleur.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewCodeCouleur.OptionsView.RowAutoHeight = true;
            this.gridViewCodeCouleur.OptionsView.ShowAutoFilterRow = true;
            this.gridViewCodeCouleur.OptionsView.ShowGroupPanel = false;
            this.gridViewCodeCouleur.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewCodeCouleur.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            this.gridViewCodeCouleur.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewCodeCouleur_ValidateRow);
            this.gridViewCodeCouleur.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(gridView_InvalidValueException);
            // 
            // colIdIDTCouleur
            // 
            this.colIdIDTCouleur.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdIDTCouleur.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdIDTCouleur.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIdIDTCouleur.Caption = "IDT";
            this.colIdIDTCouleur.FieldName = "id";
            this.colIdIDTCouleur.MinWidth = 23;
            this.colIdIDTCouleur.Name = "colIdIDTCouleur";
            this.colIdIDTCouleur.OptionsColumn.AllowEdit = false;
            this.colIdIDTCouleur.OptionsColumn.ReadOnly = true;
            this.colIdIDTCouleur.Width = 87;
            // 
            // colSiteAssocie
            // 
            this.colSiteAssocie.AppearanceHeader.Options.UseTextOptions = true;
            this.colSiteAssocie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSiteAssocie.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSiteAssocie.Caption = "Site";
            this.colSiteAssocie.ColumnEdit = this.repoLookUpSite;
            this.colSiteAssocie.FieldName = "id_site";
            this.colSiteAssocie.MinWidth = 23;
            this.colSiteAssocie.Name = "colSiteAssocie";
            this.colSiteAssocie.OptionsColumn.AllowEdit = false;
            this.colSiteAssocie.OptionsColumn.ReadOnly = true;
            this.colSiteAssocie.Visible = true;
            this.colSiteAssocie.VisibleIndex = 0;
            this.colSiteAssocie.Width = 87;
            // 
            // repoLookUpSite
            // 
            this.repoLookUpSite.AutoHeight = false;
            this.repoLookUpSite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpSite.Name = "repoLookUpSite";
            this.repoLookUpSite.NullText = "";
            // 
            // colNomIDT
            // 
            this.colNomIDT.AppearanceHeader.Options.UseTextOptions = true;
            this.colNomIDT.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colNomIDT.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colNomIDT.Caption = "IDT";
            this.colNomIDT.FieldName = "description";
            this.colNomIDT.MinWidth = 23;
            this.colNomIDT.Name = "colNomIDT";
            this.colNomIDT.Visible = true;
            this.colNomIDT.VisibleIndex = 1;
            this.colNomIDT.Width = 87;
            // 
            // colSeuilOrange
            // 
            this.colSeuilOrange.AppearanceCell.Options.UseTextOptions = true;
            this.colSeuilOrange.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeuilOrange.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeuilOrange.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeuilOrange.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeuilOrange.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.colSeuilOrange.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeuilOrange.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSeuilOrange.Caption = "Affichage couleur orange<br>(moins de X emplacements disponibles)";
            this.colSeuilOrange.ColumnEdit = this.repoSpinEditSeuilOrange;
            this.colSeuilOrange.FieldName = "seuil_orange";
            this.colSeuilOrange.MinWidth = 23;
            this.colSeuilOrange.Name = "colSeuilOrange";
            this.colSeuilOrange.Visible = true;
            this.colSeuilOrange.VisibleIndex = 2;
            this.colSeuilOrange.Width = 87;
            // 
            // repoSpinEditSeuilOrange
            // 
            this.repoSpinEditSeuilOrange.AutoHeight = false;
            this.repoSpinEditSeuilOrange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinEditSeuilOrange.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinEditSeuilOrange.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinEditSeuilOrange.Mask.EditMask = "##0";
            this.repoSpinEditSeuilOrange.Mask.UseMaskAsDisplayFormat = true;
            this.repoSpinEditSeuilOrange.MaxLength = 3;
            this.repoSpinEditSeuilOrange.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.repoSpinEditSeuilOrange.Name = "repoSpinEditSeuilOrange";
            // 
            // colSeuilRouge
            // 
            this.colSeuilRouge.AppearanceCell.Options.UseTextOptions = true;
            this.colSeuilRouge.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeuilRouge.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeuilRouge.AppearanceHeader.Options.UseTextOptions = true;
            this.colSeuilRouge.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSeuilRouge.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.colSeuilRouge.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSeuilRouge.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSeuilRouge.Caption = "Affichage couleur rouge<br>(moins de Y emplacements disponibles)";
            this.colSeuilRouge.ColumnEdit = this.repoSpinEditSeuilRouge;
            this.colSeuilRouge.FieldName = "seuil_rouge";
            this.colSeuilRouge.MinWidth = 23;
            this.colSeuilRouge.Name = "colSeuilRouge";
            this.colSeuilRouge.Visible = true;
            this.colSeuilRouge.VisibleIndex = 3;
            this.colSeuilRouge.Width = 87;
            // 
            // repoSpinEditSeuilRouge
            // 
            this.repoSpinEditSeuilRouge.AutoHeight = false;
            this.repoSpinEditSeuilRouge.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoSpinEditSeuilRouge.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinEditSeuilRouge.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinEditSeuilRouge.Mask.EditMask = "##0";
            this.repoSpinEditSeuilRouge.Mask.UseMaskAsDisplayFormat = true;
            this.repoSpinEditSeuilRouge.MaxLength = 3;
            this.repoSpinEditSeuilRouge.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.repoSpinEditSeuilRouge.Name = "repoSpinEditSeuilRouge";
            // 
            // xtraTabPageChoixExutoires
            // 
            this.xtraTabPageChoixExutoires.Controls.Add(this.grdChoixExutoires);
            this.xtraTabPageChoixExutoires.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabPageChoixExutoires.Name = "xtraTabPageChoixExutoires";
            this.xtraTabPageChoixExutoires.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabPageChoixExutoires.Text = "Choix des exutoires";
            this.xtraTabPageChoixExutoires.Tooltip = "Le choix d\'un exutoire implique le traitement logigramme correspondant défini dans le" +
    "s règles de conditionnement des inventaires physiques";
            // 
            // grdChoixExutoires
            // 
            this.grdChoixExutoires.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdChoixExutoires.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdChoixExutoires.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdChoixExutoires.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdChoixExutoires.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdChoixExutoires.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdChoixExutoires.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdChoixExutoires.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdChoixExutoires.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdChoixExutoires_EmbeddedNavigator_ButtonClick);
            this.grdChoixExutoires.Location = new System.Drawing.Point(21, 21);
            this.grdChoixExutoires.MainView = this.gridViewChoixExutoires;
            this.grdChoixExutoires.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdChoixExutoires.Name = "grdChoixExutoires";
            this.grdChoixExutoires.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLUNature,
            this.repoLUSousNature,
            this.repoLUExutoire});
            this.grdChoixExutoires.Size = new System.Drawing.Size(1330, 598);
            this.grdChoixExutoires.TabIndex = 1;
            this.grdChoixExutoires.UseEmbeddedNavigator = true;
            this.grdChoixExutoires.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewChoixExutoires});
            // 
            // gridViewChoixExutoires
            // 
            this.gridViewChoixExutoires.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2});
            this.gridViewChoixExutoires.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7});
            this.gridViewChoixExutoires.DetailHeight = 404;
            this.gridViewChoixExutoires.GridControl = this.grdChoixExutoires;
            this.gridViewChoixExutoires.Name = "gridViewChoixExutoires";
            this.gridViewChoixExutoires.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewChoixExutoires.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewChoixExutoires.OptionsSelection.MultiSelect = true;
            this.gridViewChoixExutoires.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewChoixExutoires.OptionsView.AllowHtmlDrawHeaders = true;
            this.gridViewChoixExutoires.OptionsView.RowAutoHeight = true;
            this.gridViewChoixExutoires.OptionsView.ShowAutoFilterRow = true;
            this.gridViewChoixExutoires.OptionsView.ShowGroupPanel = false;
            this.gridViewChoixExutoires.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewChoixExutoires.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_CellValueChanged);
            this.gridViewChoixExutoires.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewChoixExutoires_CellValueChanging);
            this.gridViewChoixExutoires.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(gridView_InvalidRowException);
            this.gridViewChoixExutoires.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewChoixExutoires_ValidateRow);
            this.gridViewChoixExutoires.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(gridView_InvalidValueException);
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridBand1.AppearanceHeader.Options.UseFont = true;
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridBand1.Caption = "Si :";
            this.gridBand1.Columns.Add(this.bandedGridColumn1);
            this.gridBand1.Columns.Add(this.bandedGridColumn2);
            this.gridBand1.MinWidth = 12;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 603;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn1.Caption = "Nature";
            this.bandedGridColumn1.ColumnEdit = this.repoLUNature;
            this.bandedGridColumn1.FieldName = "id_nature";
            this.bandedGridColumn1.MinWidth = 23;
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 296;
            // 
            // repoLUNature
            // 
            this.repoLUNature.AutoHeight = false;
            this.repoLUNature.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLUNature.Name = "repoLUNature";
            this.repoLUNature.NullText = "";
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bandedGridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bandedGridColumn2.Caption = "Sous-nature";
            this.bandedGridColumn2.ColumnEdit = this.repoLUSousNature;
            this.bandedGridColumn2.FieldName = "id_sous_nature";
        }
    }
}
