/*
 * A form with a DevExpress grid view whose five lookup columns are used to build filter criteria
 * for an owner form. The constructor builds the controls and then fills the lookup lists;
 * vc_dtSousNature is loaded once there and read each time the filter editor shows a sub-nature
 * value. When the view creates its filter editor, gridViewFilter_FilterEditorCreated hooks the
 * editor's events and hides its Apply button. Each column filter change hands the filter string
 * and its display text to the owner when the owner is a frmModuleDechetsConfig.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout.Utils;

namespace ModuleDechets
{
    /// <summary>
    /// Form holding an empty filter grid. Its filter editor offers sub-natures restricted by the
    /// natures already in the filter, and each filter change is pushed to an owning
    /// frmModuleDechetsConfig.
    /// </summary>
    public class frmChroniqueGrilleFiltre : Form
    {
        /// <summary>
        /// Full sub-nature table, kept intact so each opening of the value editor filters from
        /// every row rather than from a list narrowed earlier.
        /// </summary>
        private DataTable vc_dtSousNature;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridFilter;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFilter;
        /// <summary>
        /// Each column below shows its values through the lookup repository declared after it,
        /// except the five plain columns, which InitializeComponent neither creates nor adds to the
        /// view.
        /// </summary>
        private GridColumn colTypologieFiltre;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpFiltreTypologie;
        private GridColumn colNatureFiltre;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpFiltreNature;
        private GridColumn colSousNatureFiltre;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpFiltreSousNature;
        private GridColumn colFiltreEpaisseur;
        private GridColumn colFiltreVolume;
        private GridColumn colFiltreDDD;
        private GridColumn colFiltrePresenceAmiante;
        private GridColumn colFiltrePrecisionAmiante;
        private GridColumn colFiltrePresencePlomb;
        private GridColumn colType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpFiltreType;
        private GridColumn colExutoire;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoLookUpFiltreExutoire;

        /// <summary>
        /// ChargerRepositories reports load failures itself and does not rethrow them, so
        /// construction still completes with some lookups possibly unfilled.
        /// </summary>
        public frmChroniqueGrilleFiltre()
        {
            // Must run before ChargerRepositories, which fills the repository items this call
            // creates.
            InitializeComponent();
            this.ChargerRepositories();
        }

        /// <summary>
        /// Returns the view whose filter events the handlers in this form listen to.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GetGridView()
        {
            return gridViewFilter;
        }

        public DevExpress.XtraGrid.GridControl GetGridControl()
        {
            return gridFilter;
        }

        /// <summary>
        /// Fills the five lookup editors. The same column objects are added to several
        /// repositories. Any exception is reported, and the lookups after the failing step stay
        /// unloaded.
        /// </summary>
        private void ChargerRepositories()
        {
            try
            {
                // All three column descriptions are sorted ascending. The id column is hidden in
                // every lookup after it is added, so the list visibly shows description or valeur.
                var vl_col = new LookUpColumnInfo("id", "Id", 100);
                vl_col.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                LookUpColumnInfo vl_col2 = new LookUpColumnInfo("description", Dictionnaire.DictionnaireAppli.GetValeur("Lib_Name"), 100);
                vl_col2.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                // vl_col2 and vl_col3 share the same caption and differ only in the field they
                // bind to.
                LookUpColumnInfo vl_col3 = new LookUpColumnInfo("valeur", Dictionnaire.DictionnaireAppli.GetValeur("Lib_Name"), 100);
                vl_col3.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;

                this.repoLookUpFiltreNature.DataSource = Donnees.clsRequetesChronique.ChargerNatures();
                this.repoLookUpFiltreNature.ValueMember = "id";
                this.repoLookUpFiltreNature.DisplayMember = "description";
                this.repoLookUpFiltreNature.Columns.Add(vl_col);
                this.repoLookUpFiltreNature.Columns.Add(vl_col2);
                // The string indexer finds the column by its field name, so this must follow the
                // Add calls.
                this.repoLookUpFiltreNature.Columns["id"].Visible = false;

                // The same table object becomes the repository source and the reference that
                // FilterControl_BeforeShowValueEditor later selects rows from.
                this.vc_dtSousNature = Donnees.clsRequetesChronique.ChargerSousNatures();
                this.repoLookUpFiltreSousNature.DataSource = this.vc_dtSousNature;
                this.repoLookUpFiltreSousNature.ValueMember = "id";
                this.repoLookUpFiltreSousNature.DisplayMember = "description";
                this.repoLookUpFiltreSousNature.Columns.Add(vl_col);
                this.repoLookUpFiltreSousNature.Columns.Add(vl_col2);
                this.repoLookUpFiltreSousNature.Columns["id"].Visible = false;

                this.repoLookUpFiltreTypologie.DataSource = Donnees.clsRequetesChronique.ChargerTypologiesDechet();
                this.repoLookUpFiltreTypologie.ValueMember = "id";
                this.repoLookUpFiltreTypologie.DisplayMember = "description";
                this.repoLookUpFiltreTypologie.Columns.Add(vl_col);
                this.repoLookUpFiltreTypologie.Columns.Add(vl_col2);
                this.repoLookUpFiltreTypologie.Columns["id"].Visible = false;

                // Takes the first inventory column whose col_inventory equals WasteCol.type. If
                // none matches, indexing [0] throws, and the Type and Exutoire lookups are never
                // filled.
                var vl_idCol = (int)Donnees.clsRequetesChronique.ChargerColonnesInventaireDechets().Select("col_inventory='" + WasteCol.type + "'")[0]["id"];
                // The Type values come from the data of the inventory column found just above,
                // keyed by its id.
                this.repoLookUpFiltreType.DataSource = Donnees.clsRequetesChronique.ChargerDataColonnesInventaireDechets(vl_idCol);
                this.repoLookUpFiltreType.ValueMember = "id";
                this.repoLookUpFiltreType.DisplayMember = "valeur";
                this.repoLookUpFiltreType.Columns.Add(vl_col);
                // The Type source displays "valeur" rather than "description", hence vl_col3
                // instead of vl_col2.
                this.repoLookUpFiltreType.Columns.Add(vl_col3);
                this.repoLookUpFiltreType.Columns["id"].Visible = false;

                // Exutoires come from clsRequetesConfig, unlike the other lists, which come from
                // clsRequetesChronique.
                this.repoLookUpFiltreExutoire.DataSource = Donnees.clsRequetesConfig.ChargerExutoires();
                this.repoLookUpFiltreExutoire.ValueMember = "id";
                this.repoLookUpFiltreExutoire.DisplayMember = "description";
                this.repoLookUpFiltreExutoire.Columns.Add(vl_col);
                this.repoLookUpFiltreExutoire.Columns.Add(vl_col2);
                this.repoLookUpFiltreExutoire.Columns["id"].Visible = false;
            }

            catch (Exception exception)
            {
                // The exception is passed on with an empty string and true, and the method then
                // returns normally.
                IHM_Communs.OutilsIHM.TraiteException(exception, "", true);
            }
        }

        /// <summary>
        /// Runs each time the view builds a filter editor, so the handlers are attached to that new
        /// FilterControl every time.
        /// </summary>
        private void gridViewFilter_FilterEditorCreated(Object sender, DevExpress.XtraGrid.Views.Base.FilterControlEventArgs e)
        {
            // The PopupMenuShowing handler has an empty body, so the context menu stays as the
            // filter control built it.
            e.FilterControl.PopupMenuShowing += new PopupMenuShowingEventHandler(this.OnFilterControlPopupMenuShowing);
            e.FilterControl.BeforeShowValueEditor += this.FilterControl_BeforeShowValueEditor;

            // Le bouton Apply est le seul connu ...
            Control[] vl_btApply = e.FilterBuilder.Controls.Find("sbApply", true);
            // If no "sbApply" control is found, the filter builder keeps its Apply button.
            if (vl_btApply.Count() > 0)
            {
                var vl_bt = vl_btApply[0] as SimpleButton;
                var vl_Parent = vl_bt.Parent as DevExpress.XtraLayout.LayoutControl;
                // The button sits in a LayoutControl, so it is hidden through its layout item,
                // which controls whether the control is shown.
                vl_Parent.GetItemByControl(vl_bt).Visibility = LayoutVisibility.Never;
            }
        }

        private void OnFilterControlPopupMenuShowing(Object sender, PopupMenuShowingEventArgs e)
        {
        }

        /// <summary>
        /// Narrows the sub-nature value editor to the natures named in the current filter. Only
        /// top-level operands of a GroupOperator are read, so natures inside nested groups are
        /// ignored.
        /// </summary>
        private void FilterControl_BeforeShowValueEditor(object sender, ShowValueEditorEventArgs e)
        {
            // Only the sub-nature column is narrowed. Value editors for the other columns keep the
            // repository's full list.
            if (e.PropertyName != "id_sous_nature")
                return;

            // pour chaque noeud
            List<int> vl_lstIdNatureFiltered = new List<int>();
            // Becomes true only when a Not In condition on id_nature is found, and then switches
            // the final select to NOT IN.
            var vl_bFilterIn = false;

            // If the sender is not a FilterControl, the editor's source is left unchanged.
            var vl_fc = sender as FilterControl;
            if (vl_fc != null)
            {
                CriteriaOperator vl_co = vl_fc.FilterCriteria;
                // Exact type test. A filter made of a single condition is not a GroupOperator, so
                // the editor keeps its previous source.
                if (vl_co.GetType() == typeof(GroupOperator))
                {
                    // The group's And or Or type is not read, so natures are gathered the same way
                    // from either kind of group.
                    foreach (CriteriaOperator vl_CriteriaOperator in ((GroupOperator)vl_co).Operands)
                    {

                        // The comparison type is not checked. For example, both id_nature = 5 and
                        // id_nature <> 5 add 5 to the list.
                        if (vl_CriteriaOperator.GetType() == typeof(BinaryOperator))
                        {
                            if (((BinaryOperator)vl_CriteriaOperator).LeftOperand.GetType() == typeof(OperandProperty) && ((OperandProperty)((BinaryOperator)vl_CriteriaOperator).LeftOperand).PropertyName == "id_nature")
                            {
                                // A condition whose value has not been chosen yet holds a null
                                // value and adds nothing.
                                if (((BinaryOperator)vl_CriteriaOperator).RightOperand.GetType() == typeof(OperandValue) && ((OperandValue)((BinaryOperator)vl_CriteriaOperator).RightOperand).Value != null)
                                {
                                    // The right operand must hold an int, or this cast throws.
                                    vl_lstIdNatureFiltered.Add((int)((OperandValue)((BinaryOperator)vl_CriteriaOperator).RightOperand).Value);
                                }
                            }
                        }
                        else if (vl_CriteriaOperator.GetType() == typeof(InOperator))
                        {
                            // An In list adds each of its values. For example, id_nature In (2, 4)
                            // adds 2 and 4.
                            if (((InOperator)vl_CriteriaOperator).LeftOperand.GetType() == typeof(OperandProperty) && ((OperandProperty)((InOperator)vl_CriteriaOperator).LeftOperand).PropertyName == "id_nature")
                            {
                                foreach (CriteriaOperator vl_Operand in ((InOperator)vl_CriteriaOperator).Operands)
                                {
                                    // Each list item is cast to OperandValue holding an int; any
                                    // other kind of operand throws.
                                    var vl_OperandValue = (OperandValue)vl_Operand;
                                    vl_lstIdNatureFiltered.Add((int)vl_OperandValue.Value);
                                }
                            }
                        }
                        else if (vl_CriteriaOperator.GetType() == typeof(UnaryOperator))
                        {
                            // The unary operator's type is not checked. Any unary operator
                            // wrapping an In condition on id_nature is read as a Not In.
                            CriteriaOperator vl_CriteriaOperand = ((UnaryOperator)vl_CriteriaOperator).Operand;
                            if (vl_CriteriaOperand.GetType() == typeof(InOperator))
                            {
                                if (((InOperator)vl_CriteriaOperand).LeftOperand.GetType() == typeof(OperandProperty) && ((OperandProperty)((InOperator)vl_CriteriaOperand).LeftOperand).PropertyName == "id_nature")
                                {
                                    foreach (CriteriaOperator vl_Operand in ((InOperator)vl_CriteriaOperand).Operands)
                                    {
                                        var vl_OperandValue = (OperandValue)vl_Operand;
                                        vl_lstIdNatureFiltered.Add((int)vl_OperandValue.Value);
                                        // Once a Not In on id_nature is seen, the final select
                                        // excludes every collected id, including those from
                                        // equality conditions.
                                        vl_bFilterIn = true;
                                    }
                                }
                            }
                        }
                    }

                    // Nettoyage de la DataTable suivant les natures filtrées.
                    if (vl_lstIdNatureFiltered.Any())
                    {
                        // Builds a comma list, e.g. natures 3 and 7 give "3,7" and the select
                        // "id_nature IN  (3,7)".
                        var vl_filterNature = string.Empty;
                        // Only the first number is written without a leading comma.
                        int index = 0;
                        foreach (int vl_nature in vl_lstIdNatureFiltered)
                        {
                            if (index > 0)
                                vl_filterNature += "," + vl_nature.ToString();
                            else
                                vl_filterNature += vl_nature.ToString();

                            index++;
                        }

                        // With a Not In on natures 3 and 7, the select is "id_nature NOT IN
                        // (3,7)" and keeps the sub-natures of every other nature. CopyToDataTable
                        // throws on an empty array, so no match yields an empty clone with the
                        // same columns instead.
                        DataRow[] vl_rows = this.vc_dtSousNature.Select("id_nature " + (vl_bFilterIn ? "NOT IN " : "IN ") + " (" + vl_filterNature + ")");
                        ((LookUpEdit)e.Editor).Properties.DataSource = vl_rows.Length > 0 ? vl_rows.CopyToDataTable() : this.vc_dtSousNature.Clone();
                    }
                    else
                        ((LookUpEdit)e.Editor).Properties.DataSource = this.vc_dtSousNature;
                }
            }
        }

        /// <summary>
        /// The view raises this event when its active filter changes. Only the owner form is
        /// updated; nothing is stored in this form.
        /// </summary>
        private void gridViewFilter_ColumnFilterChanged(Object sender, EventArgs e)
        {
            // Exact type check. A subclass of frmModuleDechetsConfig, or no owner at all, receives
            // nothing.
            if (Owner != null && Owner.GetType() == typeof(frmModuleDechetsConfig))
            {
                var vl_frmConfig = (frmModuleDechetsConfig)Owner;
                // ActiveFilterString is the serialized criteria, and GetFilterDisplayText gives
                // the same criteria as text using the column captions.
                string vl_filterString = gridViewFilter.ActiveFilterString;
                string vl_filterDisplayText = gridViewFilter.GetFilterDisplayText(gridViewFilter.ActiveFilterCriteria);
                // Both the parseable filter string and its readable text are sent, so the owner
                // can store one and display the other.
                vl_frmConfig.MajCondition(vl_filterString, vl_filterDisplayText);
            }
        }

        /// <summary>
        /// base.Dispose releases the form's controls, including the grid and the repositories it
        /// holds.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid, its view and five lookup columns. Their field names are id_nature,
        /// id_sous_nature, id_typologie, type and id_exutoire, which are the property names the
        /// filter criteria and FilterControl_BeforeShowValueEditor match on. The repositories are
        /// registered in the grid's RepositoryItems so the columns and the filter editor can use
        /// them. The visible order is Typologie, Nature, Sous-nature, Type, Exutoire. BeginInit and
        /// EndInit wrap the setup so settings are applied together. ColumnFilterChanged and
        /// FilterEditorCreated are wired here, which is why ChargerRepositories must run after this
        /// method.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridFilter = new DevExpress.XtraGrid.GridControl();
            this.gridViewFilter = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNatureFiltre = new GridColumn();
            this.repoLookUpFiltreNature = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSousNatureFiltre = new GridColumn();
            this.repoLookUpFiltreSousNature = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTypologieFiltre = new GridColumn();
            this.repoLookUpFiltreTypologie = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colType = new GridColumn();
            this.repoLookUpFiltreType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colExutoire = new GridColumn();
            this.repoLookUpFiltreExutoire = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreNature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreSousNature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreTypologie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreExutoire)).BeginInit();
            this.SuspendLayout();
            // 
            // gridFilter
            // 
            this.gridFilter.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gridFilter.EmbeddedNavigator.Margin = new Padding(4, 3, 4, 3);
            this.gridFilter.Location = new System.Drawing.Point(14, 14);
            this.gridFilter.MainView = this.gridViewFilter;
            this.gridFilter.Margin = new Padding(4, 3, 4, 3);
            this.gridFilter.Name = "gridFilter";
            this.gridFilter.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoLookUpFiltreTypologie,
            this.repoLookUpFiltreNature,
            this.repoLookUpFiltreSousNature,
            this.repoLookUpFiltreType,
            this.repoLookUpFiltreExutoire});
            this.gridFilter.Size = new System.Drawing.Size(905, 553);
            this.gridFilter.TabIndex = 2;
            this.gridFilter.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFilter});
            // 
            // gridViewFilter
            // 
            this.gridViewFilter.Columns.AddRange(new GridColumn[] {
            this.colNatureFiltre,
            this.colSousNatureFiltre,
            this.colTypologieFiltre,
            this.colType,
            this.colExutoire});
            this.gridViewFilter.DetailHeight = 404;
            this.gridViewFilter.GridControl = this.gridFilter;
            this.gridViewFilter.Name = "gridViewFilter";
            this.gridViewFilter.OptionsEditForm.PopupEditFormWidth = 933;
            this.gridViewFilter.OptionsView.ShowGroupPanel = false;
            this.gridViewFilter.ColumnFilterChanged += new EventHandler(this.gridViewFilter_ColumnFilterChanged);
            this.gridViewFilter.FilterEditorCreated += new DevExpress.XtraGrid.Views.Base.FilterControlEventHandler(this.gridViewFilter_FilterEditorCreated);
            // 
            // colNatureFiltre
            // 
            this.colNatureFiltre.Caption = "Nature";
            this.colNatureFiltre.ColumnEdit = this.repoLookUpFiltreNature;
            this.colNatureFiltre.FieldName = "id_nature";
            this.colNatureFiltre.MinWidth = 23;
            this.colNatureFiltre.Name = "colNatureFiltre";
            this.colNatureFiltre.Visible = true;
            this.colNatureFiltre.VisibleIndex = 1;
            this.colNatureFiltre.Width = 87;
            // 
            // repoLookUpFiltreNature
            // 
            this.repoLookUpFiltreNature.AutoHeight = false;
            this.repoLookUpFiltreNature.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repoLookUpFiltreNature.Name = "repoLookUpFiltreNature";
            this.repoLookUpFiltreNature.NullText = "";
            // 
            // colSousNatureFiltre
            // 
            this.colSousNatureFiltre.Caption = "Sous-nature";
            this.colSousNatureFiltre.ColumnEdit = this.repoLookUpFiltreSousNature;
            this.colSousNatureFiltre.FieldName = "id_sous_nature";
            this.colSousNatureFiltre.MinWidth = 23;
            this.colSousNatureFiltre.Name = "colSousNatureFiltre";
            this.colSousNatureFiltre.Visible = true;
            this.colSousNatureFiltre.VisibleIndex = 2;
            this.colSousNatureFiltre.Width = 87;
            // 
            // repoLookUpFiltreSousNature
            // 
            this.repoLookUpFiltreSousNature.AutoHeight = false;
            this.repoLookUpFiltreSousNature.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repoLookUpFiltreSousNature.Name = "repoLookUpFiltreSousNature";
            this.repoLookUpFiltreSousNature.NullText = "";
            // 
            // colTypologieFiltre
            // 
            this.colTypologieFiltre.Caption = "Typologie";
            this.colTypologieFiltre.ColumnEdit = this.repoLookUpFiltreTypologie;
            this.colTypologieFiltre.FieldName = "id_typologie";
            this.colTypologieFiltre.MinWidth = 23;
            this.colTypologieFiltre.Name = "colTypologieFiltre";
            this.colTypologieFiltre.Visible = true;
            this.colTypologieFiltre.VisibleIndex = 0;
            this.colTypologieFiltre.Width = 87;
            // 
            // repoLookUpFiltreTypologie
            // 
            this.repoLookUpFiltreTypologie.AutoHeight = false;
            this.repoLookUpFiltreTypologie.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repoLookUpFiltreTypologie.Name = "repoLookUpFiltreTypologie";
            this.repoLookUpFiltreTypologie.NullText = "";
            // 
            // colType
            // 
            this.colType.Caption = "Type";
            this.colType.ColumnEdit = this.repoLookUpFiltreType;
            this.colType.FieldName = "type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 3;
            // 
            // repoLookUpFiltreType
            // 
            this.repoLookUpFiltreType.AutoHeight = false;
            this.repoLookUpFiltreType.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repoLookUpFiltreType.Name = "repoLookUpFiltreType";
            this.repoLookUpFiltreType.NullText = "";
            // 
            // colExutoire
            // 
            this.colExutoire.Caption = "Exutoire";
            this.colExutoire.ColumnEdit = this.repoLookUpFiltreExutoire;
            this.colExutoire.FieldName = "id_exutoire";
            this.colExutoire.Name = "colExutoire";
            this.colExutoire.Visible = true;
            this.colExutoire.VisibleIndex = 4;
            // 
            // repoLookUpFiltreExutoire
            // 
            this.repoLookUpFiltreExutoire.AutoHeight = false;
            this.repoLookUpFiltreExutoire.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repoLookUpFiltreExutoire.Name = "repoLookUpFiltreExutoire";
            this.repoLookUpFiltreExutoire.NullText = "";
            // 
            // frmChroniqueGrilleFiltre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(933, 580);
            this.Controls.Add(this.gridFilter);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "frmChroniqueGrilleFiltre";
            this.Text = "frmChroniqueGrilleFiltre";
            ((System.ComponentModel.ISupportInitialize)(this.gridFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreNature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreSousNature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreTypologie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoLookUpFiltreExutoire)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
