// Stand-in for DevExpress built on Windows Forms: a grid view whose columns are gathered in bands; each band's
// caption is drawn above its columns' headers, and the columns are shown band after band.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        /// <summary>
        /// RowIndex and ColVIndex are only stored. Rang orders a band's columns by their place in
        /// its Columns, all on one row, while DevExpress uses these values to put a column on a row
        /// of its band and at a position there.
        /// </summary>
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
    }

    public class GridBandColumnCollection : Collection<BandedGridColumn>
    {
        private readonly GridBand _bande;

        internal GridBandColumnCollection(GridBand bande)
        {
            _bande = bande;
        }

        /// <summary>A column added to a band leaves its former band and becomes a column of the band's view.</summary>
        protected override void InsertItem(int index, BandedGridColumn item)
        {
            if (item.OwnerBand != null && item.OwnerBand != _bande) item.OwnerBand.Columns.Remove(item);
            item.OwnerBand = _bande;
            base.InsertItem(index, item);
            if (_bande.View != null && !_bande.View.Columns.Contains(item)) _bande.View.Columns.Add(item);
            else _bande.View?.Appliquer();
        }
    }

    public class GridBand
    {
        private string _caption;
        private int _visibleIndex;
        private bool _visible = true;

        public GridBand()
        {
            Columns = new GridBandColumnCollection(this);
        }

        internal BandedGridView View { get; set; }

        public string Name { get; set; }
        public GridBandColumnCollection Columns { get; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }

        public string Caption
        {
            get => _caption;
            set { _caption = value; View?.Grille.Invalidate(); }
        }

        public int VisibleIndex
        {
            get => _visibleIndex;
            set { _visibleIndex = value; View?.Appliquer(); }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; View?.Appliquer(); }
        }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        private readonly BandedGridView _vue;

        internal GridBandCollection(BandedGridView vue)
        {
            _vue = vue;
        }

        public GridBand this[string name] => this.FirstOrDefault(b => b.Name == name);

        public void AddRange(GridBand[] bands)
        {
            foreach (GridBand band in bands) Add(band);
        }

        public GridBand AddBand(string caption)
        {
            var band = new GridBand { Caption = caption, VisibleIndex = Count };
            Add(band);
            return band;
        }

        protected override void InsertItem(int index, GridBand item)
        {
            item.View = _vue;
            base.InsertItem(index, item);
            foreach (BandedGridColumn colonne in item.Columns)
            {
                if (!_vue.Columns.Contains(colonne)) _vue.Columns.Add(colonne);
            }
            _vue.Appliquer();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            _vue.Appliquer();
        }

        protected override void ClearItems()
        {
            foreach (GridBand band in this) band.View = null;
            base.ClearItems();
            _vue.Appliquer();
        }
    }

    public class BandedGridView : GridView
    {
        public BandedGridView()
        {
            Bands = new GridBandCollection(this);
            Grille.CellPainting += PeindreEntete;
            Grille.Paint += PeindreBandes;
        }

        public BandedGridView(GridControl grid) : this()
        {
            GridControl = grid;
        }

        public GridBandCollection Bands { get; }

        private bool BandesVisibles => OptionsView.ShowBands && Bands.Count > 0;

        private GridBand Bande(GridColumn colonne) => (colonne as BandedGridColumn)?.OwnerBand ?? Bands.FirstOrDefault(b => b.Columns.Contains(colonne as BandedGridColumn));

        internal override int Rang(GridColumn colonne)
        {
            GridBand bande = Bande(colonne);
            if (!colonne.Visible || (bande != null && !bande.Visible)) return int.MaxValue;
            // A column outside every band keeps its VisibleIndex, which is below any banded rank:
            // the first band by VisibleIndex starts at 10000, and its third column gets 10002.
            // Such a column therefore shows before the bands, whereas DevExpress does not show it
            // in a banded view.
            if (bande == null) return colonne.VisibleIndex;
            return (Bands.OrderBy(b => b.VisibleIndex).ToList().IndexOf(bande) + 1) * 10000 + bande.Columns.IndexOf((BandedGridColumn)colonne);
        }

        internal override void Appliquer()
        {
            base.Appliquer();
            Grille.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            Grille.ColumnHeadersHeight = BandesVisibles ? 2 * (Grille.Font.Height + 10) : Grille.Font.Height + 10;
        }

        /// <summary>Draws a column header in the lower half, leaving the upper half to its band.</summary>
        private void PeindreEntete(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0 || !BandesVisibles) return;
            e.PaintBackground(e.CellBounds, false);
            var bas = new Rectangle(e.CellBounds.X, e.CellBounds.Y + e.CellBounds.Height / 2, e.CellBounds.Width, e.CellBounds.Height / 2);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(e.FormattedValue), Grille.ColumnHeadersDefaultCellStyle.Font ?? Grille.Font, bas, Grille.ColumnHeadersDefaultCellStyle.ForeColor,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        /// <summary>Draws each band's caption above the headers of its shown columns.</summary>
        private void PeindreBandes(object sender, PaintEventArgs e)
        {
            if (!BandesVisibles) return;
            int hauteur = Grille.ColumnHeadersHeight / 2;
            foreach (GridBand bande in Bands.Where(b => b.Visible))
            {
                Rectangle[] places = Grille.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible && Bande((GridColumn)c.Tag) == bande)
                                          .Select(c => Grille.GetColumnDisplayRectangle(c.Index, false)).Where(r => r.Width > 0).ToArray();
                if (places.Length == 0) continue;
                var place = new Rectangle(places.Min(r => r.Left), 0, places.Max(r => r.Right) - places.Min(r => r.Left), hauteur);
                e.Graphics.FillRectangle(SystemBrushes.Control, place);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, place.X, place.Y, place.Width - 1, place.Height - 1);
                // Of the band's AppearanceHeader only the font is used, and the fill and text
                // colors are fixed system colors, unlike DevExpress, which also applies the
                // appearance's colors.
                Font police = bande.AppearanceHeader.Options.UseFont && bande.AppearanceHeader.Font != null ? bande.AppearanceHeader.Font : Grille.Font;
                TextRenderer.DrawText(e.Graphics, Entete(new GridColumn { Caption = bande.Caption }), police, place, SystemColors.ControlText,
                                      TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
