// Stand-in for DevExpress's spreadsheet worksheet (cells, ranges, rows, columns, search, protection, export to a DataTable) built on ClosedXML.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using ClosedXML.Excel;
using DevExpress.Spreadsheet.Export;

namespace DevExpress.Spreadsheet
{
    public class Worksheet
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;
        private readonly Dictionary<long, Cell> _cellules = new Dictionary<long, Cell>();

        internal Worksheet(Workbook classeur, IXLWorksheet xl)
        {
            Book = classeur;
            Xl = xl;
            Cells = new CellCollection(this);
            Range = new RangeProvider(this);
            Rows = new RowCollection(this);
            Columns = new ColumnCollection(this);
            DefinedNames = new DefinedNameCollection(classeur, this);
        }

        internal Workbook Book { get; }
        internal IXLWorksheet Xl { get; }
        /// <summary>Row the control scrolls to at its next refresh (ScrollToRow).</summary>
        internal int? ScrollRequest { get; set; }

        public IWorkbook Workbook => Book;
        public CellCollection Cells { get; }
        public RangeProvider Range { get; }
        public RowCollection Rows { get; }
        public ColumnCollection Columns { get; }
        public DefinedNameCollection DefinedNames { get; }
        public int Index => Xl.Position - 1;
        public bool IsProtected => Xl.Protection.IsProtected;

        public string Name
        {
            get => Xl.Name;
            set { Xl.Name = value; Book.OnChanged(); }
        }

        public Cell this[int rowIndex, int columnIndex] => GetCell(rowIndex, columnIndex);

        public CellRange this[string reference] => Range[reference];

        /// <summary>One Cell object per position, so that its Tag lives as long as the sheet.</summary>
        internal Cell GetCell(int ligne, int colonne)
        {
            long cle = ((long)ligne << 16) | (uint)colonne;
            if (!_cellules.TryGetValue(cle, out Cell cellule))
            {
                _cellules[cle] = cellule = new Cell(this, ligne, colonne);
            }
            return cellule;
        }

        internal CellRange RangeOf(IXLRangeAddress adresse) =>
            new CellRange(this, adresse.FirstAddress.RowNumber - 1, adresse.FirstAddress.ColumnNumber - 1,
                adresse.LastAddress.RowNumber - 1, adresse.LastAddress.ColumnNumber - 1);

        /// <summary>An A1 reference ("B3", "$B$3:$M$3", "Sheet!A1"), or a name of this sheet's or the workbook's scope.</summary>
        internal CellRange Resolve(string reference)
        {
            string texte = reference.Trim().TrimStart('=');
            int excl = texte.LastIndexOf('!');
            if (excl > 0)
            {
                return Book.Worksheets[texte.Substring(0, excl).Trim('\'')].Resolve(texte.Substring(excl + 1));
            }
            if (A1.TryParse(texte, out int haut, out int gauche, out int bas, out int droite))
            {
                return haut == bas && gauche == droite ? GetCell(haut, gauche) : new CellRange(this, haut, gauche, bas, droite);
            }
            if (Xl.NamedRanges.TryGetValue(texte, out IXLNamedRange nom) || Book.Xl.NamedRanges.TryGetValue(texte, out nom))
            {
                IXLRange plage = nom.Ranges.First();
                return Book.Wrap(plage.Worksheet).RangeOf(plage.RangeAddress);
            }
            throw new ArgumentException("Invalid reference or unknown name: " + reference);
        }

        /// <summary>From A1 to the last row and column that hold a value.</summary>
        public CellRange GetDataRange()
        {
            IXLRange utilisee = Xl.RangeUsed();
            return utilisee == null ? GetCell(0, 0)
                : new CellRange(this, 0, 0, utilisee.RangeAddress.LastAddress.RowNumber - 1, utilisee.RangeAddress.LastAddress.ColumnNumber - 1);
        }

        /// <summary>From the first to the last cell that hold a value.</summary>
        public CellRange GetUsedRange()
        {
            IXLRange utilisee = Xl.RangeUsed();
            return utilisee == null ? GetCell(0, 0) : RangeOf(utilisee.RangeAddress);
        }

        public IEnumerable<Cell> Search(string text, SearchOptions options) => GetUsedRange().Search(text, options);

        /// <summary>The cells that hold a value, a formula or a format, row by row.</summary>
        public IEnumerable<Cell> GetExistingCells() =>
            Xl.CellsUsed(XLCellsUsedOptions.All).Select(c => GetCell(c.Address.RowNumber - 1, c.Address.ColumnNumber - 1)).ToList();

