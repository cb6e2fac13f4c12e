// Stand-in for DevExpress built on Windows Forms: a numeric editor whose value is a decimal (null when empty).
using System.Globalization;

namespace DevExpress.XtraEditors
{
    public class SpinEdit : TextEdit
    {
        protected override bool Convertir(string texte, out object valeur)
        {
            valeur = null;
            if (texte.Trim().Length == 0)
            {
                return true;
            }
            bool ok = decimal.TryParse(texte, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal nombre);
            valeur = nombre;
            return ok;
        }

        protected override string Formater(object valeur) =>
            valeur == null ? string.Empty : System.Convert.ToDecimal(valeur).ToString(CultureInfo.CurrentCulture);
    }
}
