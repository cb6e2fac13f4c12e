// Stand-in for DevExpress built on Windows Forms: export of a view's shown columns and rows to an .xlsx
// file through ClosedXML. Cells keep their numbers, dates and booleans; columns with an editor get its text.
using System;
using ClosedXML.Excel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        internal void ExporterXlsx(string filePath, XlsxExportOptionsEx options)
        {
            GridColumn[] colonnes = ColonnesVisibles;
            using (var classeur = new XLWorkbook())
            {
                IXLWorksheet feuille = classeur.Worksheets.Add("Sheet1");
                for (int c = 0; c < colonnes.Length; c++)
                {
                    feuille.Cell(1, c + 1).Value = colonnes[c].Caption;
                    feuille.Cell(1, c + 1).Style.Font.Bold = true;
                    feuille.Column(c + 1).Width = Math.Max(8, colonnes[c].Width / 7.0);
                }
                for (int r = 0; r < NombreLignes; r++)
                {
                    for (int c = 0; c < colonnes.Length; c++)
                    {
                        object valeur = GetRowCellValue(r, colonnes[c]);
                        IXLCell cellule = feuille.Cell(r + 2, c + 1);
                        if (colonnes[c].ColumnEdit == null && (valeur is DateTime || valeur is bool || (valeur is IConvertible && !(valeur is DBNull) && !(valeur is string) && !(valeur is char))))
                        {
                            cellule.Value = valeur;
                        }
                        else
                        {
                            cellule.SetValue(GetRowCellDisplayText(r, colonnes[c]));
                        }
                    }
                }
                classeur.SaveAs(filePath);
            }
        }
    }
}