        /// <summary>Freezes the rows from the top down to rowOffset included.</summary>
        public void FreezeRows(int rowOffset)
        {
            Xl.SheetView.FreezeRows(rowOffset + 1);
            Book.OnChanged();
        }

        public void ScrollToRow(int rowIndex)
        {
            ScrollRequest = rowIndex;
            Book.OnChanged();
        }

        public void Protect(string password, WorksheetProtectionPermissions permissions)
        {
            var autorises = XLSheetProtectionElements.None;
            foreach (WorksheetProtectionPermissions p in Enum.GetValues(typeof(WorksheetProtectionPermissions)))
            {
                if (p != 0 && permissions.HasFlag(p))
                {
                    autorises |= (XLSheetProtectionElements)Enum.Parse(typeof(XLSheetProtectionElements), p.ToString());
                }
            }
            Xl.Protect(password).AllowedElements = autorises;
            Book.OnChanged();
        }

        public bool Unprotect(string password)
        {
            try
            {
                Xl.Unprotect(password);
            }
            catch (ArgumentException)
            {
                return false;
            }
            Book.OnChanged();
            return true;
        }

        /// <summary>An empty table with one text column per column of the range, named after the header row when there is one.</summary>
        public DataTable CreateDataTable(CellRange range, bool rangeHasHeaders)
        {
            var table = new DataTable(Name);
            for (int j = 0; j < range.ColumnCount; j++)
            {
                string nom = rangeHasHeaders ? range[0, j].DisplayText : string.Empty;
                if (nom.Length == 0) nom = "Column" + (j + 1);
                string unique = nom;
                for (int n = 1; table.Columns.Contains(unique); n++) unique = nom + n;
                table.Columns.Add(unique, typeof(string));
            }
            return table;
        }

