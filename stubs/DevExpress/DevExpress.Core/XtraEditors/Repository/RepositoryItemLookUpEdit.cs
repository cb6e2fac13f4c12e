// Stand-in for DevExpress built on Windows Forms: settings of the lookup editors (data source, value and display members).
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItemLookUpEditBase : RepositoryItem
    {
        public event CancelEventHandler QueryPopUp;
        public event ClosedEventHandler Closed;

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        /// <summary>The data source as a list; an enumerable that is not a list (a dictionary...) gives the list of its items.</summary>
        internal object SourceListe => _dataSource is IList || _dataSource is IListSource || !(_dataSource is IEnumerable elements) ? _dataSource : new System.Collections.Generic.List<object>(System.Linq.Enumerable.Cast<object>(elements));

        internal void OnQueryPopUp(object editor, CancelEventArgs e) => QueryPopUp?.Invoke(editor, e);

        internal void OnClosed(object editor, ClosedEventArgs e) => Closed?.Invoke(editor, e);

        private object _dataSource;
        private string _valueMember;
        private string _displayMember;

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; OnChanged(); }
        }

        public string ValueMember
        {
            get => _valueMember;
            set { _valueMember = value; OnChanged(); }
        }

        public string DisplayMember
        {
            get => _displayMember;
            set { _displayMember = value; OnChanged(); }
        }

        /// <summary>The data source's item whose value member holds the given value, else null.</summary>
        internal object Element(object value)
        {
            if (ListBindingHelper.GetList(SourceListe) is IList liste)
            {
                PropertyDescriptor valeur = ListBindingHelper.GetListItemProperties(liste).Find(ValueMember, true);
                foreach (object element in liste)
                {
                    if (valeur != null && Equals(valeur.GetValue(element), value)) return element;
                }
            }
            return null;
        }

        internal override string GetDisplayText(object value)
        {
            object element = value == null ? null : Element(value);
            PropertyDescriptor affichage = element == null ? null : TypeDescriptor.GetProperties(element).Find(DisplayMember, true);
            return base.GetDisplayText(affichage != null ? affichage.GetValue(element) : value);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "LookUpEdit";

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override string EditorTypeName => "GridLookUpEdit";

        /// <summary>The view of the drop-down list; the stand-in's list shows the display member.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get; set; }
        public System.Drawing.Size PopupFormSize { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public object GetRowByKeyValue(object keyValue) => Element(keyValue);
    }
}
