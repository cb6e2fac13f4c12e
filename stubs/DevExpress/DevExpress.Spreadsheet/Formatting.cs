// Stand-in for DevExpress's spreadsheet cell formatting (fill, font, alignment, borders, protection) and the reading,
// writing and display of cell values, built on ClosedXML and ExcelNumberFormat.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using ClosedXML.Excel;

namespace DevExpress.Spreadsheet
{
    public enum SpreadsheetFontStyle
    {
        Regular,
        Bold,
        Italic,
        BoldItalic
    }

    public enum SpreadsheetHorizontalAlignment
    {
        General,
        Left,
        Center,
        Right,
        Fill,
        Justify,
        CenterContinuous,
        Distributed
    }

    public enum SpreadsheetVerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Justify,
        Distributed
    }

    /// <summary>
    /// DevExpress's PatternType also has gray, striped and grid patterns, which this stub lacks.
    /// </summary>
    public enum PatternType
    {
        None,
        Solid
    }

    /// <summary>
    /// DevExpress's BorderLineStyle also has the dash-dot, medium dashed and slanted styles, which
    /// this stub lacks.
    /// </summary>
    public enum BorderLineStyle
    {
        None,
        Thin,
        Medium,
        Dashed,
        Dotted,
        Thick,
        Double,
        Hair
    }

    public class Fill
    {
        private readonly CellRange _plage;

        internal Fill(CellRange plage)
        {
            _plage = plage;
        }

        public Color BackgroundColor
        {
            get => _plage.FillColor;
            set => _plage.FillColor = value;
        }

        public PatternType PatternType
        {
            get => _plage.FirstStyle.Fill.PatternType == XLFillPatternValues.None ? PatternType.None : PatternType.Solid;
            set => _plage.SetStyle(s => s.Fill.PatternType = value == PatternType.None ? XLFillPatternValues.None : XLFillPatternValues.Solid);
        }
    }

    /// <summary>
    /// This stub has only color, bold and italic; DevExpress's SpreadsheetFont also sets name,
    /// size, underline and strikethrough.
    /// </summary>
    public class SpreadsheetFont
    {
        private readonly CellRange _plage;

        internal SpreadsheetFont(CellRange plage)
        {
            _plage = plage;
        }

        public Color Color
        {
            get => XlValues.ToColor(_plage.FirstStyle.Font.FontColor);
            set => _plage.SetStyle(s => s.Font.FontColor = XLColor.FromColor(value));
        }

        public bool Bold
        {
            get => _plage.FirstStyle.Font.Bold;
            set => _plage.SetStyle(s => s.Font.Bold = value);
        }

        public bool Italic
        {
            get => _plage.FirstStyle.Font.Italic;
            set => _plage.SetStyle(s => s.Font.Italic = value);
        }

        public SpreadsheetFontStyle FontStyle
        {
            get => (SpreadsheetFontStyle)((Bold ? 1 : 0) + (Italic ? 2 : 0));
            set => _plage.SetStyle(s =>
            {
                s.Font.Bold = value == SpreadsheetFontStyle.Bold || value == SpreadsheetFontStyle.BoldItalic;
                s.Font.Italic = value == SpreadsheetFontStyle.Italic || value == SpreadsheetFontStyle.BoldItalic;
            });
        }
    }

    /// <summary>
    /// This stub has only the two alignments; DevExpress's Alignment also has WrapText, Indent,
    /// RotationAngle and ShrinkToFit.
    /// </summary>
    public class Alignment
    {
        private readonly CellRange _plage;

        internal Alignment(CellRange plage)
        {
            _plage = plage;
        }

        public SpreadsheetHorizontalAlignment Horizontal
        {
            get => XlValues.Map<SpreadsheetHorizontalAlignment>(_plage.FirstStyle.Alignment.Horizontal);
            set => _plage.SetStyle(s => s.Alignment.Horizontal = XlValues.Map<XLAlignmentHorizontalValues>(value));
        }

        public SpreadsheetVerticalAlignment Vertical
        {
            get => XlValues.Map<SpreadsheetVerticalAlignment>(_plage.FirstStyle.Alignment.Vertical);
            set => _plage.SetStyle(s => s.Alignment.Vertical = XlValues.Map<XLAlignmentVerticalValues>(value));
        }
    }

    /// <summary>
    /// This stub can only set every border at once; DevExpress's Borders also has SetOutsideBorders
    /// and one property per side, such as LeftBorder.
    /// </summary>
    public class Borders
    {
        private readonly CellRange _plage;

        internal Borders(CellRange plage)
        {
            _plage = plage;
        }

        /// <summary>Same line on the outline of the range and between its cells.</summary>
        public void SetAllBorders(Color color, BorderLineStyle style) => _plage.SetStyle(s =>
        {
            XLBorderStyleValues trait = XlValues.Map<XLBorderStyleValues>(style);
            XLColor couleur = XLColor.FromColor(color);
            s.Border.OutsideBorder = s.Border.InsideBorder = trait;
            s.Border.OutsideBorderColor = s.Border.InsideBorderColor = couleur;
        });
    }

    /// <summary>
    /// This stub has only Locked; DevExpress's Protection also has Hidden.
    /// </summary>
    public class Protection
    {
        private readonly CellRange _plage;

        internal Protection(CellRange plage)
        {
            _plage = plage;
        }

        /// <summary>A locked cell can't be edited while its worksheet is protected.</summary>
        public bool Locked
        {
            get => _plage.FirstStyle.Protection.Locked;
            set => _plage.SetStyle(s => s.Protection.Locked = value);
        }
    }

    /// <summary>Values between ClosedXML cells and CellValue, and the text a cell shows.</summary>
    internal static class XlValues
    {
        private static readonly Dictionary<string, ExcelNumberFormat.NumberFormat> Formats = new Dictionary<string, ExcelNumberFormat.NumberFormat>();

        // Codes of the built-in number formats a file may refer to by id only; 14 and 22 follow the culture.
        private static readonly Dictionary<int, string> Predefinis = new Dictionary<int, string>
        {
            { 1, "0" }, { 2, "0.00" }, { 3, "#,##0" }, { 4, "#,##0.00" }, { 9, "0%" }, { 10, "0.00%" }, { 11, "0.00E+00" },
            { 15, "d-mmm-yy" }, { 16, "d-mmm" }, { 17, "mmm-yy" }, { 18, "h:mm AM/PM" }, { 19, "h:mm:ss AM/PM" },
            { 20, "h:mm" }, { 21, "h:mm:ss" }, { 45, "mm:ss" }, { 46, "[h]:mm:ss" }, { 47, "mm:ss.0" }, { 49, "@" }
        };

        internal static T Map<T>(Enum valeur) => (T)Enum.Parse(typeof(T), valeur.ToString());

        internal static Color ToColor(XLColor couleur)
        {
            try
            {
                return couleur.ColorType == XLColorType.Color ? couleur.Color : Color.Empty;
            }
            catch (Exception)
            {
                return Color.Empty;
            }
        }

        private static ExcelNumberFormat.NumberFormat Format(string code)
        {
            if (!Formats.TryGetValue(code, out ExcelNumberFormat.NumberFormat format))
            {
                Formats[code] = format = new ExcelNumberFormat.NumberFormat(code);
            }
            return format;
        }

        private static bool IsDate(IXLCell cellule)
        {
            IXLNumberFormat format = cellule.Style.NumberFormat;
            if (!string.IsNullOrEmpty(format.Format)) return Format(format.Format).IsDateTimeFormat;
            int id = format.NumberFormatId;
            return (id >= 14 && id <= 22) || (id >= 45 && id <= 47);
        }

        internal static CellValue Read(IXLCell cellule)
        {
            object valeur;
            // Every formula error here reads as #VALUE!, whatever its kind. DevExpress gives the
            // matching error, such as #DIV/0! or #NAME?.
            try
            {
                valeur = cellule.Value;
            }
            catch (Exception)
            {
                // ClosedXML raises on a formula whose result is an error (division by zero, unknown name...).
                return CellValue.Error("#VALUE!");
            }
            switch (valeur)
            {
                case string s:
                    return s.Length == 0 && !cellule.HasFormula ? CellValue.Empty : s;
                case bool b:
                    return b;
                case DateTime d:
                    return d;
                case TimeSpan t:
                    return t.TotalDays;
                case null:
                    return CellValue.Empty;
                default:
                    double n = Convert.ToDouble(valeur, CultureInfo.InvariantCulture);
                    if (double.IsNaN(n) || double.IsInfinity(n)) return CellValue.Error("#NUM!");
                    return IsDate(cellule) && n > -657435 && n < 2958466 ? (CellValue)DateTime.FromOADate(n) : n;
            }
        }

        internal static void Write(IXLCell cellule, CellValue valeur)
        {
            switch (valeur.Type)
            {
                case CellValueType.None:
                    cellule.Clear(XLClearOptions.Contents);
                    break;
                case CellValueType.Numeric:
                    cellule.SetValue(valeur.NumericValue);
                    break;
                case CellValueType.DateTime:
                    cellule.SetValue(valeur.DateTimeValue);
                    break;
                case CellValueType.Boolean:
                    cellule.SetValue(valeur.BooleanValue);
                    break;
                default:
                    cellule.SetValue((string)valeur.Raw);
                    break;
            }
        }

        /// <summary>What a user would type: a formula after '=', a number, a percentage, a date, TRUE/FALSE, else text.</summary>
        internal static void FromText(IXLCell cellule, string texte)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            const NumberStyles nombre = NumberStyles.Float | NumberStyles.AllowThousands;
            if (string.IsNullOrEmpty(texte)) Write(cellule, CellValue.Empty);
            else if (texte.Length > 1 && texte[0] == '=') cellule.FormulaA1 = texte.Substring(1);
            else if (double.TryParse(texte, nombre, culture, out double n)) Write(cellule, n);
            else if (texte.EndsWith("%") && double.TryParse(texte.TrimEnd('%').Trim(), nombre, culture, out n)) Write(cellule, n / 100);
            else if (DateTime.TryParse(texte, culture, DateTimeStyles.None, out DateTime d)) Write(cellule, d);
            else if (bool.TryParse(texte, out bool b)) Write(cellule, b);
            else Write(cellule, texte);
        }

        internal static string Display(IXLCell cellule, CellValue valeur)
        {
            if (!valeur.IsNumeric) return valeur.ToString();
            CultureInfo culture = CultureInfo.CurrentCulture;
            IXLNumberFormat format = cellule.Style.NumberFormat;
            string code = format.Format;
            if (string.IsNullOrEmpty(code))
            {
                if (format.NumberFormatId == 14) return valeur.DateTimeValue.ToString("d", culture);
                if (format.NumberFormatId == 22) return valeur.DateTimeValue.ToString("g", culture);
                Predefinis.TryGetValue(format.NumberFormatId, out code);
            }
            if (string.IsNullOrEmpty(code) || code.Equals("General", StringComparison.OrdinalIgnoreCase) || !Format(code).IsValid)
            {
                return valeur.IsDateTime ? valeur.DateTimeValue.ToString(valeur.DateTimeValue.TimeOfDay.Ticks == 0 ? "d" : "g", culture)
                    : valeur.NumericValue.ToString("G10", culture);
            }
            return Format(code).Format(valeur.IsDateTime ? (object)valeur.DateTimeValue : valeur.NumericValue, culture);
        }
    }
}
