// Stand-in for DevExpress built on Windows Forms: a text box holding an edit value; derived editors
// convert the typed text to their value, reformat it on leaving and put back the last valid value
// when the text does not convert.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox Saisie = new TextBox { Dock = DockStyle.Fill };
        private object _valeur;
        private bool _affichage;

        public TextEdit()
        {
            Controls.Add(Saisie);
            Height = Saisie.PreferredHeight;
            Saisie.TextChanged += (s, e) =>
            {
                if (!_affichage && Convertir(Saisie.Text, out object valeur))
                {
                    Changer(valeur);
                }
                OnTextChanged(e);
            };
            Saisie.Validating += (s, e) => Afficher();
            Properties.Changed += (s, e) => Saisie.ReadOnly = Properties.ReadOnly;
        }

        public RepositoryItemTextEdit Properties { get; } = new RepositoryItemTextEdit();

        /// <summary>Focus reached by Tab or by code goes on to the text box, where typing lands.</summary>
        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);
            Saisie.Focus();
        }

        public bool ReadOnly
        {
            get => Properties.ReadOnly;
            set => Properties.ReadOnly = value;
        }

        public override string Text
        {
            get => Saisie.Text;
            set => Saisie.Text = value;
        }

        public override object EditValue
        {
            get => _valeur;
            set
            {
                Changer(value);
                Afficher();
            }
        }

        private void Changer(object valeur)
        {
            bool change = !Equals(_valeur, valeur);
            _valeur = valeur;
            if (change)
            {
                OnEditValueChanged();
            }
        }

        /// <summary>Converts the typed text to the edit value; false when the text is not valid.</summary>
        protected virtual bool Convertir(string texte, out object valeur)
        {
            valeur = texte;
            return true;
        }

        protected virtual string Formater(object valeur) => valeur?.ToString() ?? string.Empty;

        private void Afficher()
        {
            _affichage = true;
            Saisie.Text = Formater(_valeur);
            _affichage = false;
        }
    }
}
