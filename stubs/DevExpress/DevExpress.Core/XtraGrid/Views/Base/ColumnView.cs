// Stand-in for DevExpress built on Windows Forms: a view made of columns over the rows of the data source.
// A row handle is the place of a row in the view's order.
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public abstract partial class ColumnView : BaseView
    {
        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            OptionsBehavior = new ColumnViewOptionsBehavior(Appliquer);
        }

        public GridColumnCollection Columns { get; }

        public ColumnViewOptionsBehavior OptionsBehavior { get; }

        public abstract int FocusedRowHandle { get; set; }

        protected abstract int NombreLignes { get; }

        /// <summary>The data source item shown at a row handle, or null.</summary>
        protected abstract object Ligne(int rowHandle);

        /// <summary>Shows the columns and options again.</summary>
        internal abstract void Appliquer();

        internal IList Source => GridControl?.DataSource == null ? null : ListBindingHelper.GetList(GridControl.DataSource) as IList;

        /// <summary>Shown columns in their order.</summary>
        internal GridColumn[] ColonnesVisibles => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToArray();

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object ligne = Ligne(rowHandle);
            return ligne == null ? null : TypeDescriptor.GetProperties(ligne).Find(column.FieldName, true)?.GetValue(ligne);
        }

        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            object valeur = GetRowCellValue(rowHandle, column);
            // Without a ColumnEdit the value only goes through Convert.ToString, whereas
            // DevExpress formats the text by the column's DisplayFormat.
            return column.ColumnEdit != null ? column.ColumnEdit.GetDisplayText(valeur)
                 : valeur == null || valeur is System.DBNull ? string.Empty : System.Convert.ToString(valeur);
        }

        public DataRow GetDataRow(int rowHandle) => (Ligne(rowHandle) as DataRowView)?.Row;

        public int GetDataSourceRowIndex(int rowHandle)
        {
            object ligne = Ligne(rowHandle);
            if (ligne == null)
            {
                return GridControl.InvalidRowHandle;
            }
            return ligne is DataRowView vue ? vue.Row.Table.Rows.IndexOf(vue.Row) : Source.IndexOf(ligne);
        }

        public int GetRowHandle(int dataSourceIndex)
        {
            for (int i = 0; i < NombreLignes; i++)
            {
                if (GetDataSourceRowIndex(i) == dataSourceIndex)
                {
                    return i;
                }
            }
            return GridControl.InvalidRowHandle;
        }

        /// <summary>Writes each column's place, width and visibility.</summary>
        public void SaveLayoutToXml(string xmlFile)
        {
            // Only each column's Name, FieldName, VisibleIndex and Width are written, in this
            // stub's own XML shape, while DevExpress also saves sorting, grouping, filtering and
            // view options in its layout format.
            new XElement("Layout", Columns.Select(c => new XElement("Column",
                new XAttribute("Name", c.Name ?? string.Empty), new XAttribute("FieldName", c.FieldName ?? string.Empty),
                new XAttribute("VisibleIndex", c.VisibleIndex), new XAttribute("Width", c.Width)))).Save(xmlFile);
        }

        /// <summary>Gives back to the columns found by name (else by field) their saved place, width and visibility.</summary>
        public void RestoreLayoutFromXml(string xmlFile)
        {
            foreach (XElement element in XElement.Load(xmlFile).Elements("Column"))
            {
                string nom = (string)element.Attribute("Name");
                GridColumn colonne = Columns.FirstOrDefault(c => !string.IsNullOrEmpty(nom) && c.Name == nom)
                                     ?? Columns.FirstOrDefault(c => c.FieldName == (string)element.Attribute("FieldName"));
                colonne?.Relire((int)element.Attribute("Width"), (int)element.Attribute("VisibleIndex"));
            }
            Appliquer();
        }

        /// <summary>Gives columns to a view that has none, one per field of the data source.</summary>
        protected void PeuplerColonnes()
        {
            if (Columns.Count > 0 || GridControl?.DataSource == null)
            {
                return;
            }
            int place = 0;
            foreach (PropertyDescriptor propriete in ListBindingHelper.GetListItemProperties(GridControl.DataSource))
            {
                Columns.Add(new GridColumn { Name = "col" + propriete.Name, FieldName = propriete.Name, Caption = propriete.DisplayName, VisibleIndex = place++ });
            }
        }

        /// <summary>Runs a navigator button on the focused row.</summary>
        internal virtual void Naviguer(string action)
        {
            int courante = FocusedRowHandle;
            switch (action)
            {
                case "First": FocusedRowHandle = 0; break;
                // A page here is a fixed 10 rows, while DevExpress moves by the rows that fit in
                // the view; from handle 3, PrevPage gives Max(0, -7) = 0.
                case "PrevPage": FocusedRowHandle = System.Math.Max(0, courante - 10); break;
                case "Prev": FocusedRowHandle = System.Math.Max(0, courante - 1); break;
                case "Next": FocusedRowHandle = System.Math.Min(NombreLignes - 1, courante + 1); break;
                case "NextPage": FocusedRowHandle = System.Math.Min(NombreLignes - 1, courante + 10); break;
                case "Last": FocusedRowHandle = NombreLignes - 1; break;
                case "Append":
                    if (Source is IBindingList liste && liste.AllowNew)
                    {
                        (liste.AddNew() as IEditableObject)?.EndEdit();
                        FocusedRowHandle = NombreLignes - 1;
                    }
                    break;
                case "Remove":
                    object ligne = Ligne(courante);
                    if (ligne is DataRowView vue)
                    {
                        vue.Delete();
                    }
                    else if (ligne != null)
                    {
                        Source.Remove(ligne);
                    }
                    break;
            }
        }
    }
}
