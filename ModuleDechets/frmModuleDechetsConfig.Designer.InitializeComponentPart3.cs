namespace ModuleDechets {
    public partial class frmModuleDechetsConfig : System.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModuleDechetsConfig));
            // 
            // pageSousNatures
            // 
            this.pageSousNatures.Caption = "Sous-natures";
            this.pageSousNatures.Controls.Add(this.grdSousNatures);
            this.pageSousNatures.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pageSousNatures.Name = "pageSousNatures";
            this.pageSousNatures.Size = new System.Drawing.Size(1168, 536);
            // 
            // grdSousNatures
            // 
            this.grdSousNatures.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdSousNatures.EmbeddedNavigator
            // 
            this.grdSousNatures.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSousNatures.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSousNatures.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSousNatures.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSousNatures.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSousNatures.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSousNatures.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdSousNatures.Location = new System.Drawing.Point(0, 0);
            this.grdSousNatures.MainView = this.gridViewSousNatures;
            this.grdSousNatures.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdSousNatures.Name = "grdSousNatures";
            this.grdSousNatures.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1,
            this.repoLookUpEditNature,
            this.repoSpinEditDensite});
            this.grdSousNatures.Size = new System.Drawing.Size(1168, 536);
            this.grdSousNatures.TabIndex = 2;
            this.grdSousNatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSousNatures});
            // 
            // gridViewSousNatures
            // 
            this.gridViewSousNatures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colIdNatureSousNat,
            this.colDensiteSousNature,
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewSousNatures.DetailHeight = 404;
            this.gridViewSousNatures.GridControl = this.grdSousNatures;
            this.gridViewSousNatures.Name = "gridViewSousNatures";
            this.gridViewSousNatures.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewSousNatures.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewSousNatures.OptionsView.RowAutoHeight = true;
            this.gridViewSousNatures.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSousNatures.OptionsView.ShowGroupPanel = false;
            this.gridViewSousNatures.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewSousNatures.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
            this.gridViewSousNatures.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewSousNatures_ValidateRow);
            this.gridViewSousNatures.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "Id";
            this.gridColumn1.FieldName = "id";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Width = 87;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "Sous-nature de déchets";
            this.gridColumn2.FieldName = "description";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 87;
            // 
            // colIdNatureSousNat
            // 
            this.colIdNatureSousNat.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdNatureSousNat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdNatureSousNat.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colIdNatureSousNat.Caption = "Nature associée";
            this.colIdNatureSousNat.ColumnEdit = this.repoLookUpEditNature;
            this.colIdNatureSousNat.FieldName = "id_nature";
            this.colIdNatureSousNat.MinWidth = 23;
            this.colIdNatureSousNat.Name = "colIdNatureSousNat";
            this.colIdNatureSousNat.Visible = true;
            this.colIdNatureSousNat.VisibleIndex = 1;
            this.colIdNatureSousNat.Width = 87;
            // 
            // repoLookUpEditNature
            // 
            this.repoLookUpEditNature.AutoHeight = false;
            this.repoLookUpEditNature.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditNature.Name = "repoLookUpEditNature";
            this.repoLookUpEditNature.NullText = "";
            // 
            // colDensiteSousNature
            // 
            this.colDensiteSousNature.AppearanceCell.Options.UseTextOptions = true;
            this.colDensiteSousNature.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDensiteSousNature.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDensiteSousNature.AppearanceHeader.Options.UseTextOptions = true;
            this.colDensiteSousNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDensiteSousNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDensiteSousNature.Caption = "Densité";
            this.colDensiteSousNature.ColumnEdit = this.repoSpinEditDensite;
            this.colDensiteSousNature.FieldName = "densite";
            this.colDensiteSousNature.MinWidth = 23;
            this.colDensiteSousNature.Name = "colDensiteSousNature";
            this.colDensiteSousNature.Visible = true;
            this.colDensiteSousNature.VisibleIndex = 2;
            this.colDensiteSousNature.Width = 87;
            // 
            // repoSpinEditDensite
            // 
            this.repoSpinEditDensite.AutoHeight = false;
            this.repoSpinEditDensite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repoSpinEditDensite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinEditDensite.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repoSpinEditDensite.Mask.EditMask = "##0.00";
            this.repoSpinEditDensite.Mask.UseMaskAsDisplayFormat = true;
            this.repoSpinEditDensite.MaxValue = new decimal(new int[] {
            99999,
            0,
            0,
            131072});
            this.repoSpinEditDensite.Name = "repoSpinEditDensite";
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "Commentaires";
            this.gridColumn3.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumn3.FieldName = "commentaires";
            this.gridColumn3.MinWidth = 23;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 87;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "Indisponible ?";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "indisponible";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 87;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit1.ValueGrayed = false;
            // 
            // pageMacroNatures
            // 
            this.pageMacroNatures.Caption = "Macro-natures";
            this.pageMacroNatures.Controls.Add(this.grdMacroNatures);
            this.pageMacroNatures.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pageMacroNatures.Name = "pageMacroNatures";
            this.pageMacroNatures.Size = new System.Drawing.Size(1168, 536);
            // 
            // grdMacroNatures
            // 
            this.grdMacroNatures.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdMacroNatures.EmbeddedNavigator
            // 
            this.grdMacroNatures.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdMacroNatures.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdMacroNatures.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdMacroNatures.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdMacroNatures.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdMacroNatures.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdMacroNatures.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMacroNatures.Location = new System.Drawing.Point(0, 0);
            this.grdMacroNatures.MainView = this.gridViewMacroNatures;
            this.grdMacroNatures.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMacroNatures.Name = "grdMacroNatures";
            this.grdMacroNatures.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit4,
            this.repositoryItemCheckEdit3,
            this.repoLookUpEditMacNatNatures,
            this.repoLookUpEditMacNatSousNatures,
            this.repoLookUpEditMacNatMacroNat});
            this.grdMacroNatures.Size = new System.Drawing.Size(1168, 536);
            this.grdMacroNatures.TabIndex = 4;
            this.grdMacroNatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMacroNatures});
            // 
            // gridViewMacroNatures
            // 
            this.gridViewMacroNatures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMacNatId,
            this.colMacNatNature,
            this.colMacNatSousNature,
            this.colMacNatDescription,
            this.colMacNatCommentaires,
            this.colMacNatIndispo});
            this.gridViewMacroNatures.DetailHeight = 404;
            this.gridViewMacroNatures.GridControl = this.grdMacroNatures;
            this.gridViewMacroNatures.Name = "gridViewMacroNatures";
            this.gridViewMacroNatures.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewMacroNatures.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewMacroNatures.OptionsView.RowAutoHeight = true;
            this.gridViewMacroNatures.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMacroNatures.OptionsView.ShowGroupPanel = false;
            this.gridViewMacroNatures.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewMacroNatures.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewMacroNatures_CellValueChanged);
            this.gridViewMacroNatures.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
            this.gridViewMacroNatures.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewMacroNatures_ValidateRow);
            this.gridViewMacroNatures.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // colMacNatId
            // 
            this.colMacNatId.AppearanceHeader.Options.UseTextOptions = true;
            this.colMacNatId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMacNatId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMacNatId.Caption = "Id";
            this.colMacNatId.FieldName = "id";
            this.colMacNatId.MinWidth = 23;
            this.colMacNatId.Name = "colMacNatId";
            this.colMacNatId.Width = 87;
            // 
            // colMacNatNature
            // 
            this.colMacNatNature.AppearanceHeader.Options.UseTextOptions = true;
            this.colMacNatNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMacNatNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMacNatNature.Caption = "Nature associée";
            this.colMacNatNature.ColumnEdit = this.repoLookUpEditMacNatNatures;
            this.colMacNatNature.FieldName = "id_nature";
            this.colMacNatNature.MinWidth = 23;
            this.colMacNatNature.Name = "colMacNatNature";
            this.colMacNatNature.Visible = true;
            this.colMacNatNature.VisibleIndex = 0;
            this.colMacNatNature.Width = 87;
            // 
            // repoLookUpEditMacNatNatures
            // 
            this.repoLookUpEditMacNatNatures.AutoHeight = false;
            this.repoLookUpEditMacNatNatures.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditMacNatNatures.Name = "repoLookUpEditMacNatNatures";
            this.repoLookUpEditMacNatNatures.NullText = "";
            // 
            // colMacNatSousNature
            // 
            this.colMacNatSousNature.AppearanceHeader.Options.UseTextOptions = true;
            this.colMacNatSousNature.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMacNatSousNature.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMacNatSousNature.Caption = "Sous-nature associée";
            this.colMacNatSousNature.ColumnEdit = this.repoLookUpEditMacNatSousNatures;
            this.colMacNatSousNature.FieldName = "id_sous_nature";
            this.colMacNatSousNature.MinWidth = 23;
            this.colMacNatSousNature.Name = "colMacNatSousNature";
            this.colMacNatSousNature.Visible = true;
            this.colMacNatSousNature.VisibleIndex = 1;
            this.colMacNatSousNature.Width = 87;
            // 
            // repoLookUpEditMacNatSousNatures
            // 
            this.repoLookUpEditMacNatSousNatures.AutoHeight = false;
            this.repoLookUpEditMacNatSousNatures.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditMacNatSousNatures.Name = "repoLookUpEditMacNatSousNatures";
            this.repoLookUpEditMacNatSousNatures.NullText = "";
            this.repoLookUpEditMacNatSousNatures.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repoLookUpEditMacNatSousNatures_QueryPopUp);
            this.repoLookUpEditMacNatSousNatures.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repoLookUpEditMacNatSousNatures_Closed);
            // 
            // colMacNatDescription
            // 
            this.colMacNatDescription.AppearanceHeader.Options.UseTextOptions = true;
            this.colMacNatDescription.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMacNatDescription.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMacNatDescription.Caption = "Macro-nature";
            this.colMacNatDescription.ColumnEdit = this.repoLookUpEditMacNatMacroNat;
            this.colMacNatDescription.FieldName = "id_macro_nature";
            this.colMacNatDescription.MinWidth = 23;
            this.colMacNatDescription.Name = "colMacNatDescription";
            this.colMacNatDescription.Visible = true;
            this.colMacNatDescription.VisibleIndex = 2;
            this.colMacNatDescription.Width = 87;
            // 
            // repoLookUpEditMacNatMacroNat
            // 
            this.repoLookUpEditMacNatMacroNat.AutoHeight = false;
            this.repoLookUpEditMacNatMacroNat.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditMacNatMacroNat.Name = "repoLookUpEditMacNatMacroNat";
            this.repoLookUpEditMacNatMacroNat.NullText = "";
            // 
            // colMacNatCommentaires
            // 
            this.colMacNatCommentaires.AppearanceHeader.Options.UseTextOptions = true;
            this.colMacNatCommentaires.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMacNatCommentaires.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMacNatCommentaires.Caption = "Commentaires";
            this.colMacNatCommentaires.ColumnEdit = this.repositoryItemMemoEdit4;
            this.colMacNatCommentaires.FieldName = "commentaires";
            this.colMacNatCommentaires.MinWidth = 23;
            this.colMacNatCommentaires.Name = "colMacNatCommentaires";
            this.colMacNatCommentaires.Visible = true;
            this.colMacNatCommentaires.VisibleIndex = 3;
            this.colMacNatCommentaires.Width = 87;
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // colMacNatIndispo
            // 
            this.colMacNatIndispo.AppearanceHeader.Options.UseTextOptions = true;
            this.colMacNatIndispo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMacNatIndispo.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colMacNatIndispo.Caption = "Indisponible ?";
            this.colMacNatIndispo.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colMacNatIndispo.FieldName = "indisponible";
            this.colMacNatIndispo.MinWidth = 23;
            this.colMacNatIndispo.Name = "colMacNatIndispo";
            this.colMacNatIndispo.Visible = true;
            this.colMacNatIndispo.VisibleIndex = 4;
            this.colMacNatIndispo.Width = 87;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            this.repositoryItemCheckEdit3.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit3.ValueGrayed = false;
            // 
            // xtraTabPageMateriaux
            // 
            this.xtraTabPageMateriaux.Appearance.Header.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.xtraTabPageMateriaux.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageMateriaux.Controls.Add(this.grdMateriaux);
            this.xtraTabPageMateriaux.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabPageMateriaux.Name = "xtraTabPageMateriaux";
            this.xtraTabPageMateriaux.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabPageMateriaux.Text = "Materiaux";
            this.xtraTabPageMateriaux.Tooltip = "Liste des matériaux disponibles";
            // 
            // grdMateriaux
            // 
            this.grdMateriaux.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // grdMateriaux.EmbeddedNavigator
            // 
            this.grdMateriaux.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdMateriaux.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdMateriaux.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdMateriaux.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdMateriaux.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdMateriaux.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdMateriaux.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdMateriaux.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMateriaux.Location = new System.Drawing.Point(18, 27);
            this.grdMateriaux.MainView = this.gridViewMateriaux;
            this.grdMateriaux.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdMateriaux.Name = "grdMateriaux";
            this.grdMateriaux.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemCheckEdit2,
            this.repoLookUpEditNatureMateriaux,
            this.repoLookUpEditSousNatureMateriaux});
            this.grdMateriaux.Size = new System.Drawing.Size(1334, 594);
            this.grdMateriaux.TabIndex = 2;
            this.grdMateriaux.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMateriaux});
            // 
            // gridViewMateriaux
            // 
            this.gridViewMateriaux.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.colDescriptionMateriau,
            this.gridColumn7,
            this.gridColumn6,
            this.gridColumn9,
            this.gridColumn10});
            this.gridViewMateriaux.DetailHeight = 404;
            this.gridViewMateriaux.GridControl = this.grdMateriaux;
            this.gridViewMateriaux.Name = "gridViewMateriaux";
            this.gridViewMateriaux.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewMateriaux.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewMateriaux.OptionsView.RowAutoHeight = true;
            this.gridViewMateriaux.OptionsView.ShowAutoFilterRow = true;
            this.gridViewMateriaux.OptionsView.ShowGroupPanel = false;
            this.gridViewMateriaux.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewMateriaux.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewMateriaux_CellValueChanged);
            this.gridViewMateriaux.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
            this.gridViewMateriaux.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewMateriaux_ValidateRow);
            this.gridViewMateriaux.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "Id";
            this.gridColumn5.FieldName = "id";
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Width = 87;
            // 
            // colDescriptionMateriau
            // 
            this.colDescriptionMateriau.AppearanceHeader.Options.UseTextOptions = true;
            this.colDescriptionMateriau.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDescriptionMateriau.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDescriptionMateriau.Caption = "Matériau";
            this.colDescriptionMateriau.FieldName = "description";
            this.colDescriptionMateriau.MinWidth = 23;
            this.colDescriptionMateriau.Name = "colDescriptionMateriau";
            this.colDescriptionMateriau.Visible = true;
            this.colDescriptionMateriau.VisibleIndex = 0;
            this.colDescriptionMateriau.Width = 87;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn7.Caption = "Nature associée";
            this.gridColumn7.ColumnEdit = this.repoLookUpEditNatureMateriaux;
            this.gridColumn7.FieldName = "id_nature";
            this.gridColumn7.MinWidth = 23;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 87;
            // 
            // repoLookUpEditNatureMateriaux
            // 
            this.repoLookUpEditNatureMateriaux.AutoHeight = false;
            this.repoLookUpEditNatureMateriaux.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditNatureMateriaux.Name = "repoLookUpEditNatureMateriaux";
            this.repoLookUpEditNatureMateriaux.NullText = "";
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "Sous-nature associée";
            this.gridColumn6.ColumnEdit = this.repoLookUpEditSousNatureMateriaux;
            this.gridColumn6.FieldName = "id_sous_nature";
            this.gridColumn6.MinWidth = 23;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 87;
            // 
            // repoLookUpEditSousNatureMateriaux
            // 
            this.repoLookUpEditSousNatureMateriaux.AutoHeight = false;
            this.repoLookUpEditSousNatureMateriaux.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpEditSousNatureMateriaux.Name = "repoLookUpEditSousNatureMateriaux";
            this.repoLookUpEditSousNatureMateriaux.NullText = "";
            this.repoLookUpEditSousNatureMateriaux.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.repoLookUpEditSousNatureMateriaux_QueryPopUp);
            this.repoLookUpEditSousNatureMateriaux.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.repoLookUpEditSousNatureMateriaux_Closed);
            // 
            // gridColumn9
            // 
            this.gridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn9.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn9.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn9.Caption = "Commentaires";
            this.gridColumn9.ColumnEdit = this.repositoryItemMemoEdit2;
            this.gridColumn9.FieldName = "commentaires";
            this.gridColumn9.MinWidth = 23;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 87;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // gridColumn10
            // 
            this.gridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn10.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn10.Caption = "Indisponible ?";
            this.gridColumn10.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn10.FieldName = "indisponible";
            this.gridColumn10.MinWidth = 23;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 87;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.repositoryItemCheckEdit2.ValueGrayed = false;
            // 
            // xtraTabPageSpectresDIM
            // 
            this.xtraTabPageSpectresDIM.Appearance.Header.ForeColor = System.Drawing.Color.Maroon;
            this.xtraTabPageSpectresDIM.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageSpectresDIM.Controls.Add(this.cmdExportExcelDetailSpectre);
            this.xtraTabPageSpectresDIM.Controls.Add(this.cmdCalculerDecroissance);
            this.xtraTabPageSpectresDIM.Controls.Add(this.cmdImportExcel);
            this.xtraTabPageSpectresDIM.Controls.Add(this.tlpSpectresDIM);
            this.xtraTabPageSpectresDIM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabPageSpectresDIM.Name = "xtraTabPageSpectresDIM";
            this.xtraTabPageSpectresDIM.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabPageSpectresDIM.Text = "Spectres";
            // 
            // cmdExportExcelDetailSpectre
            // 
            this.cmdExportExcelDetailSpectre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdExportExcelDetailSpectre.Image = (System.Drawing.Image)resources.GetObject("cmdExportExcelDetailSpectre.Image");
            this.cmdExportExcelDetailSpectre.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdExportExcelDetailSpectre.Location = new System.Drawing.Point(1304, 27);
            this.cmdExportExcelDetailSpectre.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdExportExcelDetailSpectre.Name = "cmdExportExcelDetailSpectre";
            this.cmdExportExcelDetailSpectre.Size = new System.Drawing.Size(42, 40);
            this.cmdExportExcelDetailSpectre.TabIndex = 49;
            this.cmdExportExcelDetailSpectre.UseVisualStyleBackColor = true;
            this.cmdExportExcelDetailSpectre.Click += new System.EventHandler(this.cmdExportExcelDetailSpectre_Click);
            // 
            // cmdCalculerDecroissance
            // 
            this.cmdCalculerDecroissance.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdCalculerDecroissance.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdCalculerDecroissance.Image = (System.Drawing.Image)resources.GetObject("cmdCalculerDecroissance.Image");
            this.cmdCalculerDecroissance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdCalculerDecroissance.Location = new System.Drawing.Point(92, 3);
            this.cmdCalculerDecroissance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdCalculerDecroissance.MinimumSize = new System.Drawing.Size(64, 63);
            this.cmdCalculerDecroissance.Name = "cmdCalculerDecroissance";
            this.cmdCalculerDecroissance.Size = new System.Drawing.Size(64, 63);
            this.cmdCalculerDecroissance.TabIndex = 7;
            this.cmdCalculerDecroissance.UseVisualStyleBackColor = false;
            this.cmdCalculerDecroissance.Click += new System.EventHandler(this.cmdCalculerDecroissance_Click);
            // 
            // cmdImportExcel
            // 
            this.cmdImportExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cmdImportExcel.BackColor = System.Drawing.Color.SteelBlue;
            this.cmdImportExcel.Image = (System.Drawing.Image)resources.GetObject("cmdImportExcel.Image");
            this.cmdImportExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cmdImportExcel.Location = new System.Drawing.Point(21, 3);
            this.cmdImportExcel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmdImportExcel.MinimumSize = new System.Drawing.Size(64, 63);
            this.cmdImportExcel.Name = "cmdImportExcel";
            this.cmdImportExcel.Size = new System.Drawing.Size(64, 63);
            this.cmdImportExcel.TabIndex = 6;
            this.cmdImportExcel.UseVisualStyleBackColor = false;
            this.cmdImportExcel.Click += new System.EventHandler(this.cmdImportExcel_Click);
            // 
            // tlpSpectresDIM
            // 
            this.tlpSpectresDIM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSpectresDIM.ColumnCount = 2;
            this.tlpSpectresDIM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71104F));
            this.tlpSpectresDIM.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28897F));
            this.tlpSpectresDIM.Controls.Add(this.grdSpectresDIM, 0, 0);
            this.tlpSpectresDIM.Controls.Add(this.grdDetailSpectresDIM, 1, 0);
            this.tlpSpectresDIM.Location = new System.Drawing.Point(18, 69);
            this.tlpSpectresDIM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpSpectresDIM.Name = "tlpSpectresDIM";
            this.tlpSpectresDIM.RowCount = 1;
            this.tlpSpectresDIM.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSpectresDIM.Size = new System.Drawing.Size(1332, 550);
            this.tlpSpectresDIM.TabIndex = 5;
            // 
            // grdSpectresDIM
            // 
            this.grdSpectresDIM.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // grdSpectresDIM.EmbeddedNavigator
            // 
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.First.Enabled = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Last.Enabled = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Next.Enabled = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdSpectresDIM.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdSpectresDIM.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdSpectresDIM.Location = new System.Drawing.Point(4, 3);
            this.grdSpectresDIM.MainView = this.gridViewSpectresDIM;
            this.grdSpectresDIM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdSpectresDIM.Name = "grdSpectresDIM";
            this.grdSpectresDIM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpSites,
            this.repoLookUpUniteActivite});
            this.grdSpectresDIM.Size = new System.Drawing.Size(853, 544);
            this.grdSpectresDIM.TabIndex = 2;
            this.grdSpectresDIM.UseEmbeddedNavigator = true;
            this.grdSpectresDIM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSpectresDIM});
            // 
            // gridViewSpectresDIM
            // 
            this.gridViewSpectresDIM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn12,
            this.gridColumn11,
            this.gridColumn13,
            this.gridColumn14});
            this.gridViewSpectresDIM.DetailHeight = 404;
            this.gridViewSpectresDIM.GridControl = this.grdSpectresDIM;
            this.gridViewSpectresDIM.Name = "gridViewSpectresDIM";
            this.gridViewSpectresDIM.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewSpectresDIM.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewSpectresDIM.OptionsView.RowAutoHeight = true;
            this.gridViewSpectresDIM.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSpectresDIM.OptionsView.ShowGroupPanel = false;
            this.gridViewSpectresDIM.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridViewSpectresDIM.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSpectresDIM_FocusedRowChanged);
            this.gridViewSpectresDIM.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gridView_InvalidRowException);
            this.gridViewSpectresDIM.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewSpectresDIM_ValidateRow);
            this.gridViewSpectresDIM.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gridView_InvalidValueException);
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.Caption = "Id";
            this.gridColumn8.FieldName = "id";
            this.gridColumn8.MinWidth = 23;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Width = 87;
            // 
            // gridColumn12
            // 
            this.gridColumn12.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn12.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn12.Caption = "Nom";
            this.gridColumn12.FieldName = "description";
            this.gridColumn12.MinWidth = 23;
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 0;
            this.gridColumn12.Width = 87;
            // 
            // gridColumn11
            // 
            this.gridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn11.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn11.Caption = "Site";
            this.gridColumn11.ColumnEdit = this.repoLookUpSites;
            this.gridColumn11.FieldName = "id_site";
            this.gridColumn11.MinWidth = 23;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 87;
            // 
            // repoLookUpSites
            // 
            this.repoLookUpSites.AutoHeight = false;
            this.repoLookUpSites.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpSites.Name = "repoLookUpSites";
            this.repoLookUpSites.NullText = "";
            // 
            // gridColumn13
            // 
            this.gridColumn13.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn13.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn13.Caption = "Unité";
            this.gridColumn13.ColumnEdit = this.repoLookUpUniteActivite;
            this.gridColumn13.FieldName = "id_unite_activite";
            this.gridColumn13.MinWidth = 23;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            this.gridColumn13.Width = 87;
            // 
            // repoLookUpUniteActivite
            // 
            this.repoLookUpUniteActivite.AutoHeight = false;
            this.repoLookUpUniteActivite.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpUniteActivite.Name = "repoLookUpUniteActivite";
            this.repoLookUpUniteActivite.NullText = "";
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn14.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn14.Caption = "Composition en date du :";
            this.gridColumn14.DisplayFormat.FormatString = "d";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn14.FieldName = "date_compo";
            this.gridColumn14.MinWidth = 23;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            this.gridColumn14.Width = 87;
            // 
            // grdDetailSpectresDIM
            // 
            this.grdDetailSpectresDIM.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdDetailSpectresDIM.EmbeddedNavigator
            // 
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.First.Enabled = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.Last.Enabled = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.Next.Enabled = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdDetailSpectresDIM.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdDetailSpectresDIM.Location = new System.Drawing.Point(865, 3);
            this.grdDetailSpectresDIM.MainView = this.gridViewDetailSpectresDIM;
            this.grdDetailSpectresDIM.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grdDetailSpectresDIM.Name = "grdDetailSpectresDIM";
            this.grdDetailSpectresDIM.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpIsotopes});
            this.grdDetailSpectresDIM.Size = new System.Drawing.Size(463, 544);
            this.grdDetailSpectresDIM.TabIndex = 3;
            this.grdDetailSpectresDIM.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetailSpectresDIM});
            // 
            // gridViewDetailSpectresDIM
            // 
            this.gridViewDetailSpectresDIM.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19});
            this.gridViewDetailSpectresDIM.DetailHeight = 404;
            this.gridViewDetailSpectresDIM.GridControl = this.grdDetailSpectresDIM;
            this.gridViewDetailSpectresDIM.Name = "gridViewDetailSpectresDIM";
            this.gridViewDetailSpectresDIM.OptionsBehavior.Editable = false;
            this.gridViewDetailSpectresDIM.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDownFocused;
            this.gridViewDetailSpectresDIM.OptionsBehavior.ReadOnly = true;
            this.gridViewDetailSpectresDIM.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewDetailSpectresDIM.OptionsSelection.MultiSelect = true;
            this.gridViewDetailSpectresDIM.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewDetailSpectresDIM.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Id Spectre";
            this.gridColumn17.FieldName = "id_dim_spectre";
            this.gridColumn17.MinWidth = 23;
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Width = 87;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Isotope";
            this.gridColumn18.ColumnEdit = this.repoLookUpIsotopes;
            this.gridColumn18.FieldName = "id_isotope";
            this.gridColumn18.MinWidth = 23;
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 0;
            this.gridColumn18.Width = 87;
            // 
            // repoLookUpIsotopes
            // 
            this.repoLookUpIsotopes.AutoHeight = false;
            this.repoLookUpIsotopes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repoLookUpIsotopes.Name = "repoLookUpIsotopes";
            // 
            // gridColumn19
            // 
            this.gridColumn19.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn19.Caption = "Activité";
            this.gridColumn19.DisplayFormat.FormatString = "E2";
            this.gridColumn19.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn19.FieldName = "activite";
            this.gridColumn19.MinWidth = 23;
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 1;
            this.gridColumn19.Width = 87;
            // 
            // xtraTabPageComposChimiques
            // 
            this.xtraTabPageComposChimiques.Appearance.Header.ForeColor = System.Drawing.Color.Maroon;
            this.xtraTabPageComposChimiques.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageComposChimiques.Controls.Add(this.tlpComposChimiques);
            this.xtraTabPageComposChimiques.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.xtraTabPageComposChimiques.Name = "xtraTabPageComposChimiques";
            this.xtraTabPageComposChimiques.Size = new System.Drawing.Size(1370, 641);
            this.xtraTabPageComposChimiques.Text = "Compos chimiques";
            // 
            // tlpComposChimiques
            // 
            this.tlpComposChimiques.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpComposChimiques.ColumnCount = 2;
            this.tlpComposChimiques.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64.71103F));
            this.tlpComposChimiques.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.28897F));
            this.tlpComposChimiques.Controls.Add(this.grdDetailCompoChimique, 1, 0);
            this.tlpComposChimiques.Controls.Add(this.grdCompoChimique, 0, 0);
            this.tlpComposChimiques.Location = new System.Drawing.Point(18, 18);
            this.tlpComposChimiques.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tlpComposChimiques.Name = "tlpComposChimiques";
            this.tlpComposChimiques.RowCount = 1;
            this.tlpComposChimiques.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpComposChimiques.Size = new System.Drawing.Size(1332, 601);
            this.tlpComposChimiques.TabIndex = 6;
            // 
            // grdDetailCompoChimique
            // 
            this.grdDetailCompoChimique.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdDetailCompoChimique.EmbeddedNavigator
            // 
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.First.Enabled = false;
            this.grdDetailCompoChimique.EmbeddedNavigator.Buttons.First.Visible = false;
        }
    }
}
