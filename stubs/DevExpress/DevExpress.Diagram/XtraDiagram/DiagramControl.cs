// Stand-in for DevExpress's diagram control on Windows Forms: a canvas that draws its items in document units,
// lets the user select them (click), move them (drag) and delete them (Delete key), scrolls with the wheel,
// and raises the events of these actions.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraDiagram
{
    public class DiagramControl : Control, ISupportInitialize
    {
        private readonly List<DiagramItem> _selection = new List<DiagramItem>();
        private PointF _origin;
        private float _zoom = 1;
        private bool _painting;
        private Point _mouseDown;
        private List<DiagramItem> _dragItems;
        private List<PointFloat> _dragStarts;
        private bool _dragging;

        public DiagramControl()
        {
            Items = new DiagramItemCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = Color.White;
        }

        public DiagramItemCollection Items { get; }
        public IList<DiagramItem> SelectedItems => _selection.AsReadOnly();
        public DiagramOptionsView OptionsView { get; } = new DiagramOptionsView();
        public DiagramOptionsBehavior OptionsBehavior { get; } = new DiagramOptionsBehavior();
        public DiagramOptionsExport OptionsExport { get; } = new DiagramOptionsExport();
        public DiagramAppearance Appearance { get; } = new DiagramAppearance();
        public DiagramCommands Commands { get; } = new DiagramCommands();
        public BorderStyles BorderStyle { get; set; }

        public event EventHandler<CustomDrawItemEventArgs> CustomDrawItem;
        public event EventHandler<DiagramBeforeItemsMovingEventArgs> BeforeItemsMoving;
        public event EventHandler<DiagramItemsMovingEventArgs> ItemsMoving;
        public event EventHandler<DiagramCustomItemDragResultEventArgs> CustomItemDragResult;
        public event EventHandler<DiagramItemsDeletingEventArgs> ItemsDeleting;

        internal float Zoom
        {
            get => _zoom;
            set { _zoom = value; ItemChanged(); }
        }

        internal void ItemChanged()
        {
            if (!_painting)
                Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void BringItemsToFront(IEnumerable<DiagramItem> items) => Items.Reorder(items, true);

        public void SendItemsToBack(IEnumerable<DiagramItem> items) => Items.Reorder(items, false);

        /// <summary>Removes the items unless a handler of ItemsDeleting cancels.</summary>
        public void DeleteItems(IEnumerable<DiagramItem> items)
        {
            var list = items.ToList();
            var args = new DiagramItemsDeletingEventArgs(list.AsReadOnly());
            ItemsDeleting?.Invoke(this, args);
            if (args.Cancel)
                return;
            foreach (var item in list)
                Items.Remove(item);
        }

        public void ClearSelection()
        {
            _selection.Clear();
            ItemChanged();
        }

        internal void Unselect(DiagramItem item) => _selection.Remove(item);

        public PointFloat PointToDocument(PointFloat point) => new PointFloat(point.X / _zoom + _origin.X, point.Y / _zoom + _origin.Y);

        /// <summary>The topmost item under a point of the control, or null.</summary>
        public DiagramItem CalcHitItem(Point point) => HitItem(point, false);

        private DiagramItem HitItem(Point point, bool selectableOnly)
        {
            var doc = PointToDocument(new PointFloat(point));
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if ((!selectableOnly || Items[i].CanSelect) && Items[i].Contains(new PointF(doc.X, doc.Y)))
                    return Items[i];
            }
            return null;
        }

        public void FitToPage() => FitToRectangle(new RectangleF(PointF.Empty, OptionsView.PageSize));

        public void FitToItems(IEnumerable<DiagramItem> items)
        {
            var list = items.ToList();
            if (list.Count > 0)
                FitToRectangle(list.Select(i => i.Bounds).Aggregate(RectangleF.Union));
        }

        private void FitToRectangle(RectangleF area)
        {
            if (area.Width <= 0 || area.Height <= 0 || ClientSize.Width <= 0 || ClientSize.Height <= 0)
                return;
            _zoom = Math.Min(OptionsView.MaxZoomFactor, 0.9f * Math.Min(ClientSize.Width / area.Width, ClientSize.Height / area.Height));
            _origin = new PointF(area.X + area.Width / 2 - ClientSize.Width / 2f / _zoom, area.Y + area.Height / 2 - ClientSize.Height / 2f / _zoom);
            ItemChanged();
        }

        /// <summary>Scrolls so that the document point lies at the given side (Near/Top, Far/Bottom) or at the centre of the view.</summary>
        public void ScrollToPoint(PointFloat point, HorzAlignment horzAlignment, VertAlignment vertAlignment)
        {
            float w = ClientSize.Width / _zoom, h = ClientSize.Height / _zoom;
            float x = horzAlignment == HorzAlignment.Near ? point.X : horzAlignment == HorzAlignment.Far ? point.X - w : point.X - w / 2;
            float y = vertAlignment == VertAlignment.Top ? point.Y : vertAlignment == VertAlignment.Bottom ? point.Y - h : point.Y - h / 2;
            _origin = new PointF(x, y);
            ItemChanged();
        }

        /// <summary>Writes the items inside the area (document units) to a one-page PDF file, as a picture at the given resolution.</summary>
        public void ExportDiagram(string fileName, RectangleF area, float dpi, float scale)
        {
            float factor = scale * dpi / 96f;
            int width = Math.Max(1, (int)Math.Ceiling(area.Width * factor)), height = Math.Max(1, (int)Math.Ceiling(area.Height * factor));
            byte[] jpeg;
            using (var bitmap = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    g.ScaleTransform(factor, factor);
                    g.TranslateTransform(-area.X, -area.Y);
                    Render(g, false);
                }
                using (var stream = new MemoryStream())
                {
                    bitmap.Save(stream, ImageFormat.Jpeg);
                    jpeg = stream.ToArray();
                }
            }
            string pageWidth = (width * 72f / dpi).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            string pageHeight = (height * 72f / dpi).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture);
            string content = "q " + pageWidth + " 0 0 " + pageHeight + " 0 0 cm /Im0 Do Q";
            var offsets = new List<long>();
            using (var file = File.Create(fileName))
            {
                void Write(string text) { var bytes = Encoding.ASCII.GetBytes(text); file.Write(bytes, 0, bytes.Length); }
                void Begin() { offsets.Add(file.Position); Write(offsets.Count + " 0 obj\n"); }
                Write("%PDF-1.4\n");
                Begin(); Write("<< /Type /Catalog /Pages 2 0 R >>\nendobj\n");
                Begin(); Write("<< /Type /Pages /Kids [3 0 R] /Count 1 >>\nendobj\n");
                Begin(); Write("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + pageWidth + " " + pageHeight + "] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>\nendobj\n");
                Begin(); Write("<< /Type /XObject /Subtype /Image /Width " + width + " /Height " + height + " /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length " + jpeg.Length + " >>\nstream\n");
                file.Write(jpeg, 0, jpeg.Length);
                Write("\nendstream\nendobj\n");
                Begin(); Write("<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
                long xref = file.Position;
                Write("xref\n0 6\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("0000000000") + " 00000 n \n")));
                Write("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        /// <summary>
        /// This stub paints only the items and a dashed frame around each selected one, with no
        /// page, grid or rulers, which DevExpress draws around the items.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            _painting = true;
            try
            {
                var g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.ScaleTransform(_zoom, _zoom);
                g.TranslateTransform(-_origin.X, -_origin.Y);
                Render(g, true);
            }
            finally
            {
                _painting = false;
            }
            if (BorderStyle != BorderStyles.NoBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }

        /// <summary>Draws every item, back to front, in document units; CustomDrawItem may draw an item itself.</summary>
        private void Render(Graphics g, bool showSelection)
        {
            foreach (var item in Items.ToList())
            {
                var state = g.Save();
                using (var m = item.ItemToDocument())
                    g.MultiplyTransform(m);
                var args = new CustomDrawItemEventArgs(item, g, Font);
                CustomDrawItem?.Invoke(this, args);
                if (!args.Handled)
                    args.DefaultDraw();
                if (showSelection && _selection.Contains(item))
                {
                    g.Transform = args.ItemTransform;
                    using (var pen = new Pen(Color.DodgerBlue, 2 / _zoom) { DashStyle = DashStyle.Dash })
                        g.DrawRectangle(pen, -2, -2, item.Width + 4, item.Height + 4);
                }
                g.Restore(state);
            }
        }

        /// <summary>
        /// In this stub a click selects or toggles an item and a left drag moves the selection;
        /// there are no resize or rotation handles, and a drag on empty space draws no selection
        /// rectangle, unlike DevExpress, which offers both.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            var hit = HitItem(e.Location, true);
            bool extend = OptionsBehavior.SelectionMode == Diagram.Core.SelectionMode.Extended && (ModifierKeys & Keys.Control) != 0;
            if (hit == null)
            {
                if (!extend)
                    _selection.Clear();
            }
            else if (extend)
            {
                if (!_selection.Remove(hit))
                    _selection.Add(hit);
            }
            else if (!_selection.Contains(hit))
            {
                _selection.Clear();
                _selection.Add(hit);
            }
            if (e.Button == MouseButtons.Left && hit != null && _selection.Count > 0 && _selection.All(i => i.CanMove))
            {
                _mouseDown = e.Location;
                _dragItems = _selection.ToList();
                _dragStarts = _dragItems.Select(i => i.Position).ToList();
            }
            ItemChanged();
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_dragItems != null)
            {
                if (!_dragging && Math.Abs(e.X - _mouseDown.X) + Math.Abs(e.Y - _mouseDown.Y) > 3)
                {
                    var before = new DiagramBeforeItemsMovingEventArgs(_dragItems.AsReadOnly());
                    BeforeItemsMoving?.Invoke(this, before);
                    if (before.Cancel)
                        _dragItems = null;
                    else
                    {
                        _dragging = true;
                        ItemsMoving?.Invoke(this, new DiagramItemsMovingEventArgs(Moving(), DiagramActionStage.Start));
                    }
                }
                if (_dragging)
                {
                    float dx = (e.X - _mouseDown.X) / _zoom, dy = (e.Y - _mouseDown.Y) / _zoom;
                    for (int i = 0; i < _dragItems.Count; i++)
                        _dragItems[i].Position = new PointFloat(_dragStarts[i].X + dx, _dragStarts[i].Y + dy);
                    ItemsMoving?.Invoke(this, new DiagramItemsMovingEventArgs(Moving(), DiagramActionStage.Continue));
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (_dragging)
            {
                var items = _dragItems;
                _dragging = false;
                _dragItems = null;
                ItemsMoving?.Invoke(this, new DiagramItemsMovingEventArgs(items.Select(i => new MovingItem(i, i.Position)).ToList().AsReadOnly(), DiagramActionStage.Finished));
                CustomItemDragResult?.Invoke(this, new DiagramCustomItemDragResultEventArgs(items.AsReadOnly(), DragDropEffects.Move));
            }
            _dragItems = null;
            base.OnMouseUp(e);
        }

        private IList<MovingItem> Moving() => _dragItems.Select(i => new MovingItem(i, i.Position)).ToList().AsReadOnly();

        /// <summary>
        /// In this stub the wheel only scrolls, by 40 document units per notch divided by the zoom,
        /// vertically or horizontally with Shift; Ctrl is not checked, so the wheel never zooms,
        /// unlike DevExpress, which zooms on Ctrl+wheel.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            float step = -e.Delta / 120f * 40 / _zoom;
            _origin = (ModifierKeys & Keys.Shift) != 0 ? new PointF(_origin.X + step, _origin.Y) : new PointF(_origin.X, _origin.Y + step);
            ItemChanged();
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// In this stub Ctrl+Z and Ctrl+Y do nothing unless a handler was registered through
        /// Commands, because the control keeps no undo history of its own, unlike DevExpress, whose
        /// diagram records and undoes its own changes.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && _selection.Count > 0 && _selection.All(i => i.CanDelete))
                DeleteItems(_selection.ToList());
            else if (e.Control && e.KeyCode == Keys.Z)
                Commands.Execute(DiagramCommandsBase.UndoCommand);
            else if (e.Control && e.KeyCode == Keys.Y)
                Commands.Execute(DiagramCommandsBase.RedoCommand);
            base.OnKeyDown(e);
        }
    }

    /// <summary>The items of a diagram, back to front.</summary>
    public class DiagramItemCollection : Collection<DiagramItem>
    {
        private readonly DiagramControl _owner;

        internal DiagramItemCollection(DiagramControl owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, DiagramItem item)
        {
            base.InsertItem(index, item);
            item.Owner = _owner;
            _owner.ItemChanged();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            _owner.Unselect(item);
            _owner.ItemChanged();
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.Owner = null;
                _owner.Unselect(item);
            }
            base.ClearItems();
            _owner.ItemChanged();
        }

        protected override void SetItem(int index, DiagramItem item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        /// <summary>Moves the items, in their present order, to the front (end) or the back (start).</summary>
        internal void Reorder(IEnumerable<DiagramItem> items, bool toFront)
        {
            var moved = Items.Where(items.ToList().Contains).ToList();
            foreach (var item in moved)
                Items.Remove(item);
            for (int i = 0; i < moved.Count; i++)
            {
                if (toFront)
                    Items.Add(moved[i]);
                else
                    Items.Insert(i, moved[i]);
            }
            _owner.ItemChanged();
        }
    }
}
