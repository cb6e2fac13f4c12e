// Stand-in for DevExpress's SpreadsheetControl built on Windows Forms: a DataGridView shows the active worksheet of a
// ClosedXML workbook (values as displayed, fills, fonts, hidden and frozen rows), lets the user edit its cells
// (text, numbers, dates, "=formulas"; locked cells of a protected sheet refuse) and switch sheets with tabs.
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Spreadsheet;

namespace DevExpress.Spreadsheet
{
    public class ActiveSheetChangedEventArgs : EventArgs
    {
        public ActiveSheetChangedEventArgs(string oldActiveSheetName, string newActiveSheetName)
        {
            OldActiveSheetName = oldActiveSheetName;
            NewActiveSheetName = newActiveSheetName;
        }

        public string OldActiveSheetName { get; }
        public string NewActiveSheetName { get; }
    }

    public delegate void ActiveSheetChangedEventHandler(object sender, ActiveSheetChangedEventArgs e);
}

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetCellEventArgs : EventArgs
    {
        public SpreadsheetCellEventArgs(Cell cell, CellValue oldValue)
        {
            Cell = cell;
            OldValue = oldValue;
            Value = cell.Value;
        }

        public Cell Cell { get; }
        public Worksheet Worksheet => Cell.Worksheet;
        public string SheetName => Cell.Worksheet.Name;
        public int RowIndex => Cell.RowIndex;
        public int ColumnIndex => Cell.ColumnIndex;
        public CellValue Value { get; }
        public CellValue OldValue { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, SpreadsheetCellEventArgs e);

    public class SpreadsheetControl : Control
    {
        private readonly Workbook _classeur = new Workbook();
        private readonly DataGridView _grille = new DataGridView();
        private readonly ToolStrip _onglets = new ToolStrip();
        private bool _syncEnAttente;
        private Cell _celluleEditee;

        public SpreadsheetControl()
        {
            _grille.Dock = DockStyle.Fill;
            _grille.VirtualMode = true;
            _grille.AllowUserToAddRows = false;
            _grille.AllowUserToDeleteRows = false;
            _grille.AllowUserToResizeRows = false;
            _grille.RowHeadersWidth = 56;
            _grille.BackgroundColor = SystemColors.Window;
            _grille.DefaultCellStyle.WrapMode = DataGridViewTriState.False;
            _grille.CellValueNeeded += Grille_CellValueNeeded;
            _grille.CellValuePushed += Grille_CellValuePushed;
            _grille.CellFormatting += Grille_CellFormatting;
            _grille.CellBeginEdit += Grille_CellBeginEdit;
            _grille.RowPostPaint += Grille_RowPostPaint;
            _grille.CellPainting += Grille_CellPainting;
            _onglets.Dock = DockStyle.Bottom;
            _onglets.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(_grille);
            Controls.Add(_onglets);
            _classeur.Changed += (s, e) => DemandeSync();
            _classeur.ActiveSheetChanged += (s, e) => ActiveSheetChanged?.Invoke(this, e);
        }

        /// <summary>Raised after the user changed a cell's content.</summary>
        public event CellValueChangedEventHandler CellValueChanged;
        public event ActiveSheetChangedEventHandler ActiveSheetChanged;

        public IWorkbook Document => _classeur;

        /// <summary>
        /// Any file given here is read as xlsx, because the workbook is always handed the Xlsx
        /// format, whereas DevExpress's SpreadsheetControl picks the format from the file
        /// extension.
        /// </summary>
        public bool LoadDocument(string fileName) => _classeur.LoadDocument(fileName);

        public bool LoadDocument(string fileName, Spreadsheet.DocumentFormat format) => _classeur.LoadDocument(fileName, format);

        public byte[] SaveDocument(Spreadsheet.DocumentFormat format) => _classeur.SaveDocument(format);

        private Worksheet Feuille => _classeur.Active;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Sync();
        }

        private void DemandeSync()
        {
            if (!IsHandleCreated || _syncEnAttente) return;
            _syncEnAttente = true;
            BeginInvoke((Action)Sync);
        }

        /// <summary>Brings the grid and the tabs in line with the workbook: size, columns, hidden and frozen rows.</summary>
        private void Sync()
        {
            _syncEnAttente = false;
            Worksheet feuille = Feuille;
            CellRange donnees = feuille.GetDataRange();
            int colonnes = Math.Max(donnees.ColumnCount + 5, 26);
            int lignes = Math.Max(donnees.RowCount + 50, 100);
            Point courante = _grille.CurrentCellAddress;
            _grille.CancelEdit();
            _grille.CurrentCell = null;
            _grille.ColumnCount = colonnes;
            _grille.RowCount = lignes;
            for (int j = 0; j < colonnes; j++)
            {
                IXLColumn colonne = feuille.Xl.Column(j + 1);
                DataGridViewColumn vue = _grille.Columns[j];
                vue.HeaderText = A1.ColumnName(j);
                vue.SortMode = DataGridViewColumnSortMode.NotSortable;
                vue.Width = Math.Max(20, (int)(colonne.Width * 7 + 5));
                vue.Visible = !colonne.IsHidden;
            }
            int figees = feuille.Xl.SheetView.SplitRow;
            for (int i = 0; i < lignes; i++)
            {
                DataGridViewRow ligne = _grille.Rows[i];
                ligne.Visible = !feuille.Xl.Row(i + 1).IsHidden;
                ligne.Frozen = i < figees;
            }
            if (feuille.ScrollRequest is int haut)
            {
                feuille.ScrollRequest = null;
                int visible = Enumerable.Range(haut, lignes - haut).FirstOrDefault(i => _grille.Rows[i].Visible && !_grille.Rows[i].Frozen);
                if (visible > 0) _grille.FirstDisplayedScrollingRowIndex = visible;
            }
            string[] noms = _classeur.Worksheets.Select(f => f.Name).ToArray();
            if (!noms.SequenceEqual(_onglets.Items.Cast<ToolStripItem>().Select(o => o.Text)))
            {
                _onglets.Items.Clear();
                foreach (string nom in noms)
                {
                    _onglets.Items.Add(new ToolStripButton(nom, null, (s, e) => _classeur.Worksheets.ActiveWorksheet = _classeur.Worksheets[nom]));
                }
            }
            foreach (ToolStripButton onglet in _onglets.Items) onglet.Checked = onglet.Text == feuille.Name;
            if (courante.Y >= 0 && courante.Y < lignes && courante.X < colonnes && _grille.Rows[courante.Y].Visible && _grille.Columns[courante.X].Visible)
            {
                _grille.CurrentCell = _grille[courante.X, courante.Y];
            }
            _grille.Invalidate();
        }

        private void Grille_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell cellule = Feuille.GetCell(e.RowIndex, e.ColumnIndex);
            e.Value = cellule.DisplayText;
            if (cellule == _celluleEditee)
            {
                // Asked once for the editor, right after the edit begins.
                _celluleEditee = null;
                e.Value = TexteEdition(cellule);
            }
        }

        /// <summary>What the editor shows: the formula, or the value at full precision.</summary>
        private static string TexteEdition(Cell cellule)
        {
            if (cellule.HasFormula) return cellule.Formula;
            CellValue valeur = cellule.Value;
            if (valeur.IsDateTime) return valeur.DateTimeValue.ToString(valeur.DateTimeValue.TimeOfDay.Ticks == 0 ? "d" : "g", CultureInfo.CurrentCulture);
            if (valeur.IsNumeric) return valeur.NumericValue.ToString("R", CultureInfo.CurrentCulture);
            return valeur.ToString();
        }

        private void Grille_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            Cell cellule = Feuille.GetCell(e.RowIndex, e.ColumnIndex);
            if (Feuille.IsProtected && cellule.Protection.Locked)
            {
                e.Cancel = true;
                return;
            }
            _celluleEditee = cellule;
        }

        private void Grille_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            Cell cellule = Feuille.GetCell(e.RowIndex, e.ColumnIndex);
            string texte = Convert.ToString(e.Value, CultureInfo.CurrentCulture) ?? string.Empty;
            if (texte == TexteEdition(cellule)) return;
            CellValue ancienne = cellule.Value;
            cellule.SetValueFromText(texte);
            CellValueChanged?.Invoke(this, new SpreadsheetCellEventArgs(cellule, ancienne));
        }

        private void Grille_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            Cell cellule = Feuille.GetCell(e.RowIndex, e.ColumnIndex);
            IXLStyle style = cellule.FirstStyle;
            Color fond = cellule.FillColor;
            if (!fond.IsEmpty) e.CellStyle.BackColor = fond;
            Color texte = XlValues.ToColor(style.Font.FontColor);
            if (!texte.IsEmpty) e.CellStyle.ForeColor = texte;
            FontStyle police = (style.Font.Bold ? FontStyle.Bold : 0) | (style.Font.Italic ? FontStyle.Italic : 0);
            if (police != FontStyle.Regular) e.CellStyle.Font = new Font(_grille.Font, police);
            switch (style.Alignment.Horizontal)
            {
                case XLAlignmentHorizontalValues.Center:
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    break;
                case XLAlignmentHorizontalValues.Right:
                    e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    break;
                case XLAlignmentHorizontalValues.General:
                    if (cellule.Value.IsNumeric) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    break;
            }
        }

        /// <summary>Mono's grid leaves out a text wider or taller than its cell: such a text is drawn here, clipped to the cell.</summary>
        private void Grille_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            string texte = Convert.ToString(e.FormattedValue, CultureInfo.CurrentCulture);
            if (string.IsNullOrEmpty(texte)) return;
            Size taille = TextRenderer.MeasureText(texte, e.CellStyle.Font);
            if (taille.Width <= e.CellBounds.Width - 4 && taille.Height <= e.CellBounds.Height - 4) return;
            e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
            TextFormatFlags alignement = TextFormatFlags.Left;
            if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleCenter) alignement = TextFormatFlags.HorizontalCenter;
            else if (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight) alignement = TextFormatFlags.Right;
            Color couleur = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
            TextRenderer.DrawText(e.Graphics, texte, e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -2, 0), couleur,
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | alignement);
            e.Handled = true;
        }

        /// <summary>A grid filled while hidden (in a tab page not shown) lays its scroll bars out only when asked again.</summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) _grille.PerformLayout();
        }

        private void Grille_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var zone = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, _grille.RowHeadersWidth, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), _grille.Font, zone, SystemColors.ControlText,
                TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }
}
