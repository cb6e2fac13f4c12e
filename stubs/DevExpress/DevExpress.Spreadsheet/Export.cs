// Stand-in for DevExpress's export of a spreadsheet range to a DataTable, built on the ClosedXML worksheet stand-in.
using System;
using System.Data;

namespace DevExpress.Spreadsheet.Export
{
    public enum DataTableExporterAction
    {
        Continue,
        SkipRow,
        Stop
    }

    public class CellValueConversionErrorEventArgs : EventArgs
    {
        internal CellValueConversionErrorEventArgs(Cell cell, DataColumn column)
        {
            Cell = cell;
            CellValue = cell.Value;
            DataColumn = column;
        }

        public Cell Cell { get; }
        public CellValue CellValue { get; }
        public DataColumn DataColumn { get; }
        /// <summary>Value put in the table when the action is Continue; null gives DBNull.</summary>
        public object DataTableValue { get; set; }
        public DataTableExporterAction Action { get; set; }
    }

    public delegate void CellValueConversionErrorEventHandler(object sender, CellValueConversionErrorEventArgs e);

    /// <summary>Adds one row to the table per row of the range (after the header row), column by column in order.</summary>
    public class DataTableExporter
    {
        private readonly CellRange _plage;
        private readonly DataTable _table;
        private readonly bool _entete;

        internal DataTableExporter(CellRange plage, DataTable table, bool entete)
        {
            _plage = plage;
            _table = table;
            _entete = entete;
        }

        /// <summary>Raised for a cell whose value does not fit its column's type.</summary>
        public event CellValueConversionErrorEventHandler CellValueConversionError;

        /// <summary>
        /// Unlike DevExpress's exporter, this stub has no Options and no per-column converters.
        /// Each cell goes through the fixed rules of TryConvert.
        /// </summary>
        public void Export()
        {
            int colonnes = Math.Min(_plage.ColumnCount, _table.Columns.Count);
            for (int i = _entete ? 1 : 0; i < _plage.RowCount; i++)
            {
                var valeurs = new object[_table.Columns.Count];
                DataTableExporterAction action = DataTableExporterAction.Continue;
                for (int j = 0; j < _table.Columns.Count; j++)
                {
                    valeurs[j] = DBNull.Value;
                    if (j >= colonnes) continue;
                    Cell cellule = _plage[i, j];
                    if (cellule.Value.IsEmpty) continue;
                    if (TryConvert(cellule, _table.Columns[j].DataType, out object valeur))
                    {
                        valeurs[j] = valeur;
                        continue;
                    }
                    var e = new CellValueConversionErrorEventArgs(cellule, _table.Columns[j]);
                    CellValueConversionError?.Invoke(this, e);
                    action = e.Action;
                    if (action != DataTableExporterAction.Continue) break;
                    valeurs[j] = e.DataTableValue ?? DBNull.Value;
                }
                if (action == DataTableExporterAction.Stop) return;
                if (action == DataTableExporterAction.Continue) _table.Rows.Add(valeurs);
            }
        }

        private static bool TryConvert(Cell cellule, Type type, out object valeur)
        {
            CellValue v = cellule.Value;
            valeur = null;
            if (type == typeof(string))
            {
                valeur = v.IsText ? v.TextValue : cellule.DisplayText;
            }
            else if (type == typeof(DateTime))
            {
                if (v.IsNumeric) valeur = v.DateTimeValue;
            }
            else if (type == typeof(bool))
            {
                if (v.IsBoolean) valeur = v.BooleanValue;
            }
            else if (type == typeof(object))
            {
                valeur = v.Raw;
            }
            else if (v.IsNumeric && !v.IsDateTime)
            {
                try
                {
                    valeur = Convert.ChangeType(v.NumericValue, type);
                }
                catch (Exception)
                {
                    valeur = null;
                }
            }
            return valeur != null;
        }
    }
}
