// Stand-in for DevExpress built on Windows Forms: a numeric editor whose value is a decimal (null when empty),
// shown with its display format and kept between 0 and its MaxValue when one is set.
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        public SpinEdit()
        {
            Properties.Changed += (s, e) =>
            {
                Saisie.ReadOnly = Properties.ReadOnly;
                Saisie.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            };
        }

        public RepositoryItemSpinEdit Properties { get; } = new RepositoryItemSpinEdit();

        public decimal Value
        {
            get => EditValue == null ? 0 : System.Convert.ToDecimal(EditValue);
            set => EditValue = Borner(value);
        }

        protected override bool Convertir(string texte, out object valeur)
        {
            valeur = null;
            if (texte.Trim().Length == 0)
            {
                return true;
            }
            bool ok = decimal.TryParse(texte, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal nombre);
            valeur = Borner(nombre);
            return ok;
        }

        protected override string Formater(object valeur)
        {
            if (valeur == null)
            {
                return string.Empty;
            }
            string format = Properties.DisplayFormat.FormatString.Length > 0 ? Properties.DisplayFormat.FormatString : Properties.Mask.EditMask;
            return System.Convert.ToDecimal(valeur).ToString(format, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The lower limit is fixed at 0 whenever MaxValue is set, where DevExpress uses MinValue
        /// instead. With MaxValue 10, an input of 12 becomes 10 and -3 becomes 0.
        /// </summary>
        private decimal Borner(decimal nombre) =>
            Properties.MaxValue > 0 ? System.Math.Min(System.Math.Max(nombre, 0), Properties.MaxValue) : nombre;
    }
}
