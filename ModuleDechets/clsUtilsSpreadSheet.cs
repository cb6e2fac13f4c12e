/*
 * Static helpers that apply fixed visual styles (fill colour, font weight, number format, centring
 * and thin borders) to a DevExpress CellRange supplied by the caller. Each method changes the
 * given range in place and returns nothing, so when several helpers are applied to one range, the
 * last one wins for every property it sets. FormatLigneAttributs is the only helper that calls
 * another: it first resets the range through FormatCellulesDonneesOriginales and then overrides
 * its fill and borders. Red and orange fills mark alert and warning cells, light gray marks plain
 * data, and light blue marks titles.
 */
using DevExpress.Spreadsheet;
using System.Drawing;

namespace ModuleDechets
{
    public static class clsUtilsSpreadsheet
    {
        /// <summary>
        /// Format ligne attributs
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatLigneAttributs(CellRange va_I_Range)
        {
            // The reset runs first so that any earlier red or orange fill or bold font is cleared.
            // The light gray fill and black borders set next replace the white fill and light gray
            // borders from the reset, while the black regular font is kept.
            FormatCellulesDonneesOriginales(va_I_Range);
            va_I_Range.Fill.BackgroundColor = Color.LightGray;
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
        }

        /// <summary>
        /// Format titre
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatTitre(CellRange va_I_Range)
        {
            va_I_Range.Font.FontStyle = SpreadsheetFontStyle.Bold;
            va_I_Range.Fill.BackgroundColor = Color.LightBlue;
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
        }

        /// <summary>
        /// Format titre date
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatTitreDate(CellRange va_I_Range)
        {
            // The "mmm" format shows only the abbreviated month name, so the cell must hold a date
            // value rather than text for this header to display a month.
            va_I_Range.NumberFormat = "mmm";
            va_I_Range.Font.FontStyle = SpreadsheetFontStyle.Bold;
            va_I_Range.Fill.BackgroundColor = Color.LightBlue;
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
        }

        /// <summary>
        /// Format titre date mois et année
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatTitreDateMoisAnnee(CellRange va_I_Range)
        {
            // Only the number format and font colour change here. Any fill, bold font or borders
            // must come from another helper, and white text stays unreadable unless that fill is
            // darker than white.
            va_I_Range.NumberFormat = "mmm-yyyy";
            va_I_Range.Font.Color = Color.White;
        }

        /// <summary>
        /// Format titre annéé
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatTitreAnnee(CellRange va_I_Range)
        {
            // The "yyyy" format shows a date value as its four-digit year only. Unlike
            // FormatTitre, no fill colour is set, so the existing background stays.
            va_I_Range.NumberFormat = "yyyy";
            va_I_Range.Font.FontStyle = SpreadsheetFontStyle.Bold;
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
        }

        /// <summary>
        /// Format pourcentage
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatPourcent(CellRange va_I_Range)
        {
            // The "0.0%" format multiplies the stored value by 100 for display, so callers store
            // fractions: 0.125 shows as 12.5% and 1 shows as 100.0%.
            va_I_Range.NumberFormat = "0.0%";
            va_I_Range.Fill.BackgroundColor = Color.LightGray;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
        }

        /// <summary>
        /// Format pourcentage alerte
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatPourcentAlerte(CellRange va_I_Range)
        {
            // This uses the same percentage format as FormatPourcent but bold text on red.
            // Applying it after FormatPourcent replaces the gray fill with red.
            va_I_Range.NumberFormat = "0.0%";
            va_I_Range.Font.FontStyle = SpreadsheetFontStyle.Bold;
            va_I_Range.Fill.BackgroundColor = Color.Red;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
        }

        /// <summary>
        /// Format données grisée
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatDonneeGrise(CellRange va_I_Range)
        {
            // No font or number format is set, so a bold font left by an alert or warning style
            // stays visible.
            va_I_Range.Fill.BackgroundColor = Color.LightGray;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
        }

        /// <summary>
        /// Format donnée alerte
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatDonneeAlerte(CellRange va_I_Range)
        {
            // The alert and warning styles differ only in fill colour (red here, orange below), so
            // switching between them needs no reset.
            va_I_Range.Fill.BackgroundColor = Color.Red;
            va_I_Range.Font.FontStyle = SpreadsheetFontStyle.Bold;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
        }

        /// <summary>
        /// Format donnée warning
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatDonneeWarning(CellRange va_I_Range)
        {
            va_I_Range.Fill.BackgroundColor = Color.Orange;
            va_I_Range.Font.FontStyle = SpreadsheetFontStyle.Bold;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
        }

        /// <summary>
        /// Format donnée
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatDonnee(CellRange va_I_Range)
        {
            // This helper only centres the content and draws black borders. It leaves fill, font
            // and number format untouched, so it does not undo an earlier alert or warning colour.
            va_I_Range.Alignment.Vertical = SpreadsheetVerticalAlignment.Center;
            va_I_Range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
            va_I_Range.Borders.SetAllBorders(Color.Black, BorderLineStyle.Thin);
        }

        /// <summary>
        /// Format cellules données originales
        /// </summary>
        /// <param name="va_I_Range">range</param>
        public static void FormatCellulesDonneesOriginales(CellRange va_I_Range)
        {
            // This reset does not touch number format or alignment, so those survive any earlier
            // formatting. Its light gray borders are replaced by black ones in every caller that
            // sets borders afterwards.
            va_I_Range.Font.Color = Color.Black;
            va_I_Range.Font.FontStyle = SpreadsheetFontStyle.Regular;
            va_I_Range.Fill.BackgroundColor = Color.White;
            va_I_Range.Fill.PatternType = PatternType.None;
            va_I_Range.Borders.SetAllBorders(Color.LightGray, BorderLineStyle.Thin);
        }
    }
}
