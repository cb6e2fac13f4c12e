// Stand-in for DevExpress's pivot grid fields, options, appearances and event arguments (Windows Forms pivot grid).
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;

namespace DevExpress.Data.PivotGrid
{
    /// <summary>
    /// DevExpress's PivotSummaryType also has StdDev, Var, Custom and other summaries, which this
    /// stub lacks.
    /// </summary>
    public enum PivotSummaryType
    {
        Sum,
        Count,
        Average,
        Min,
        Max
    }
}

namespace DevExpress.XtraPivotGrid
{
    using DevExpress.Data.PivotGrid;

    public enum PivotArea
    {
        RowArea,
        ColumnArea,
        FilterArea,
        DataArea
    }

    /// <summary>
    /// DevExpress's PivotGroupInterval also has day, week, hour, numeric and alphabetical intervals
    /// among others, which this stub lacks.
    /// </summary>
    public enum PivotGroupInterval
    {
        Default,
        Date,
        DateYear,
        DateQuarter,
        DateMonth
    }

    /// <summary>
    /// DevExpress's PivotTotalsVisibility also has CustomTotals, which this stub lacks.
    /// </summary>
    public enum PivotTotalsVisibility
    {
        AutomaticTotals,
        None
    }

    public enum PivotGridValueType
    {
        Value,
        Total,
        GrandTotal,
        CustomTotal
    }

    public enum PivotDataProcessingEngine
    {
        Default,
        Legacy,
        LegacyOptimized,
        Optimized
    }

    /// <summary>A column of the data source placed in an area; every change recomputes the pivot.</summary>
    public class PivotGridField
    {
        private PivotArea _zone = PivotArea.FilterArea;
        private int _indexZone = -1;
        private string _champ;
        private string _libelle;
        private PivotGroupInterval _intervalle;
        private PivotTotalsVisibility _totaux;
        private PivotSummaryType _synthese;
        private RepositoryItem _editeur;
        private bool _visible = true;

        public PivotGridField()
        {
        }

        public PivotGridField(string fieldName, PivotArea area)
        {
            _champ = fieldName;
            _zone = area;
        }

        internal PivotGridControl Owner { get; set; }

        private void Modifie() => Owner?.RefreshData();

        public string Name { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public PivotArea Area { get => _zone; set { _zone = value; Modifie(); } }
        public int AreaIndex { get => _indexZone; set { _indexZone = value; Modifie(); } }
        public string FieldName { get => _champ; set { _champ = value; Modifie(); } }
        public string Caption { get => string.IsNullOrEmpty(_libelle) ? _champ : _libelle; set { _libelle = value; Modifie(); } }
        public PivotGroupInterval GroupInterval { get => _intervalle; set { _intervalle = value; Modifie(); } }
        public PivotTotalsVisibility TotalsVisibility { get => _totaux; set { _totaux = value; Modifie(); } }
        public PivotSummaryType SummaryType { get => _synthese; set { _synthese = value; Modifie(); } }
        /// <summary>Editor whose display text shows the field's values (a lookup shows descriptions for ids).</summary>
        public RepositoryItem FieldEdit { get => _editeur; set { _editeur = value; Modifie(); } }
        public bool Visible { get => _visible; set { _visible = value; Modifie(); } }
    }

    public class PivotGridFieldCollection : Collection<PivotGridField>
    {
        private readonly PivotGridControl _grille;

        internal PivotGridFieldCollection(PivotGridControl grille)
        {
            _grille = grille;
        }

        public void AddRange(PivotGridField[] fields)
        {
            _grille.BeginUpdate();
            foreach (PivotGridField champ in fields) Add(champ);
            _grille.EndUpdate();
        }

        protected override void InsertItem(int index, PivotGridField item)
        {
            item.Owner = _grille;
            base.InsertItem(index, item);
            _grille.RefreshData();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            base.RemoveItem(index);
            _grille.RefreshData();
        }

        protected override void ClearItems()
        {
            foreach (PivotGridField champ in this) champ.Owner = null;
            base.ClearItems();
            _grille.RefreshData();
        }
    }

    public class PivotGridOptionsChartDataSource
    {
        /// <summary>True: one chart series per column of the pivot, its rows as arguments; false: the other way round.</summary>
        public bool ProvideDataByColumns { get; set; } = true;
        public bool SelectionOnly { get; set; } = true;
    }

    public class PivotGridOptionsDataField
    {
        public int RowHeaderWidth { get; set; } = 100;
    }

    public class PivotGridOptionsView
    {
        public int RowTreeOffset { get; set; } = 21;
        /// <summary>Width of each row header column.</summary>
        public int RowTreeWidth { get; set; } = 100;
    }

    public class PivotGridOptionsData
    {
        public PivotDataProcessingEngine DataProcessingEngine { get; set; }
    }

    /// <summary>
    /// This stub has only five appearances; DevExpress's PivotGridAppearances has many more, such
    /// as Cell, FieldValue and FieldHeader.
    /// </summary>
    public class PivotGridAppearances
    {
        public AppearanceObject HeaderArea { get; } = new AppearanceObject();
        public AppearanceObject DataHeaderArea { get; } = new AppearanceObject();
        public AppearanceObject TotalCell { get; } = new AppearanceObject();
        public AppearanceObject CustomTotalCell { get; } = new AppearanceObject();
        public AppearanceObject FieldValueGrandTotal { get; } = new AppearanceObject();
    }

    public class PivotFieldDisplayTextEventArgs : EventArgs
    {
        internal PivotFieldDisplayTextEventArgs(PivotGridField field, object value, PivotGridValueType valueType, bool isColumn, string displayText)
        {
            Field = field;
            Value = value;
            ValueType = valueType;
            IsColumn = isColumn;
            DisplayText = displayText;
        }

        public PivotGridField Field { get; }
        public object Value { get; }
        public PivotGridValueType ValueType { get; }
        public bool IsColumn { get; }
        public string DisplayText { get; set; }
    }

    public delegate void PivotFieldDisplayTextEventHandler(object sender, PivotFieldDisplayTextEventArgs e);

    public class PivotCustomAppearanceEventArgs : EventArgs
    {
        internal PivotCustomAppearanceEventArgs(PivotGridValueType rowValueType, PivotGridValueType columnValueType, PivotGridField dataField, object value, AppearanceObject appearance)
        {
            RowValueType = rowValueType;
            ColumnValueType = columnValueType;
            DataField = dataField;
            Value = value;
            Appearance = appearance;
        }

        public PivotGridValueType RowValueType { get; }
        public PivotGridValueType ColumnValueType { get; }
        public PivotGridField DataField { get; }
        public object Value { get; }
        public AppearanceObject Appearance { get; }
    }

    public delegate void PivotCustomAppearanceEventHandler(object sender, PivotCustomAppearanceEventArgs e);

    public class PivotXlsxExportOptions : XlsxExportOptionsEx
    {
        /// <summary>Text: cells get the text the grid shows; Value: data cells get their numbers.</summary>
        public TextExportMode TextExportMode { get; set; }
    }
}

// Namespaces that the application imports without using any of their types.
namespace DevExpress.PivotGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPivotGrid.Localization { internal static class NamespaceMarker { } }
