// Stand-in for DevExpress built on Windows Forms: filter criteria ("[id_nature] = 3 And [typologie] In (1, 2)")
// parsed to a tree of operators, written back as text, translated to a DataView row filter and evaluated on a
// row whose values are read by name.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public enum GroupOperatorType { And, Or }

    /// <summary>
    /// This enum has only the comparison kinds and Like. DevExpress's BinaryOperatorType also has
    /// arithmetic and bitwise kinds, such as Plus, Minus, Multiply, Divide, Modulo and BitwiseAnd,
    /// so criteria using them can be neither built nor parsed here.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }

    public enum UnaryOperatorType { Not, IsNull, Minus, Plus, BitwiseNot }

    /// <summary>
    /// This enum has only eight functions. DevExpress's FunctionOperatorType has many more, such as
    /// Iif, Trim, Substring, Concat and the date functions. The parser below tries only these eight
    /// names as functions, so any other name followed by "(" is read as a property and then fails.
    /// </summary>
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith, IsNullOrEmpty, IsNull, Upper, Lower, Len }

    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return null;
            var lecteur = new CriteriaParser(criteria, parameters);
            CriteriaOperator resultat = lecteur.Expression();
            lecteur.Fin();
            return resultat;
        }

        public static string ToString(CriteriaOperator criteria) => criteria?.ToString() ?? string.Empty;

        public static bool ReferenceEquals(CriteriaOperator a, CriteriaOperator b) => object.ReferenceEquals(a, b);

        public override string ToString() => Ecrire(p => "[" + p + "]", (p, v) => Litteral(v));

        /// <summary>The text of this criteria; property and value texts come from the given functions.</summary>
        internal abstract string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur);

        /// <summary>A DataColumn expression with the same meaning, for DataView.RowFilter.</summary>
        internal abstract string FiltreLignes();

        /// <summary>The value of this criteria on a row whose values are read by property name.</summary>
        internal abstract object Evaluer(Func<string, object> lire);

        /// <summary>True when the row fits the criteria.</summary>
        public bool Fit(Func<string, object> lire) => Evaluer(lire) is bool b && b;

        internal static string Litteral(object valeur)
        {
            switch (valeur)
            {
                case null: return "?";
                case DBNull _: return "?";
                case string texte: return "'" + texte.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case DateTime date: return "#" + date.ToString("yyyy-MM-dd" + (date.TimeOfDay == TimeSpan.Zero ? string.Empty : " HH:mm:ss"), CultureInfo.InvariantCulture) + "#";
                case IFormattable nombre: return nombre.ToString(null, CultureInfo.InvariantCulture);
                default: return "'" + valeur.ToString().Replace("'", "''") + "'";
            }
        }

        internal static int? Comparer(object a, object b)
        {
            if (a == null || a is DBNull || b == null || b is DBNull) return null;
            if (a is string || b is string) return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.Ordinal);
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            if (a is bool ba && b is bool bb) return ba.CompareTo(bb);
            try
            {
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                return string.Compare(a.ToString(), b.ToString(), StringComparison.Ordinal);
            }
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) => propriete(PropertyName);
        internal override string FiltreLignes() => "[" + PropertyName + "]";
        internal override object Evaluer(Func<string, object> lire) => lire(PropertyName);
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        /// <summary>The property this value is compared with, for its display text.</summary>
        internal string Propriete { get; set; }

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) => valeur(Propriete, Value);
        internal override string FiltreLignes() => Value == null || Value is DBNull ? "NULL" : Litteral(Value);
        internal override object Evaluer(Func<string, object> lire) => Value;
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
            if (leftOperand is OperandProperty p && rightOperand is OperandValue v) v.Propriete = p.PropertyName;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(new OperandProperty(propertyName), new OperandValue(value), type)
        {
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        private static readonly string[] Signes = { "=", "<>", ">", "<", "<=", ">=", "Like" };

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) =>
            LeftOperand.Ecrire(propriete, valeur) + " " + Signes[(int)OperatorType] + " " + RightOperand.Ecrire(propriete, valeur);

        internal override string FiltreLignes() =>
            LeftOperand.FiltreLignes() + " " + (OperatorType == BinaryOperatorType.Like ? "LIKE" : Signes[(int)OperatorType]) + " " + RightOperand.FiltreLignes();

        internal override object Evaluer(Func<string, object> lire)
        {
            object a = LeftOperand.Evaluer(lire), b = RightOperand.Evaluer(lire);
            if (OperatorType == BinaryOperatorType.Like)
            {
                if (a == null || a is DBNull || b == null) return false;
                string motif = "^" + System.Text.RegularExpressions.Regex.Escape(b.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                return System.Text.RegularExpressions.Regex.IsMatch(a.ToString(), motif, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            int? c = Comparer(a, b);
            if (c == null) return OperatorType == BinaryOperatorType.NotEqual ? !((a == null || a is DBNull) && (b == null || b is DBNull)) : (OperatorType == BinaryOperatorType.Equal && (a == null || a is DBNull) && (b == null || b is DBNull));
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return c == 0;
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator leftOperand, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = leftOperand;
            Operands = new CriteriaOperatorCollection();
            Operands.AddRange(operands);
            if (leftOperand is OperandProperty p)
            {
                foreach (OperandValue v in Operands.OfType<OperandValue>()) v.Propriete = p.PropertyName;
            }
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; }

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) =>
            LeftOperand.Ecrire(propriete, valeur) + " In (" + string.Join(", ", Operands.Select(o => o.Ecrire(propriete, valeur))) + ")";

        internal override string FiltreLignes() => LeftOperand.FiltreLignes() + " IN (" + string.Join(", ", Operands.Select(o => o.FiltreLignes())) + ")";

        internal override object Evaluer(Func<string, object> lire)
        {
            object a = LeftOperand.Evaluer(lire);
            return Operands.Any(o => Comparer(a, o.Evaluer(lire)) == 0);
        }
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) =>
            TestExpression.Ecrire(propriete, valeur) + " Between(" + BeginExpression.Ecrire(propriete, valeur) + ", " + EndExpression.Ecrire(propriete, valeur) + ")";

        internal override string FiltreLignes() =>
            "(" + TestExpression.FiltreLignes() + " >= " + BeginExpression.FiltreLignes() + " AND " + TestExpression.FiltreLignes() + " <= " + EndExpression.FiltreLignes() + ")";

        internal override object Evaluer(Func<string, object> lire)
        {
            object a = TestExpression.Evaluer(lire);
            return Comparer(a, BeginExpression.Evaluer(lire)) >= 0 && Comparer(a, EndExpression.Evaluer(lire)) <= 0;
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) =>
            OperatorType == UnaryOperatorType.IsNull ? Operand.Ecrire(propriete, valeur) + " Is Null"
          : OperatorType == UnaryOperatorType.Minus ? "-" + Operand.Ecrire(propriete, valeur)
          : "Not " + Parentheses(Operand, Operand.Ecrire(propriete, valeur));

        internal override string FiltreLignes() =>
            OperatorType == UnaryOperatorType.IsNull ? Operand.FiltreLignes() + " IS NULL"
          : OperatorType == UnaryOperatorType.Minus ? "-" + Operand.FiltreLignes()
          : "NOT (" + Operand.FiltreLignes() + ")";

        internal override object Evaluer(Func<string, object> lire)
        {
            object valeur = Operand.Evaluer(lire);
            switch (OperatorType)
            {
                case UnaryOperatorType.IsNull: return valeur == null || valeur is DBNull;
                case UnaryOperatorType.Minus: return -Convert.ToDecimal(valeur, CultureInfo.InvariantCulture);
                case UnaryOperatorType.Plus: return valeur;
                default: return !(valeur is bool b && b);
            }
        }

        internal static string Parentheses(CriteriaOperator operande, string texte) =>
            operande is GroupOperator || operande is BinaryOperator ? "(" + texte + ")" : texte;
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands.AddRange(operands.Where(o => o != null));
        }

        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        /// <summary>Written in parentheses in the parsed text, so it is not merged with the group around it.</summary>
        internal bool Parenthese { get; set; }

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) =>
            string.Join(" " + OperatorType + " ", Operands.Select(o => o is GroupOperator ? "(" + o.Ecrire(propriete, valeur) + ")" : o.Ecrire(propriete, valeur)));

        internal override string FiltreLignes() =>
            string.Join(OperatorType == GroupOperatorType.And ? " AND " : " OR ", Operands.Select(o => "(" + o.FiltreLignes() + ")"));

        internal override object Evaluer(Func<string, object> lire) =>
            OperatorType == GroupOperatorType.And ? Operands.All(o => o.Fit(lire)) : Operands.Any(o => o.Fit(lire));
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands)
        {
            OperatorType = operatorType;
            Operands.AddRange(operands);
            if (operands.Length > 1 && operands[0] is OperandProperty p && operands[1] is OperandValue v) v.Propriete = p.PropertyName;
        }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();

        internal override string Ecrire(Func<string, string> propriete, Func<string, object, string> valeur) =>
            OperatorType + "(" + string.Join(", ", Operands.Select(o => o.Ecrire(propriete, valeur))) + ")";

        internal override string FiltreLignes()
        {
            string a = Operands[0].FiltreLignes();
            string b = Operands.Count > 1 ? ((Operands[1] as OperandValue)?.Value?.ToString() ?? string.Empty).Replace("'", "''") : string.Empty;
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains: return a + " LIKE '%" + b + "%'";
                case FunctionOperatorType.StartsWith: return a + " LIKE '" + b + "%'";
                case FunctionOperatorType.EndsWith: return a + " LIKE '%" + b + "'";
                case FunctionOperatorType.IsNullOrEmpty: return "(" + a + " IS NULL OR " + a + " = '')";
                case FunctionOperatorType.IsNull: return a + " IS NULL";
                default: return "TRUE";
            }
        }

        internal override object Evaluer(Func<string, object> lire)
        {
            object[] valeurs = Operands.Select(o => o.Evaluer(lire)).ToArray();
            string a = valeurs[0] == null || valeurs[0] is DBNull ? null : Convert.ToString(valeurs[0], CultureInfo.InvariantCulture);
            string b = valeurs.Length > 1 ? Convert.ToString(valeurs[1], CultureInfo.InvariantCulture) : null;
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains: return a != null && b != null && a.IndexOf(b, StringComparison.OrdinalIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith: return a != null && b != null && a.StartsWith(b, StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.EndsWith: return a != null && b != null && a.EndsWith(b, StringComparison.OrdinalIgnoreCase);
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(a);
                case FunctionOperatorType.IsNull: return valeurs.Length > 1 ? (a == null ? valeurs[1] : valeurs[0]) : (object)(a == null);
                case FunctionOperatorType.Upper: return a?.ToUpperInvariant();
                case FunctionOperatorType.Lower: return a?.ToLowerInvariant();
                default: return a?.Length ?? 0;
            }
        }
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
    }

    /// <summary>Reads the criteria language: properties in brackets, quoted strings, numbers, #dates#, True/False,
    /// comparisons, In, Between, Is [Not] Null, Not, And, Or, parentheses and the functions of FunctionOperatorType.</summary>
    internal class CriteriaParser
    {
        private readonly string _texte;
        private readonly object[] _parametres;
        private int _pos;
        private int _parametre;

        internal CriteriaParser(string texte, object[] parametres)
        {
            _texte = texte;
            _parametres = parametres ?? new object[0];
        }

        /// <summary>
        /// This parser reports the errors it detects with FormatException. DevExpress's
        /// CriteriaOperator.Parse throws CriteriaParserException instead, so a handler that catches
        /// only that type will not see these errors.
        /// </summary>
        internal void Fin()
        {
            Blancs();
            if (_pos < _texte.Length) throw new FormatException("Unexpected text in criteria at " + _pos + ": " + _texte.Substring(_pos));
        }

        internal CriteriaOperator Expression()
        {
            CriteriaOperator gauche = Et();
            while (MotCle("Or") || Symbole("||"))
            {
                gauche = Grouper(GroupOperatorType.Or, gauche, Et());
            }
            return gauche;
        }

        private CriteriaOperator Et()
        {
            CriteriaOperator gauche = Non();
            while (MotCle("And") || Symbole("&&"))
            {
                gauche = Grouper(GroupOperatorType.And, gauche, Non());
            }
            return gauche;
        }

        private static CriteriaOperator Grouper(GroupOperatorType type, CriteriaOperator gauche, CriteriaOperator droite)
        {
            if (gauche is GroupOperator groupe && groupe.OperatorType == type && !groupe.Parenthese)
            {
                groupe.Operands.Add(droite);
                return groupe;
            }
            return new GroupOperator(type, gauche, droite);
        }

        private CriteriaOperator Non()
        {
            if (MotCle("Not") || Symbole("!")) return new UnaryOperator(UnaryOperatorType.Not, Non());
            return Comparaison();
        }

        private CriteriaOperator Comparaison()
        {
            CriteriaOperator gauche = Primaire();
            Blancs();
            foreach (var (signe, type) in new[] { ("<>", BinaryOperatorType.NotEqual), ("!=", BinaryOperatorType.NotEqual), ("<=", BinaryOperatorType.LessOrEqual), (">=", BinaryOperatorType.GreaterOrEqual),
                                                  ("==", BinaryOperatorType.Equal), ("=", BinaryOperatorType.Equal), ("<", BinaryOperatorType.Less), (">", BinaryOperatorType.Greater) })
            {
                if (Symbole(signe)) return new BinaryOperator(gauche, Primaire(), type);
            }
            if (MotCle("Like")) return new BinaryOperator(gauche, Primaire(), BinaryOperatorType.Like);
            if (MotCle("In"))
            {
                Attendre("(");
                var operandes = new List<CriteriaOperator>();
                if (!Symbole(")"))
                {
                    do { operandes.Add(Primaire()); } while (Symbole(","));
                    Attendre(")");
                }
                return new InOperator(gauche, operandes);
            }
            if (MotCle("Between"))
            {
                Attendre("(");
                CriteriaOperator debut = Primaire();
                Attendre(",");
                CriteriaOperator fin = Primaire();
                Attendre(")");
                return new BetweenOperator(gauche, debut, fin);
            }
            if (MotCle("Is"))
            {
                bool non = MotCle("Not");
                if (!MotCle("Null")) throw new FormatException("Null expected in criteria at " + _pos);
                var nul = new UnaryOperator(UnaryOperatorType.IsNull, gauche);
                return non ? new UnaryOperator(UnaryOperatorType.Not, nul) : (CriteriaOperator)nul;
            }
            return gauche;
        }

        private CriteriaOperator Primaire()
        {
            Blancs();
            if (_pos >= _texte.Length) throw new FormatException("Unexpected end of criteria");
            char c = _texte[_pos];
            if (c == '(')
            {
                _pos++;
                CriteriaOperator interieur = Expression();
                Attendre(")");
                if (interieur is GroupOperator groupe) groupe.Parenthese = true;
                return interieur;
            }
            if (c == '[')
            {
                int fin = _texte.IndexOf(']', _pos);
                string nom = _texte.Substring(_pos + 1, fin - _pos - 1);
                _pos = fin + 1;
                return new OperandProperty(nom);
            }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                _pos++;
                while (_pos < _texte.Length)
                {
                    if (_texte[_pos] == '\'')
                    {
                        if (_pos + 1 < _texte.Length && _texte[_pos + 1] == '\'') { sb.Append('\''); _pos += 2; continue; }
                        break;
                    }
                    sb.Append(_texte[_pos++]);
                }
                _pos++;
                return new OperandValue(sb.ToString());
            }
            if (c == '#')
            {
                int fin = _texte.IndexOf('#', _pos + 1);
                string date = _texte.Substring(_pos + 1, fin - _pos - 1);
                _pos = fin + 1;
                return new OperandValue(DateTime.Parse(date, CultureInfo.InvariantCulture));
            }
            if (c == '?')
            {
                _pos++;
                return new OperandValue(_parametre < _parametres.Length ? _parametres[_parametre++] : null);
            }
            if (c == '-' || char.IsDigit(c))
            {
                int debut = _pos;
                _pos++;
                while (_pos < _texte.Length && (char.IsDigit(_texte[_pos]) || _texte[_pos] == '.')) _pos++;
                string nombre = _texte.Substring(debut, _pos - debut);
                string suffixe = _pos < _texte.Length && char.IsLetter(_texte[_pos]) ? _texte[_pos++].ToString().ToLowerInvariant() : string.Empty;
                if (suffixe == "m") return new OperandValue(decimal.Parse(nombre, CultureInfo.InvariantCulture));
                if (!nombre.Contains(".") && suffixe != "d" && suffixe != "f")
                {
                    long entier = long.Parse(nombre, CultureInfo.InvariantCulture);
                    return new OperandValue(entier >= int.MinValue && entier <= int.MaxValue ? (object)(int)entier : entier);
                }
                return new OperandValue(double.Parse(nombre, CultureInfo.InvariantCulture));
            }
            if (MotCle("True")) return new OperandValue(true);
            if (MotCle("False")) return new OperandValue(false);
            if (MotCle("Null")) return new OperandValue(null);
            foreach (FunctionOperatorType fonction in Enum.GetValues(typeof(FunctionOperatorType)))
            {
                int avant = _pos;
                if (MotCle(fonction.ToString()) && Symbole("("))
                {
                    var operandes = new List<CriteriaOperator>();
                    if (!Symbole(")"))
                    {
                        do { operandes.Add(Expression()); } while (Symbole(","));
                        Attendre(")");
                    }
                    return new FunctionOperator(fonction, operandes.ToArray());
                }
                _pos = avant;
            }
            int depart = _pos;
            while (_pos < _texte.Length && (char.IsLetterOrDigit(_texte[_pos]) || _texte[_pos] == '_' || _texte[_pos] == '.')) _pos++;
            if (_pos == depart) throw new FormatException("Unexpected character in criteria at " + _pos + ": " + c);
            return new OperandProperty(_texte.Substring(depart, _pos - depart));
        }

        private void Blancs()
        {
            while (_pos < _texte.Length && char.IsWhiteSpace(_texte[_pos])) _pos++;
        }

        private bool Symbole(string symbole)
        {
            Blancs();
            if (string.CompareOrdinal(_texte, _pos, symbole, 0, symbole.Length) != 0) return false;
            _pos += symbole.Length;
            return true;
        }

        private void Attendre(string symbole)
        {
            if (!Symbole(symbole)) throw new FormatException("'" + symbole + "' expected in criteria at " + _pos);
        }

        private bool MotCle(string mot)
        {
            Blancs();
            if (_pos + mot.Length > _texte.Length || string.Compare(_texte, _pos, mot, 0, mot.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            if (_pos + mot.Length < _texte.Length && (char.IsLetterOrDigit(_texte[_pos + mot.Length]) || _texte[_pos + mot.Length] == '_')) return false;
            _pos += mot.Length;
            return true;
        }
    }
}
