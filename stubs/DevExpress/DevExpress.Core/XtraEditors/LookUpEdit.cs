// Stand-in for DevExpress built on Windows Forms: editors choosing a value from their data source, showing
// its display member and holding its value member; opening and closing the list raise QueryPopUp and Closed.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public abstract class LookUpEditBase : BaseEdit
    {
        protected readonly ComboBox Liste = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly RepositoryItemLookUpEditBase _proprietes;
        private object _valeur;
        private bool _chargement;

        protected LookUpEditBase(RepositoryItemLookUpEditBase proprietes)
        {
            _proprietes = proprietes;
            // Each editor has its own binding context, so two lookups on one table keep their own choice.
            BindingContext = new BindingContext();
            Controls.Add(Liste);
            Height = Liste.PreferredHeight;
            proprietes.Changed += (s, e) => Charger();
            Liste.SelectedIndexChanged += (s, e) =>
            {
                if (!_chargement)
                {
                    Changer(Liste.SelectedIndex < 0 ? null : Liste.SelectedValue);
                }
            };
            Liste.DropDown += (s, e) =>
            {
                // Handlers may set Cancel, but this stub still drops the list open, whereas in
                // DevExpress a cancelled QueryPopUp keeps the popup closed.
                var args = new CancelEventArgs();
                QueryPopUp?.Invoke(this, args);
                proprietes.OnQueryPopUp(this, args);
            };
            Liste.DropDownClosed += (s, e) =>
            {
                // This stub always reports PopupCloseMode.Normal, even when the list is closed
                // with Escape, where DevExpress reports Cancel.
                var args = new ClosedEventArgs(PopupCloseMode.Normal);
                Closed?.Invoke(this, args);
                proprietes.OnClosed(this, args);
            };
        }

        public event CancelEventHandler QueryPopUp;
        public event ClosedEventHandler Closed;

        private void Changer(object valeur)
        {
            bool change = !Equals(_valeur, valeur);
            _valeur = valeur;
            if (change)
            {
                OnEditValueChanged();
            }
        }

        public override object EditValue
        {
            get => _valeur;
            set
            {
                Changer(value);
                Selectionner();
            }
        }

        public override string Text
        {
            get => Liste.Text;
            set => base.Text = value;
        }

        private void Charger()
        {
            _chargement = true;
            Liste.DataSource = null;
            Liste.DisplayMember = _proprietes.DisplayMember;
            Liste.ValueMember = _proprietes.ValueMember;
            Liste.DataSource = _proprietes.SourceListe;
            _chargement = false;
            Selectionner();
        }

        private void Selectionner()
        {
            if (Liste.DataSource == null)
            {
                return;
            }
            _chargement = true;
            Liste.SelectedIndex = -1;
            if (_valeur != null && string.IsNullOrEmpty(Liste.ValueMember))
            {
                // Without a value member the list's items are the values themselves.
                Liste.SelectedIndex = Liste.Items.IndexOf(_valeur);
            }
            else if (_valeur != null && !(_valeur is DBNull))
            {
                Liste.SelectedValue = _valeur;
            }
            _chargement = false;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }

        private LookUpEdit(RepositoryItemLookUpEdit proprietes) : base(proprietes)
        {
            Properties = proprietes;
        }

        public RepositoryItemLookUpEdit Properties { get; }
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        public GridLookUpEdit() : this(new RepositoryItemGridLookUpEdit()) { }

        private GridLookUpEdit(RepositoryItemGridLookUpEdit proprietes) : base(proprietes)
        {
            Properties = proprietes;
            EditValueChanged += (s, e) => FocaliserVuePopup();
        }

        public RepositoryItemGridLookUpEdit Properties { get; }

        private DevExpress.XtraGrid.GridControl _grillePopup;

        /// <summary>The popup view shows the data source, its focused row being the chosen one, as when the list closes.</summary>
        private void FocaliserVuePopup()
        {
            DevExpress.XtraGrid.Views.Grid.GridView vue = Properties.PopupView;
            if (vue == null) return;
            if (_grillePopup == null)
            {
                _grillePopup = new DevExpress.XtraGrid.GridControl { Visible = false };
                Controls.Add(_grillePopup);
                _grillePopup.MainView = vue;
            }
            if (_grillePopup.DataSource != Properties.DataSource) _grillePopup.DataSource = Properties.DataSource;
            for (int i = 0; i < vue.RowCount; i++)
            {
                if (Equals(vue.GetRowCellValue(i, Properties.ValueMember), EditValue)) vue.FocusedRowHandle = i;
            }
        }
    }
}
