// Stand-in for DevExpress built on Windows Forms: editors choosing a value from their data source, showing
// its display member and holding its value member.
using System.Windows.Forms;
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
                    _valeur = Liste.SelectedIndex < 0 ? null : Liste.SelectedValue;
                }
            };
        }

        public override object EditValue
        {
            get => _valeur;
            set
            {
                _valeur = value;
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
            Liste.DataSource = _proprietes.DataSource;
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
            if (_valeur != null)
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
        }

        public RepositoryItemGridLookUpEdit Properties { get; }
    }
}
