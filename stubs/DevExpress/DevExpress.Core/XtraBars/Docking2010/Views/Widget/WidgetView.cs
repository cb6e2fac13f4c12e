// Stand-in for DevExpress built on Windows Forms: the widget view of a document manager, which lays its
// documents (user controls) out in a table of star-sized rows and columns filling the container control.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { TableLayout, FlowLayout, StackLayout }

    public enum LengthUnitType { Pixel, Star, GridStarSize }

    /// <summary>
    /// These flags are only kept, and no document gets a close button, unlike DevExpress, where
    /// ShowCloseButton puts one on each widget document.
    /// </summary>
    public class WidgetDocumentProperties
    {
        public bool AllowClose { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class WidgetRootContainer
    {
        public Orientation Orientation { get; set; }
    }

    public class ColumnDefinitionCollection : List<float>
    {
        internal System.Action Modifie;

        /// <summary>
        /// In both definition collections the unit type is ignored and every length becomes a
        /// percentage share of the table, whereas in DevExpress a Pixel length is a fixed size in
        /// pixels.
        /// </summary>
        public void AddColumn(float length, LengthUnitType unitType)
        {
            Add(length);
            Modifie?.Invoke();
        }
    }

    public class RowDefinitionCollection : List<float>
    {
        internal System.Action Modifie;

        public void AddRow(float length, LengthUnitType unitType)
        {
            Add(length);
            Modifie?.Invoke();
        }
    }

    public class Document : BaseDocument
    {
        private int _rowIndex;
        private int _columnIndex;

        internal WidgetView View { get; set; }
        internal Control Control { get; set; }

        public int RowIndex
        {
            get => _rowIndex;
            set { _rowIndex = value; View?.Disposer(); }
        }

        public int ColumnIndex
        {
            get => _columnIndex;
            set { _columnIndex = value; View?.Disposer(); }
        }
    }

    public class WidgetView : BaseView
    {
        private readonly TableLayoutPanel _table = new TableLayoutPanel { Dock = DockStyle.Fill };
        private readonly List<Document> _documents = new List<Document>();

        public WidgetView()
        {
            Columns.Modifie = Disposer;
            Rows.Modifie = Disposer;
        }

        public WidgetView(IContainer container) : this()
        {
            container?.Add(this);
        }

        public WidgetDocumentProperties DocumentProperties { get; } = new WidgetDocumentProperties();
        /// <summary>
        /// Only a table is ever laid out here, whatever the mode; DevExpress flows or stacks the
        /// documents in FlowLayout and StackLayout.
        /// </summary>
        public LayoutMode LayoutMode { get; set; }
        public WidgetRootContainer RootContainer { get; } = new WidgetRootContainer();
        public ColumnDefinitionCollection Columns { get; } = new ColumnDefinitionCollection();
        public RowDefinitionCollection Rows { get; } = new RowDefinitionCollection();

        public BaseDocument AddDocument(Control control)
        {
            var document = new Document { View = this, Control = control, ControlName = control.Name, Caption = control.Text };
            _documents.Add(document);
            Disposer();
            return document;
        }

        internal void Disposer()
        {
            Control conteneur = Manager?.ContainerControl;
            if (conteneur == null) return;
            if (_table.Parent != conteneur) conteneur.Controls.Add(_table);
            _table.SuspendLayout();
            _table.Controls.Clear();
            _table.ColumnStyles.Clear();
            _table.RowStyles.Clear();
            _table.ColumnCount = System.Math.Max(1, Columns.Count);
            _table.RowCount = System.Math.Max(1, Rows.Count);
            foreach (float largeur in Columns.Count > 0 ? Columns : new List<float> { 1 }) _table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100 * largeur));
            foreach (float hauteur in Rows.Count > 0 ? Rows : new List<float> { 1 }) _table.RowStyles.Add(new RowStyle(SizeType.Percent, 100 * hauteur));
            foreach (Document document in _documents)
            {
                document.Control.Dock = DockStyle.Fill;
                _table.Controls.Add(document.Control, System.Math.Min(document.ColumnIndex, _table.ColumnCount - 1), System.Math.Min(document.RowIndex, _table.RowCount - 1));
            }
            _table.ResumeLayout();
        }
    }
}
