// Stand-in for DevExpress's spreadsheet ranges and cells (values, formulas, display text, formatting) built on ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    /// <summary>A rectangle of cells; indexes are zero-based as in the worksheet.</summary>
    public class CellRange : IEnumerable<Cell>
    {
        internal CellRange(Worksheet feuille, int haut, int gauche, int bas, int droite)
        {
            Worksheet = feuille;
            TopRowIndex = haut;
            LeftColumnIndex = gauche;
            BottomRowIndex = bas;
            RightColumnIndex = droite;
        }

        public Worksheet Worksheet { get; }
        public int TopRowIndex { get; }
        public int LeftColumnIndex { get; }
        public int BottomRowIndex { get; }
        public int RightColumnIndex { get; }
        public int RowIndex => TopRowIndex;
        public int ColumnIndex => LeftColumnIndex;
        public int RowCount => BottomRowIndex - TopRowIndex + 1;
        public int ColumnCount => RightColumnIndex - LeftColumnIndex + 1;

        internal virtual IXLRangeBase Xl => Worksheet.Xl.Range(TopRowIndex + 1, LeftColumnIndex + 1, BottomRowIndex + 1, RightColumnIndex + 1);

        internal void Changed() => Worksheet.Book.OnChanged();

        /// <summary>Cell at a position relative to the top left corner of the range.</summary>
        public Cell this[int rowOffset, int columnOffset] => Worksheet.GetCell(TopRowIndex + rowOffset, LeftColumnIndex + columnOffset);

        /// <summary>Cell at a position counted row by row from the top left corner.</summary>
        public Cell this[int position] => this[position / ColumnCount, position % ColumnCount];

        public virtual CellValue Value
        {
            get => this[0, 0].Value;
            set
            {
                foreach (Cell cellule in this) XlValues.Write(cellule.XlCell, value);
                Changed();
            }
        }

        public void SetValue(object value) => Value = CellValue.FromObject(value);

        public virtual void SetValueFromText(string text)
        {
            foreach (Cell cellule in this) XlValues.FromText(cellule.XlCell, text);
            Changed();
        }

        public string DisplayText => this[0, 0].DisplayText;

        public bool HasFormula => this[0, 0].XlCell.HasFormula;

        /// <summary>The formula with its leading '='. Set on several cells, relative references move with each cell.</summary>
        public string Formula
        {
            get => HasFormula ? "=" + this[0, 0].XlCell.FormulaA1 : string.Empty;
            set
            {
                string texte = (value ?? string.Empty).Trim().TrimStart('=');
                IXLCell premiere = this[0, 0].XlCell;
                if (texte.Length == 0)
                {
                    foreach (Cell cellule in this.Where(c => c.XlCell.HasFormula)) cellule.XlCell.Clear(XLClearOptions.Contents);
                }
                else
                {
                    premiere.FormulaA1 = texte;
                    string relative = premiere.FormulaR1C1;
                    foreach (Cell cellule in this.Skip(1)) cellule.XlCell.FormulaR1C1 = relative;
                }
                Changed();
            }
        }

        public string NumberFormat
        {
            get => this[0, 0].XlCell.Style.NumberFormat.Format;
            set { Xl.Style.NumberFormat.Format = value; Changed(); }
        }

        /// <summary>Background of the cells; Color.Empty when they have no fill.</summary>
        public Color FillColor
        {
            get
            {
                IXLFill fond = this[0, 0].XlCell.Style.Fill;
                return fond.PatternType == XLFillPatternValues.None ? Color.Empty : XlValues.ToColor(fond.BackgroundColor);
            }
            set
            {
                if (value.IsEmpty) Xl.Style.Fill.PatternType = XLFillPatternValues.None;
                else Xl.Style.Fill.BackgroundColor = XLColor.FromColor(value);
                Changed();
            }
        }

        public Fill Fill => new Fill(this);
        public SpreadsheetFont Font => new SpreadsheetFont(this);
        public Alignment Alignment => new Alignment(this);
        public Borders Borders => new Borders(this);
        public Protection Protection => new Protection(this);

        internal void SetStyle(Action<IXLStyle> action)
        {
            action(Xl.Style);
            Changed();
        }

        internal IXLStyle FirstStyle => this[0, 0].XlCell.Style;

        public CellRange Offset(int rowOffset, int columnOffset) =>
            new CellRange(Worksheet, TopRowIndex + rowOffset, LeftColumnIndex + columnOffset, BottomRowIndex + rowOffset, RightColumnIndex + columnOffset);

        public string GetReferenceA1() => A1.Reference(TopRowIndex, LeftColumnIndex, BottomRowIndex, RightColumnIndex);

        /// <summary>Cells holding a value that matches, in the order of the options (row by row or column by column).</summary>
        public IEnumerable<Cell> Search(string text, SearchOptions options)
        {
            StringComparison comparaison = options.MatchCase ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            var trouvees = new List<Cell>();
            foreach (IXLCell xl in Xl.CellsUsed())
            {
                Cell cellule = Worksheet.GetCell(xl.Address.RowNumber - 1, xl.Address.ColumnNumber - 1);
                string contenu = options.SearchIn == SearchIn.Formulas && xl.HasFormula ? cellule.Formula : cellule.DisplayText;
                if (options.MatchEntireCellContents ? string.Equals(contenu, text, comparaison) : contenu.IndexOf(text, comparaison) >= 0)
                {
                    trouvees.Add(cellule);
                }
            }
            return options.SearchBy == SearchBy.Columns
                ? trouvees.OrderBy(c => c.ColumnIndex).ThenBy(c => c.RowIndex).ToList()
                : trouvees.OrderBy(c => c.RowIndex).ThenBy(c => c.ColumnIndex).ToList();
        }

        /// <summary>The cells row by row; a whole row or column stops at the last cell holding data.</summary>
        public IEnumerator<Cell> GetEnumerator()
        {
            int bas = BottomRowIndex, droite = RightColumnIndex;
            if (RowCount == Worksheet.MaxRows || ColumnCount == Worksheet.MaxColumns)
            {
                CellRange donnees = Worksheet.GetDataRange();
                bas = Math.Min(bas, donnees.BottomRowIndex);
                droite = Math.Min(droite, donnees.RightColumnIndex);
            }
            for (int i = TopRowIndex; i <= bas; i++)
            {
                for (int j = LeftColumnIndex; j <= droite; j++)
                {
                    yield return Worksheet.GetCell(i, j);
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Cell : CellRange
    {
        internal Cell(Worksheet feuille, int ligne, int colonne) : base(feuille, ligne, colonne, ligne, colonne)
        {
        }

        internal IXLCell XlCell => Worksheet.Xl.Cell(TopRowIndex + 1, LeftColumnIndex + 1);

        internal override IXLRangeBase Xl => XlCell.AsRange();

        /// <summary>Free data attached to the cell by the application.</summary>
        public object Tag { get; set; }

        public override CellValue Value
        {
            get => XlValues.Read(XlCell);
            set { XlValues.Write(XlCell, value); Changed(); }
        }

        public new string DisplayText => XlValues.Display(XlCell, Value);
    }

    public enum CellValueType
    {
        None,
        Boolean,
        Error,
        Numeric,
        DateTime,
        Text
    }

    /// <summary>A cell's value: empty, a number (a date is a number shown as a date), text, a boolean or an error.</summary>
    public sealed class CellValue : IEquatable<CellValue>
    {
        public static readonly CellValue Empty = new CellValue(CellValueType.None, null);
        private readonly object _valeur;

        private CellValue(CellValueType type, object valeur)
        {
            Type = type;
            _valeur = valeur;
        }

        /// <summary>
        /// An error here holds only its text, which ToString returns. DevExpress keeps an
        /// ErrorValue and offers static errors such as CellValue.ErrorDivisionByZero, and this stub
        /// has neither.
        /// </summary>
        internal static CellValue Error(string texte) => new CellValue(CellValueType.Error, texte);

        public CellValueType Type { get; }
        public bool IsEmpty => Type == CellValueType.None;
        public bool IsText => Type == CellValueType.Text;
        public bool IsBoolean => Type == CellValueType.Boolean;
        public bool IsError => Type == CellValueType.Error;
        public bool IsDateTime => Type == CellValueType.DateTime;
        public bool IsNumeric => Type == CellValueType.Numeric || Type == CellValueType.DateTime;

        public string TextValue => IsText ? (string)_valeur : null;
        public bool BooleanValue => IsBoolean && (bool)_valeur;

        public double NumericValue =>
            Type == CellValueType.Numeric ? (double)_valeur : Type == CellValueType.DateTime ? ((DateTime)_valeur).ToOADate() : 0d;

        public DateTime DateTimeValue
        {
            get
            {
                if (IsDateTime) return (DateTime)_valeur;
                double n = NumericValue;
                return Type == CellValueType.Numeric && n > -657435 && n < 2958466 ? DateTime.FromOADate(n) : default(DateTime);
            }
        }

        /// <summary>The value as a .NET object (null when empty).</summary>
        internal object Raw => _valeur;

        public static CellValue FromObject(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return Empty;
                case CellValue v:
                    return v;
                case string s:
                    return s;
                case bool b:
                    return b;
                case DateTime d:
                    return d;
                case TimeSpan t:
                    return t.TotalDays;
                case IConvertible c when !(value is char):
                    return Convert.ToDouble(c);
                default:
                    return value.ToString();
            }
        }

        public static implicit operator CellValue(string value) => value == null ? Empty : new CellValue(CellValueType.Text, value);
        public static implicit operator CellValue(double value) => new CellValue(CellValueType.Numeric, value);
        public static implicit operator CellValue(DateTime value) => new CellValue(CellValueType.DateTime, value);
        public static implicit operator CellValue(bool value) => new CellValue(CellValueType.Boolean, value);

        public bool Equals(CellValue other) => !(other is null) && Type == other.Type && Equals(_valeur, other._valeur);
        public override bool Equals(object obj) => Equals(obj as CellValue);
        public override int GetHashCode() => (int)Type ^ (_valeur?.GetHashCode() ?? 0);
        public static bool operator ==(CellValue a, CellValue b) => a is null ? b is null : a.Equals(b);
        public static bool operator !=(CellValue a, CellValue b) => !(a == b);

        public override string ToString()
        {
            switch (Type)
            {
                case CellValueType.None: return string.Empty;
                case CellValueType.Boolean: return BooleanValue ? "TRUE" : "FALSE";
                case CellValueType.Numeric: return NumericValue.ToString();
                default: return _valeur.ToString();
            }
        }
    }
}
