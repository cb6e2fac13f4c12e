// Stand-in for DevExpress built on Windows Forms: a grid control showing its data source through its main
// view, with an optional navigator bar below it.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : EditorContainer
    {
        public const int InvalidRowHandle = int.MinValue;

        private BaseView _mainView;
        private object _dataSource;

        public GridControl()
        {
            // The grid has its own binding context, so its rows are there before it is put on a form.
            BindingContext = new BindingContext();
            EmbeddedNavigator = new GridControlNavigator(this) { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(EmbeddedNavigator);
            Size = new Size(400, 200);
        }

        public GridControlNavigator EmbeddedNavigator { get; }

        public bool UseEmbeddedNavigator
        {
            get => EmbeddedNavigator.Visible;
            set => EmbeddedNavigator.Visible = value;
        }

        public ToolTipController ToolTipController { get; set; }

        public BaseView MainView
        {
            get => _mainView;
            set
            {
                if (_mainView != null)
                {
                    Controls.Remove(_mainView.Surface);
                }
                _mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    value.Surface.Dock = DockStyle.Fill;
                    value.Surface.MouseMove -= SurfaceSurvolee;
                    value.Surface.MouseMove += SurfaceSurvolee;
                    Controls.Add(value.Surface);
                    value.Surface.BringToFront();
                    value.Lier();
                }
            }
        }

        public object DataSource
        {
            get => _dataSource;
            set
            {
                _dataSource = value;
                _mainView?.Lier();
            }
        }

        public BaseView GetViewAt(Point pt) => ClientRectangle.Contains(pt) ? _mainView : null;

        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options) =>
            ((ColumnView)_mainView).ExporterXlsx(filePath, options);

        private void SurfaceSurvolee(object sender, MouseEventArgs e) => Survoler((Control)sender, e.Location);

        /// <summary>Passes a mouse move over one of the grid's parts to its tooltip controller.</summary>
        internal void Survoler(Control source, Point position) =>
            ToolTipController?.Survoler(this, source, PointToClient(source.PointToScreen(position)));
    }
}
