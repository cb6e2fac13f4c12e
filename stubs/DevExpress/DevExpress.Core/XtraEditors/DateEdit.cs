// Stand-in for DevExpress built on Windows Forms: a date editor whose value is a DateTime (null when empty).
using System;
using System.Globalization;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : TextEdit
    {
        public new RepositoryItemDateEdit Properties { get; } = new RepositoryItemDateEdit();

        public DateTime DateTime
        {
            get => EditValue is DateTime date ? date : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override bool Convertir(string texte, out object valeur)
        {
            valeur = null;
            if (texte.Trim().Length == 0)
            {
                return true;
            }
            // Also text in the edit format, such as a year alone for "yyyy".
            bool ok = DateTime.TryParse(texte, CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime date)
                || (!string.IsNullOrEmpty(Properties.EditFormat.FormatString) && DateTime.TryParseExact(texte.Trim(), Properties.EditFormat.FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out date));
            valeur = date;
            return ok;
        }

        protected override string Formater(object valeur) =>
            valeur is DateTime date ? date.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString, CultureInfo.CurrentCulture) : string.Empty;
    }
}
