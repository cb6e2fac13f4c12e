// Stand-in for DevExpress's PivotGridControl built on Windows Forms: computes the pivot of its data source (row and
// column fields with date group intervals, data fields summed/counted/averaged..., totals and grand totals), shows it
// in a DataGridView, serves it to charts as a Series/Arguments/Values list, and exports it to .xlsx through ClosedXML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
    public class PivotGridControl : Control, ISupportInitialize, IListSource
    {
        private readonly DataGridView _grille = new DataGridView();
        private readonly Label _entetes = new Label();
        private readonly DataTable _graphique = new DataTable("Chart");
        private object _source;
        private IBindingList _listeSuivie;
        private int _gel;
        private bool _sale;
        private Case[,] _matrice = new Case[0, 0];

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            _graphique.Columns.Add("Series", typeof(string));
            _graphique.Columns.Add("Arguments", typeof(string));
            _graphique.Columns.Add("Values", typeof(double));
            _grille.Dock = DockStyle.Fill;
            _grille.ReadOnly = true;
            _grille.AllowUserToAddRows = false;
            _grille.AllowUserToDeleteRows = false;
            _grille.AllowUserToResizeRows = false;
            _grille.RowHeadersVisible = false;
            _grille.ColumnHeadersVisible = false;
            _grille.BackgroundColor = SystemColors.Window;
            _grille.DefaultCellStyle.SelectionBackColor = Color.FromArgb(204, 228, 247);
            _grille.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
            _entetes.Dock = DockStyle.Top;
            _entetes.Height = 22;
            _entetes.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(_grille);
            Controls.Add(_entetes);
        }

        public object DataSource
        {
            get => _source;
            set
            {
                if (_listeSuivie != null) _listeSuivie.ListChanged -= Liste_ListChanged;
                _source = value;
                _listeSuivie = ListBindingHelper.GetList(value) as IBindingList;
                if (_listeSuivie != null) _listeSuivie.ListChanged += Liste_ListChanged;
                RefreshData();
            }
        }

        public PivotGridFieldCollection Fields { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsDataField OptionsDataField { get; } = new PivotGridOptionsDataField();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsData OptionsData { get; } = new PivotGridOptionsData();

        public event PivotFieldDisplayTextEventHandler FieldValueDisplayText;
        public event PivotCustomAppearanceEventHandler CustomAppearance;

        public void BeginUpdate() => _gel++;

        public void EndUpdate()
        {
            if (_gel > 0 && --_gel == 0 && _sale) RefreshData();
        }

        public void BeginInit() => BeginUpdate();

        public void EndInit() => EndUpdate();

        /// <summary>Recomputes the pivot from the data source and the fields, unless an update is in progress.</summary>
        public void RefreshData()
        {
            _sale = true;
            if (_gel > 0) return;
            _sale = false;
            Calculer();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_sale && _gel == 0) RefreshData();
        }

        private void Liste_ListChanged(object sender, ListChangedEventArgs e)
        {
            // A data source filled row by row is recomputed once, after the filling.
            _sale = true;
            if (IsHandleCreated && _gel == 0)
            {
                _gel++;
                BeginInvoke((Action)EndUpdate);
            }
        }

        bool IListSource.ContainsListCollection => false;

        /// <summary>The pivot for a chart: one row per series, argument and value (the cells of the innermost rows and columns).</summary>
        IList IListSource.GetList()
        {
            if (_sale && _gel == 0) RefreshData();
            return _graphique.DefaultView;
        }

        /// <summary>One cell of the shown pivot.</summary>
        private sealed class Case
        {
            public string Texte = string.Empty;
            public double? Nombre;
            public PivotGridField Champ;
            public bool Entete;
            public bool Total;
            public bool Gras;
            public AppearanceObject Apparence;
        }

        /// <summary>A row or column value of the pivot; its children are the values of the next field.</summary>
        private sealed class Noeud
        {
            private readonly Dictionary<object, Noeud> _index = new Dictionary<object, Noeud>();
            public readonly List<Noeud> Enfants = new List<Noeud>();
            public Noeud Parent;
            public int Niveau;
            public object Valeur;
            public string Texte;

            public Noeud Enfant(object valeur)
            {
                object cle = valeur ?? DBNull.Value;
                if (!_index.TryGetValue(cle, out Noeud n))
                {
                    _index[cle] = n = new Noeud { Parent = this, Niveau = Niveau + 1, Valeur = valeur };
                    Enfants.Add(n);
                }
                return n;
            }

            public IEnumerable<Noeud> Chemin()
            {
                var chemin = new List<Noeud>();
                for (Noeud n = this; n.Parent != null; n = n.Parent) chemin.Insert(0, n);
                return chemin;
            }
        }

        private sealed class Cumul
        {
            public int Nombre;
            public int Numeriques;
            public double Somme;
            public double Min = double.MaxValue;
            public double Max = double.MinValue;

            public void Ajoute(object valeur)
            {
                if (valeur == null) return;
                Nombre++;
                if (valeur is string || valeur is DateTime || valeur is bool || !(valeur is IConvertible)) return;
                double v = Convert.ToDouble(valeur, CultureInfo.InvariantCulture);
                Numeriques++;
                Somme += v;
                Min = Math.Min(Min, v);
                Max = Math.Max(Max, v);
            }

            public double? Resultat(PivotSummaryType type)
            {
                if (type == PivotSummaryType.Count) return Nombre;
                if (Numeriques == 0) return null;
                // Any summary type other than Count, Average, Min and Max gives the plain sum in
                // this stub. DevExpress computes StdDev, Var and its other summary types as such.
                switch (type)
                {
                    case PivotSummaryType.Average: return Somme / Numeriques;
                    case PivotSummaryType.Min: return Min;
                    case PivotSummaryType.Max: return Max;
                    default: return Somme;
                }
            }
        }

        private struct Place
        {
            public Noeud Noeud;
            public PivotGridValueType Type;
        }

        private List<PivotGridField> Champs(PivotArea zone) =>
            Fields.Where(f => f.Visible && f.Area == zone).Select((f, i) => new { f, i })
                .OrderBy(x => x.f.AreaIndex < 0 ? int.MaxValue : x.f.AreaIndex).ThenBy(x => x.i).Select(x => x.f).ToList();

        private static object Groupe(PivotGridField champ, object valeur)
        {
            if (valeur is DBNull) return null;
            // Only DateTime values are grouped in this stub, and the Date, DateYear, DateQuarter
            // and DateMonth intervals are the only ones applied: any other interval leaves the
            // date as it is, and non-dates are never grouped. DevExpress also groups by DateDay,
            // DateDayOfWeek, DateWeekOfYear, Hour and the other date intervals, and groups numbers
            // and strings by the Numeric and Alphabetical intervals.
            if (!(valeur is DateTime d)) return valeur;
            switch (champ.GroupInterval)
            {
                case PivotGroupInterval.Date: return d.Date;
                case PivotGroupInterval.DateYear: return d.Year;
                case PivotGroupInterval.DateQuarter: return (d.Month + 2) / 3;
                case PivotGroupInterval.DateMonth: return d.Month;
                default: return d;
            }
        }

        private static string TexteValeur(PivotGridField champ, object valeur)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            if (valeur == null) return string.Empty;
            if (champ.GroupInterval == PivotGroupInterval.DateQuarter && valeur is int t) return "T" + t;
            if (champ.GroupInterval == PivotGroupInterval.DateMonth && valeur is int m) return culture.DateTimeFormat.GetMonthName(m);
            if (champ.FieldEdit != null) return champ.FieldEdit.GetDisplayText(valeur);
            if (valeur is DateTime d) return d.TimeOfDay.Ticks == 0 ? d.ToString("d", culture) : d.ToString("g", culture);
            return Convert.ToString(valeur, culture);
        }

        private static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable c) return c.CompareTo(b);
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
            }
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        private static void Trier(Noeud n, List<PivotGridField> champs)
        {
            // Field values are always sorted ascending here. DevExpress follows each field's
            // SortOrder and SortMode, so a field set to descending keeps that order there.
            n.Enfants.Sort((a, b) => Compare(a.Valeur, b.Valeur));
            foreach (Noeud e in n.Enfants)
            {
                e.Texte = TexteValeur(champs[e.Niveau - 1], e.Valeur);
                Trier(e, champs);
            }
        }

        /// <summary>Rows (or columns) in display order: values, then the total of each group whose field shows totals, then the grand total.</summary>
        private static List<Place> Places(Noeud racine, List<PivotGridField> champs)
        {
            var places = new List<Place>();
            void Parcourir(Noeud n)
            {
                if (n.Niveau == champs.Count)
                {
                    places.Add(new Place { Noeud = n, Type = PivotGridValueType.Value });
                    return;
                }
                foreach (Noeud e in n.Enfants) Parcourir(e);
                if (n.Niveau > 0 && champs[n.Niveau - 1].TotalsVisibility != PivotTotalsVisibility.None)
                {
                    places.Add(new Place { Noeud = n, Type = PivotGridValueType.Total });
                }
            }
            if (champs.Count > 0) foreach (Noeud e in racine.Enfants) Parcourir(e);
            // A grand total row (or column) is always appended here, whatever the view options. In
            // DevExpress, OptionsView.ShowRowGrandTotals and ShowColumnGrandTotals can hide it.
            places.Add(new Place { Noeud = racine, Type = PivotGridValueType.GrandTotal });
            return places;
        }

        private string TexteEntete(Place place, List<PivotGridField> champs, int niveau, bool colonne)
        {
            if (place.Type == PivotGridValueType.GrandTotal)
            {
                var e = new PivotFieldDisplayTextEventArgs(null, null, PivotGridValueType.GrandTotal, colonne, "Grand Total");
                FieldValueDisplayText?.Invoke(this, e);
                return e.DisplayText;
            }
            Noeud n = place.Noeud.Chemin().ElementAt(niveau - 1);
            bool total = place.Type == PivotGridValueType.Total && n == place.Noeud;
            var args = new PivotFieldDisplayTextEventArgs(champs[niveau - 1], n.Valeur, total ? PivotGridValueType.Total : PivotGridValueType.Value,
                colonne, total ? n.Texte + " Total" : n.Texte);
            FieldValueDisplayText?.Invoke(this, args);
            return args.DisplayText;
        }

        private void Calculer()
        {
            List<PivotGridField> lignes = Champs(PivotArea.RowArea), colonnes = Champs(PivotArea.ColumnArea), donnees = Champs(PivotArea.DataArea);
            var racineL = new Noeud();
            var racineC = new Noeud();
            var cumuls = new Dictionary<(Noeud, Noeud), Cumul[]>();
            IList liste = ListBindingHelper.GetList(_source) as IList;
            if (liste != null)
            {
                PropertyDescriptorCollection proprietes = ListBindingHelper.GetListItemProperties(liste);
                object Lire(object element, PivotGridField f) => proprietes.Find(f.FieldName ?? string.Empty, true)?.GetValue(element);
                // Every record of the list is aggregated: this stub applies no field filters, and
                // it only names the fields of the filter area in the header strip. DevExpress
                // leaves out the records that a field's filter excludes.
                foreach (object element in liste)
                {
                    var chemL = new List<Noeud> { racineL };
                    foreach (PivotGridField f in lignes) chemL.Add(chemL[chemL.Count - 1].Enfant(Groupe(f, Lire(element, f))));
                    var chemC = new List<Noeud> { racineC };
                    foreach (PivotGridField f in colonnes) chemC.Add(chemC[chemC.Count - 1].Enfant(Groupe(f, Lire(element, f))));
                    object[] valeurs = donnees.Select(f => Lire(element, f) is object v && !(v is DBNull) ? v : null).ToArray();
                    foreach (Noeud l in chemL)
                    {
                        foreach (Noeud c in chemC)
                        {
                            if (!cumuls.TryGetValue((l, c), out Cumul[] cumul))
                            {
                                cumuls[(l, c)] = cumul = donnees.Select(f => new Cumul()).ToArray();
                            }
                            for (int d = 0; d < valeurs.Length; d++) cumul[d].Ajoute(valeurs[d]);
                        }
                    }
                }
            }
            Trier(racineL, lignes);
            Trier(racineC, colonnes);
            List<Place> placesL = Places(racineL, lignes), placesC = Places(racineC, colonnes);
            double? Valeur(Place l, Place c, int d) =>
                cumuls.TryGetValue((l.Noeud, c.Noeud), out Cumul[] cumul) ? cumul[d].Resultat(donnees[d].SummaryType) : null;

            Remplir(lignes, colonnes, donnees, placesL, placesC, Valeur);
            RemplirGraphique(lignes, colonnes, donnees, placesL, placesC, Valeur);
            Afficher();
        }

        private void Remplir(List<PivotGridField> lignes, List<PivotGridField> colonnes, List<PivotGridField> donnees,
            List<Place> placesL, List<Place> placesC, Func<Place, Place, int, double?> valeur)
        {
            int nd = Math.Max(donnees.Count, 1);
            int hauteurEntete = Math.Max(colonnes.Count + (donnees.Count > 1 || colonnes.Count == 0 ? 1 : 0), 1);
            int largeurEntete = Math.Max(lignes.Count, 1);
            var m = new Case[hauteurEntete + placesL.Count, largeurEntete + placesC.Count * nd];
            for (int i = 0; i < m.GetLength(0); i++) for (int j = 0; j < m.GetLength(1); j++) m[i, j] = new Case { Entete = i < hauteurEntete || j < largeurEntete };
            for (int j = 0; j < lignes.Count; j++) m[hauteurEntete - 1, j] = new Case { Entete = true, Gras = true, Texte = lignes[j].Caption };
            for (int k = 0; k < placesC.Count; k++)
            {
                Place c = placesC[k];
                for (int d = 0; d < nd; d++)
                {
                    int x = largeurEntete + k * nd + d;
                    int niveaux = c.Type == PivotGridValueType.GrandTotal ? 1 : c.Noeud.Niveau;
                    for (int niveau = 1; niveau <= niveaux; niveau++)
                    {
                        // A group's value is written over its first column only.
                        bool debut = d == 0 && Debut(placesC, k, niveau);
                        if (debut) m[niveau - 1, x].Texte = TexteEntete(c, colonnes, niveau, true);
                        m[niveau - 1, x].Apparence = c.Type == PivotGridValueType.GrandTotal ? Appearance.FieldValueGrandTotal : null;
                    }
                    if (donnees.Count > 1 || colonnes.Count == 0)
                    {
                        m[hauteurEntete - 1, x] = new Case { Entete = true, Texte = donnees.Count > 0 ? donnees[d].Caption : string.Empty, Apparence = Appearance.DataHeaderArea };
                    }
                }
            }
            for (int k = 0; k < placesL.Count; k++)
            {
                Place l = placesL[k];
                int y = hauteurEntete + k;
                int niveaux = l.Type == PivotGridValueType.GrandTotal ? 1 : l.Noeud.Niveau;
                for (int niveau = 1; niveau <= niveaux; niveau++)
                {
                    if (Debut(placesL, k, niveau)) m[y, niveau - 1].Texte = TexteEntete(l, lignes, niveau, false);
                    m[y, niveau - 1].Apparence = l.Type == PivotGridValueType.GrandTotal ? Appearance.FieldValueGrandTotal : null;
                }
                for (int k2 = 0; k2 < placesC.Count && donnees.Count > 0; k2++)
                {
                    for (int d = 0; d < nd; d++)
                    {
                        Case cas = m[y, largeurEntete + k2 * nd + d];
                        cas.Champ = donnees[d];
                        cas.Nombre = valeur(l, placesC[k2], d);
                        cas.Texte = cas.Nombre.HasValue ? Formate(donnees[d], cas.Nombre.Value) : string.Empty;
                        cas.Total = l.Type != PivotGridValueType.Value || placesC[k2].Type != PivotGridValueType.Value;
                        var apparence = new AppearanceObject { Font = _grille.DefaultCellStyle.Font ?? Font };
                        if (cas.Total && l.Type != PivotGridValueType.GrandTotal && placesC[k2].Type != PivotGridValueType.GrandTotal)
                        {
                            apparence.BackColor = Appearance.TotalCell.BackColor;
                        }
                        CustomAppearance?.Invoke(this, new PivotCustomAppearanceEventArgs(l.Type, placesC[k2].Type, donnees[d], cas.Nombre, apparence));
                        cas.Apparence = apparence;
                    }
                }
            }
            _matrice = m;
            _entetes.Text = string.Join("   ", new[] { ("Filter", PivotArea.FilterArea), ("Data", PivotArea.DataArea), ("Columns", PivotArea.ColumnArea), ("Rows", PivotArea.RowArea) }
                .Select(z => z.Item1 + ": " + string.Join(", ", Champs(z.Item2).Select(f => "[" + f.Caption + "]"))));
            _entetes.BackColor = Appearance.HeaderArea.BackColor.IsEmpty ? SystemColors.Control : Appearance.HeaderArea.BackColor;
            _entetes.ForeColor = Appearance.HeaderArea.ForeColor.IsEmpty ? SystemColors.ControlText : Appearance.HeaderArea.ForeColor;
        }

        /// <summary>Whether a row (column) shows its value of a field: a group's value stands on its first row only, a total shows its own.</summary>
        private static bool Debut(List<Place> places, int k, int niveau)
        {
            Place p = places[k];
            if (p.Type == PivotGridValueType.Total) return niveau == p.Noeud.Niveau;
            return p.Type == PivotGridValueType.GrandTotal || niveau == p.Noeud.Niveau || k == 0
                || places[k - 1].Noeud.Chemin().ElementAtOrDefault(niveau - 1) != p.Noeud.Chemin().ElementAt(niveau - 1);
        }

        private static string Formate(PivotGridField champ, double valeur)
        {
            string format = champ.CellFormat.FormatString;
            if (champ.CellFormat.FormatType == FormatType.None || string.IsNullOrEmpty(format)) return valeur.ToString("G", CultureInfo.CurrentCulture);
            return format.Contains("{0") ? string.Format(CultureInfo.CurrentCulture, format, valeur) : valeur.ToString(format, CultureInfo.CurrentCulture);
        }

        private void RemplirGraphique(List<PivotGridField> lignes, List<PivotGridField> colonnes, List<PivotGridField> donnees,
            List<Place> placesL, List<Place> placesC, Func<Place, Place, int, double?> valeur)
        {
            string Nom(Place p, List<PivotGridField> champs, int d) =>
                champs.Count == 0 ? donnees[d].Caption : string.Join(" | ", p.Noeud.Chemin().Select(n => n.Texte));
            _graphique.BeginLoadData();
            _graphique.Clear();
            foreach (Place l in placesL.Where(p => p.Type == PivotGridValueType.Value || lignes.Count == 0))
            {
                foreach (Place c in placesC.Where(p => p.Type == PivotGridValueType.Value || colonnes.Count == 0))
                {
                    for (int d = 0; d < donnees.Count; d++)
                    {
                        double? v = valeur(l, c, d);
                        if (!v.HasValue) continue;
                        string ligne = Nom(l, lignes, d);
                        string colonne = Nom(c, colonnes, d) + (donnees.Count > 1 && colonnes.Count > 0 ? " | " + donnees[d].Caption : string.Empty);
                        _graphique.Rows.Add(OptionsChartDataSource.ProvideDataByColumns ? colonne : ligne,
                            OptionsChartDataSource.ProvideDataByColumns ? ligne : colonne, v.Value);
                    }
                }
            }
            _graphique.EndLoadData();
        }

        private void Afficher()
        {
            int hauteur = _matrice.GetLength(0), largeur = _matrice.GetLength(1);
            _grille.SuspendLayout();
            _grille.Rows.Clear();
            _grille.ColumnCount = largeur;
            Font gras = new Font(Font, FontStyle.Bold);
            for (int i = 0; i < hauteur; i++)
            {
                _grille.Rows.Add();
                for (int j = 0; j < largeur; j++)
                {
                    Case cas = _matrice[i, j];
                    DataGridViewCell cellule = _grille.Rows[i].Cells[j];
                    cellule.Value = cas.Texte;
                    DataGridViewCellStyle style = cellule.Style;
                    if (cas.Entete) style.BackColor = SystemColors.Control;
                    if (cas.Gras) style.Font = gras;
                    if (cas.Champ != null) style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    if (cas.Apparence != null)
                    {
                        if (cas.Apparence.Font != null && cas.Apparence.Font != Font) style.Font = cas.Apparence.Font;
                        if (!cas.Apparence.BackColor.IsEmpty) style.BackColor = cas.Apparence.BackColor;
                        if (!cas.Apparence.ForeColor.IsEmpty) style.ForeColor = cas.Apparence.ForeColor;
                    }
                }
            }
            int figeesL = Enumerable.Range(0, hauteur).TakeWhile(i => largeur > 0 && _matrice[i, largeur - 1].Entete).Count();
            int figeesC = Enumerable.Range(0, largeur).TakeWhile(j => hauteur > 0 && _matrice[hauteur - 1, j].Entete).Count();
            if (figeesL > 0 && figeesL < hauteur) _grille.Rows[figeesL - 1].Frozen = true;
            for (int j = 0; j < largeur; j++)
            {
                _grille.Columns[j].SortMode = DataGridViewColumnSortMode.NotSortable;
                _grille.Columns[j].Width = j < figeesC ? OptionsView.RowTreeWidth : 90;
                _grille.Columns[j].Frozen = j < figeesC && figeesC < largeur;
            }
            _grille.ResumeLayout();
            _grille.ClearSelection();
        }

        /// <summary>Writes the pivot as shown (headers, totals, formatted cells) to an .xlsx file.</summary>
        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options)
        {
            if (_sale && _gel == 0) RefreshData();
            bool texte = options is PivotXlsxExportOptions pivot && pivot.TextExportMode == TextExportMode.Text;
            using (var classeur = new XLWorkbook())
            {
                // The sheet is always named "Pivot" here, whatever the options say. DevExpress
                // takes the sheet's name from the export options' SheetName.
                IXLWorksheet feuille = classeur.AddWorksheet("Pivot");
                for (int i = 0; i < _matrice.GetLength(0); i++)
                {
                    for (int j = 0; j < _matrice.GetLength(1); j++)
                    {
                        Case cas = _matrice[i, j];
                        IXLCell cellule = feuille.Cell(i + 1, j + 1);
                        if (cas.Nombre.HasValue && !texte)
                        {
                            cellule.SetValue(cas.Nombre.Value);
                            string format = cas.Champ.CellFormat.FormatString ?? string.Empty;
                            if (format.Length == 2 && char.ToUpperInvariant(format[0]) == 'N' && char.IsDigit(format[1]))
                            {
                                cellule.Style.NumberFormat.Format = "#,##0" + (format[1] == '0' ? string.Empty : "." + new string('0', format[1] - '0'));
                            }
                        }
                        else
                        {
                            cellule.SetValue(cas.Texte);
                        }
                        if (cas.Entete) cellule.Style.Fill.BackgroundColor = XLColor.LightGray;
                        if (cas.Entete || cas.Total) cellule.Style.Font.Bold = true;
                        cellule.Style.Border.OutsideBorder = XLBorderStyleValues.Thin;
                    }
                }
                feuille.Columns().AdjustToContents();
                classeur.SaveAs(filePath);
            }
        }
    }
}
