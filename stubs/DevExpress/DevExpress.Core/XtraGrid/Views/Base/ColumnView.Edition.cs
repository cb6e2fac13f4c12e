// Stand-in for DevExpress built on Windows Forms: what a view of columns offers while its rows are edited:
// the edit events, writing a cell, the focused row, and the filter applied to its rows.
using System;
using System.ComponentModel;
using System.Data;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView
    {
        private CriteriaOperator _filtre;

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ColumnFilterChanged;
        public event FilterControlEventHandler FilterEditorCreated;
        public event SelectionChangedEventHandler SelectionChanged;
        public event RowDeletingEventHandler RowDeleting;
        public event RowDeletedEventHandler RowDeleted;

        public int RowCount => NombreLignes;

        public object GetRow(int rowHandle) => Ligne(rowHandle);

        public object GetFocusedRow() => Ligne(FocusedRowHandle);

        public DataRow GetFocusedDataRow() => GetDataRow(FocusedRowHandle);

        public bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < NombreLignes;

        public object GetRowCellValue(int rowHandle, string fieldName) =>
            Columns[fieldName] != null ? GetRowCellValue(rowHandle, Columns[fieldName]) : GetRowCellValue(rowHandle, new GridColumn { FieldName = fieldName });

        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);

        public string GetRowCellDisplayText(int rowHandle, string fieldName) => GetRowCellDisplayText(rowHandle, Columns[fieldName]);

        /// <summary>Writes a cell of the row's data item (null is written as DBNull in a data row) and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object ligne = Ligne(rowHandle);
            if (ligne == null || column == null) return;
            PropertyDescriptor propriete = TypeDescriptor.GetProperties(ligne).Find(column.FieldName, true);
            if (propriete == null) return;
            propriete.SetValue(ligne, value == null && ligne is DataRowView ? DBNull.Value : value);
            RedessinerLigne(rowHandle);
            OnCellValueChanged(new CellValueChangedEventArgs(rowHandle, column, value));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value) =>
            SetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName }, value);

        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(FocusedRowHandle, fieldName, value);

        /// <summary>The filter applied to the rows shown (a criteria string, empty for none).</summary>
        public string ActiveFilterString
        {
            get => _filtre?.ToString() ?? string.Empty;
            set => ActiveFilterCriteria = CriteriaOperator.Parse(value);
        }

        public CriteriaOperator ActiveFilterCriteria
        {
            get => _filtre;
            set
            {
                _filtre = value;
                Appliquer();
                ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void ClearColumnsFilter() => ActiveFilterCriteria = null;

        /// <summary>The filter written with the columns' captions and the values' display texts.</summary>
        public string GetFilterDisplayText(CriteriaOperator criteria) =>
            criteria?.Ecrire(p => "[" + (Columns[p]?.Caption ?? p) + "]",
                             (p, v) => p != null && Columns[p]?.ColumnEdit != null && v != null ? "'" + Columns[p].ColumnEdit.GetDisplayText(v) + "'" : CriteriaOperator.Litteral(v)) ?? string.Empty;

        public string GetFilterDisplayText(string criteria) => GetFilterDisplayText(CriteriaOperator.Parse(criteria));

        /// <summary>Opens the filter editor on the view's columns; applying it sets the view's filter.</summary>
        public void ShowFilterEditor(GridColumn defaultColumn)
        {
            using (var editeur = new XtraEditors.Filtering.FilterBuilder(this, defaultColumn))
            {
                var args = new FilterControlEventArgs(editeur.FilterControl, editeur);
                FilterEditorCreated?.Invoke(this, args);
                if (args.ShowFilterEditor) editeur.ShowDialog(GridControl?.FindForm());
            }
        }

        /// <summary>The rows' filter written for DataView.RowFilter, empty for none.</summary>
        internal string FiltreLignes => _filtre?.FiltreLignes() ?? string.Empty;

        internal virtual void RedessinerLigne(int rowHandle) => Surface.Invalidate();

        protected void OnCellValueChanged(CellValueChangedEventArgs e) => CellValueChanged?.Invoke(this, e);
        protected void OnCellValueChanging(CellValueChangedEventArgs e) => CellValueChanging?.Invoke(this, e);
        protected void OnFocusedRowChanged(FocusedRowChangedEventArgs e) => FocusedRowChanged?.Invoke(this, e);
        protected void OnSelectionChanged(SelectionChangedEventArgs e) => SelectionChanged?.Invoke(this, e);
        protected void OnRowDeleted(RowDeletedEventArgs e) => RowDeleted?.Invoke(this, e);

        protected bool OnShowingEditor()
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            return !args.Cancel;
        }

        protected bool OnRowDeleting(RowDeletingEventArgs e)
        {
            RowDeleting?.Invoke(this, e);
            return !e.Cancel;
        }

        /// <summary>Raises ValidateRow on an edited row, then InvalidRowException when it is not valid; true when the
        /// row may be left (it is valid, or the handlers chose to ignore the error).</summary>
        protected bool ValiderLigne(int rowHandle, out bool annuler)
        {
            annuler = false;
            var args = new ValidateRowEventArgs(rowHandle, Ligne(rowHandle));
            ValidateRow?.Invoke(this, args);
            if (args.Valid) return true;
            var erreur = new InvalidRowExceptionEventArgs(rowHandle, args.Row, args.ErrorText);
            InvalidRowException?.Invoke(this, erreur);
            switch (erreur.ExceptionMode)
            {
                case ExceptionMode.Ignore:
                    annuler = true;
                    return true;
                case ExceptionMode.NoAction:
                case ExceptionMode.Continue:
                    return false;
                case ExceptionMode.ThrowException:
                    throw new InvalidOperationException(erreur.ErrorText);
                default:
                    System.Windows.Forms.MessageBox.Show(string.IsNullOrEmpty(erreur.ErrorText) ? "La ligne contient des valeurs non valides." : erreur.ErrorText,
                                                         erreur.WindowCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
            }
        }

        /// <summary>Raises InvalidValueException for a value that could not be written; false when it is shown.</summary>
        protected void ValeurInvalide(string texte, object valeur)
        {
            var args = new InvalidValueExceptionEventArgs(texte, valeur);
            InvalidValueException?.Invoke(this, args);
            if (args.ExceptionMode == ExceptionMode.DisplayError)
            {
                System.Windows.Forms.MessageBox.Show(args.ErrorText, args.WindowCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