        public DataTableExporter CreateDataTableExporter(CellRange range, DataTable dataTable, bool rangeHasHeaders) =>
            new DataTableExporter(range, dataTable, rangeHasHeaders);
    }

    [Flags]
    public enum WorksheetProtectionPermissions
    {
        Default = 0,
        SelectLockedCells = 1,
        SelectUnlockedCells = 2,
        FormatCells = 4,
        FormatColumns = 8,
        FormatRows = 16,
        InsertColumns = 32,
        InsertRows = 64,
        DeleteColumns = 128,
        DeleteRows = 256,
        Sort = 512,
        AutoFilter = 1024
    }

    public class CellCollection
    {
        private readonly Worksheet _feuille;

        internal CellCollection(Worksheet feuille)
        {
            _feuille = feuille;
        }

        public Cell this[int rowIndex, int columnIndex] => _feuille.GetCell(rowIndex, columnIndex);

        public Cell this[string reference]
        {
            get
            {
                CellRange plage = _feuille.Resolve(reference);
                return plage[0, 0];
            }
        }
    }

    public class RangeProvider
    {
        private readonly Worksheet _feuille;

        internal RangeProvider(Worksheet feuille)
        {
            _feuille = feuille;
        }

        public CellRange this[string reference] => _feuille.Resolve(reference);

        public CellRange FromLTRB(int leftColumnIndex, int topRowIndex, int rightColumnIndex, int bottomRowIndex) =>
            new CellRange(_feuille, topRowIndex, leftColumnIndex, bottomRowIndex, rightColumnIndex);
    }

    public class Row : CellRange
    {
        internal Row(Worksheet feuille, int index) : base(feuille, index, 0, index, Worksheet.MaxColumns - 1)
        {
        }

        internal override IXLRangeBase Xl => Worksheet.Xl.Row(TopRowIndex + 1);

        public int Index => TopRowIndex;

        public bool Visible
        {
            get => !Worksheet.Xl.Row(TopRowIndex + 1).IsHidden;
            set
            {
                if (value) Worksheet.Xl.Row(TopRowIndex + 1).Unhide();
                else Worksheet.Xl.Row(TopRowIndex + 1).Hide();
                Changed();
            }
        }
    }

    public class RowCollection
    {
        private readonly Worksheet _feuille;

        internal RowCollection(Worksheet feuille)
        {
            _feuille = feuille;
        }

        public Row this[int index] => new Row(_feuille, index);

        public void Hide(int first, int last)
        {
            _feuille.Xl.Rows(first + 1, last + 1).Hide();
            _feuille.Book.OnChanged();
        }

        public void Unhide(int first, int last)
        {
            _feuille.Xl.Rows(first + 1, last + 1).Unhide();
            _feuille.Book.OnChanged();
        }

        public void Insert(int index, int count)
        {
            _feuille.Xl.Row(index + 1).InsertRowsAbove(count);
            _feuille.Book.OnChanged();
        }

        public void Remove(int index, int count)
        {
            _feuille.Xl.Rows(index + 1, index + count).Delete();
            _feuille.Book.OnChanged();
        }
    }

    public class Column : CellRange
    {
        internal Column(Worksheet feuille, int index) : base(feuille, 0, index, Worksheet.MaxRows - 1, index)
        {
        }

        internal override IXLRangeBase Xl => Worksheet.Xl.Column(LeftColumnIndex + 1);

        public int Index => LeftColumnIndex;

        public bool Visible
        {
            get => !Worksheet.Xl.Column(LeftColumnIndex + 1).IsHidden;
            set
            {
                if (value) Worksheet.Xl.Column(LeftColumnIndex + 1).Unhide();
                else Worksheet.Xl.Column(LeftColumnIndex + 1).Hide();
                Changed();
            }
        }
    }

    public class ColumnCollection
    {
        private readonly Worksheet _feuille;

        internal ColumnCollection(Worksheet feuille)
        {
            _feuille = feuille;
        }

        public Column this[int index] => new Column(_feuille, index);

        public Column this[string heading] => new Column(_feuille, A1.ColumnIndex(heading));

        /// <summary>Sizes the columns first..last to their contents.</summary>
        public void AutoFit(int first, int last)
        {
            _feuille.Xl.Columns(first + 1, last + 1).AdjustToContents();
            _feuille.Book.OnChanged();
        }
    }

    public enum SearchBy
    {
        Rows,
        Columns
    }

    public enum SearchIn
    {
        Values,
        Formulas
    }

    public class SearchOptions
    {
        public bool MatchCase { get; set; }
        public bool MatchEntireCellContents { get; set; }
        public SearchBy SearchBy { get; set; }
        public SearchIn SearchIn { get; set; }
    }

    /// <summary>A1 references: column letters, "B3", "$B$3:$M$3", "B:B", "3:3".</summary>
    internal static class A1
    {
        internal static string ColumnName(int index)
        {
            string nom = string.Empty;
            for (int n = index + 1; n > 0; n = (n - 1) / 26)
            {
                nom = (char)('A' + (n - 1) % 26) + nom;
            }
            return nom;
        }

        internal static int ColumnIndex(string lettres)
        {
            int n = 0;
            foreach (char c in lettres.ToUpperInvariant()) n = n * 26 + (c - 'A' + 1);
            return n - 1;
        }

        internal static string Reference(int haut, int gauche, int bas, int droite)
        {
            string debut = ColumnName(gauche) + (haut + 1);
            return haut == bas && gauche == droite ? debut : debut + ":" + ColumnName(droite) + (bas + 1);
        }

        internal static bool TryParse(string texte, out int haut, out int gauche, out int bas, out int droite)
        {
            haut = gauche = bas = droite = -1;
            string[] parties = texte.Replace("$", string.Empty).Split(':');
            if (parties.Length > 2 || !Point(parties[0], out int l1, out int c1) || !Point(parties[parties.Length - 1], out int l2, out int c2)) return false;
            if (parties.Length == 1 ? l1 < 0 || c1 < 0 : (l1 < 0) != (l2 < 0) || (c1 < 0) != (c2 < 0) || (l1 < 0 && c1 < 0)) return false;
            // "B:B" and "3:3" cover whole columns and rows.
            haut = l1 < 0 ? 0 : Math.Min(l1, l2);
            bas = l1 < 0 ? Worksheet.MaxRows - 1 : Math.Max(l1, l2);
            gauche = c1 < 0 ? 0 : Math.Min(c1, c2);
            droite = c1 < 0 ? Worksheet.MaxColumns - 1 : Math.Max(c1, c2);
            return true;
        }

        private static bool Point(string texte, out int ligne, out int colonne)
        {
            int i = 0;
            while (i < texte.Length && (char.ToUpperInvariant(texte[i]) >= 'A' && char.ToUpperInvariant(texte[i]) <= 'Z')) i++;
            colonne = i == 0 ? -1 : ColumnIndex(texte.Substring(0, i));
            ligne = -1;
            if (i == texte.Length) return i > 0 && i <= 3;
            if (!int.TryParse(texte.Substring(i), NumberStyles.None, CultureInfo.InvariantCulture, out int n) || n < 1) return false;
            ligne = n - 1;
            return i <= 3;
        }
    }
}
