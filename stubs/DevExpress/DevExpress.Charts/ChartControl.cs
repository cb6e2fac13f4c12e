// Stand-in for DevExpress's ChartControl built on Windows Forms: binds its series to a data source (argument and value
// data members, one series per value of the series data member, or the Series/Arguments/Values list of a pivot grid),
// draws bars (side by side or stacked), lines, areas and pies with GDI+, titles and legend, prints through a print
// preview and exports to an image or to a one-page PDF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts
{
    public class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette =
        {
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(44, 77, 117), Color.FromArgb(119, 44, 42),
            Color.FromArgb(95, 117, 48), Color.FromArgb(77, 59, 98), Color.FromArgb(39, 106, 124), Color.FromArgb(182, 87, 8)
        };

        private readonly SeriesCollection _series;
        private object _source;
        private IBindingList _listeSuivie;
        private string _membreSeries;
        private Diagram _diagramme;
        private bool _lie = true;
        private bool _init;

        public ChartControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            _series = new SeriesCollection(this);
            Titles = new TitleCollection<ChartTitle> { Owner = this };
            Legend = new Legend { Owner = this };
            SeriesTemplate = new SeriesBase { Owner = this };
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
                Delier();
            }
        }

        /// <summary>Column whose values each make a series, built from SeriesTemplate.</summary>
        public string SeriesDataMember
        {
            get => _membreSeries;
            set { _membreSeries = value; Delier(); }
        }

        public SeriesBase SeriesTemplate { get; }
        public TitleCollection<ChartTitle> Titles { get; }
        public Legend Legend { get; }
        public ChartOptionsPrint OptionsPrint { get; } = new ChartOptionsPrint();
        public bool RuntimeHitTesting { get; set; }
        /// <summary>
        /// Always true in this stub, while DevExpress reports whether its printing library can be
        /// loaded.
        /// </summary>
        public bool IsPrintingAvailable => true;

        /// <summary>The series added by the application and those built from the data source.</summary>
        public SeriesCollection Series
        {
            get
            {
                Lier();
                return _series;
            }
        }

        /// <summary>The XY diagram, created with the first series that isn't a pie; null for pies.</summary>
        public Diagram Diagram
        {
            get
            {
                // A chart holding only pie series gets null here, while DevExpress gives a
                // SimpleDiagram for pies.
                if (_diagramme == null && _series.Any(s => !(s.View is PieSeriesView))) _diagramme = new XYDiagram { Owner = this };
                return _diagramme;
            }
            set
            {
                _diagramme = value;
                if (value != null) value.Owner = this;
                Invalider();
            }
        }

        /// <summary>Raised after the series were built again from the data source.</summary>
        public event BoundDataChangedEventHandler BoundDataChanged;

        internal void Invalider()
        {
            if (!_init) Invalidate();
        }

        internal void Delier()
        {
            _lie = false;
            Invalider();
        }

        public void BeginInit() => _init = true;

        public void EndInit()
        {
            _init = false;
            Delier();
        }

        public void RefreshData() => Delier();

        private void Liste_ListChanged(object sender, ListChangedEventArgs e) => Delier();

        private void Lier()
        {
            if (_lie || _init) return;
            _lie = true;
            for (int i = _series.Count - 1; i >= 0; i--)
            {
                if (_series[i].AutoCreated) _series.RemoveAt(i);
            }
            string membreSeries = _membreSeries, argument = SeriesTemplate.ArgumentDataMember;
            string[] valeurs = SeriesTemplate.ValueDataMembers.ToArray();
            if (ListBindingHelper.GetList(_source) is IList liste)
            {
                PropertyDescriptorCollection proprietes = ListBindingHelper.GetListItemProperties(liste);
                // A pivot grid serves its cells as Series/Arguments/Values: they are used when nothing else is named.
                if (string.IsNullOrEmpty(membreSeries) && string.IsNullOrEmpty(argument) && _source is IListSource
                    && proprietes.Find("Series", false) != null && proprietes.Find("Arguments", false) != null && proprietes.Find("Values", false) != null)
                {
                    membreSeries = "Series";
                    argument = "Arguments";
                    valeurs = new[] { "Values" };
                }
                PropertyDescriptor parSerie = string.IsNullOrEmpty(membreSeries) ? null : proprietes.Find(membreSeries, true);
                if (parSerie != null)
                {
                    var creees = new Dictionary<string, Series>();
                    foreach (object element in liste)
                    {
                        string nom = Texte(parSerie.GetValue(element));
                        if (!creees.TryGetValue(nom, out Series serie))
                        {
                            creees[nom] = serie = new Series { Name = nom, AutoCreated = true };
                            SeriesTemplate.CopyTo(serie);
                            _series.Add(serie);
                        }
                        AjoutePoint(serie, element, proprietes, argument, valeurs);
                    }
                }
            }
            foreach (Series serie in _series.Where(s => !s.AutoCreated && !string.IsNullOrEmpty(s.ArgumentDataMember) && s.ValueDataMembers.Count > 0))
            {
                if (!(ListBindingHelper.GetList(serie.DataSource ?? _source) is IList donnees)) continue;
                PropertyDescriptorCollection proprietes = ListBindingHelper.GetListItemProperties(donnees);
                serie.Points.Clear();
                foreach (object element in donnees) AjoutePoint(serie, element, proprietes, serie.ArgumentDataMember, serie.ValueDataMembers.ToArray());
            }
            BoundDataChanged?.Invoke(this, EventArgs.Empty);
        }

        private static string Texte(object valeur) =>
            valeur is DateTime d && d.TimeOfDay.Ticks == 0 ? d.ToString("d", CultureInfo.CurrentCulture) : Convert.ToString(valeur, CultureInfo.CurrentCulture);

        /// <summary>A row without a number in one of its value members gives no point.</summary>
        private static void AjoutePoint(Series serie, object element, PropertyDescriptorCollection proprietes, string argument, string[] membres)
        {
            var valeurs = new double[membres.Length];
            for (int i = 0; i < membres.Length; i++)
            {
                object v = proprietes.Find(membres[i], true)?.GetValue(element);
                if (v == null || v is DBNull || v is string || !(v is IConvertible)) return;
                valeurs[i] = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            }
            object a = string.IsNullOrEmpty(argument) ? null : proprietes.Find(argument, true)?.GetValue(element);
            serie.Points.Add(new SeriesPoint(Texte(a), valeurs));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Dessiner(e.Graphics, ClientRectangle);
        }

        private Color Couleur(Series serie, int index) => serie.View.Color.IsEmpty ? Palette[index % Palette.Length] : serie.View.Color;

        private static bool ParPoint(Series serie) => serie.View is PieSeriesView || (serie.View as SideBySideBarSeriesView)?.ColorEach == true;

        /// <summary>The text of a label or legend pattern: {A} argument, {V} value, {VP} share, {S} series, with an optional ":format".</summary>
        internal static string Motif(string modele, Series serie, SeriesPoint point, double part) =>
            Regex.Replace(modele, @"\{(A|VP|V|S)(?::([^}]*))?\}", m =>
            {
                string format = m.Groups[2].Success ? m.Groups[2].Value : null;
                switch (m.Groups[1].Value)
                {
                    case "A": return point.Argument;
                    case "S": return serie.Name;
                    case "VP": return part.ToString(format ?? "P0", CultureInfo.CurrentCulture);
                    default: return point.Values.Length == 0 ? string.Empty : point.Values[0].ToString(format ?? "G", CultureInfo.CurrentCulture);
                }
            });

        /// <summary>Draws the whole chart in a rectangle: titles, the diagram or pies, the legend.</summary>
        internal void Dessiner(Graphics g, Rectangle zone)
        {
            Lier();
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (var fond = new SolidBrush(BackColor)) g.FillRectangle(fond, zone);
            Rectangle reste = Rectangle.Inflate(zone, -6, -6);
            using (var police = new Font(Font.FontFamily, 12f, FontStyle.Bold))
            {
                foreach (ChartTitle titre in Titles.Where(t => !string.IsNullOrEmpty(t.Text)))
                {
                    int h = (int)g.MeasureString(titre.Text, police, reste.Width).Height + 4;
                    g.DrawString(titre.Text, police, Brushes.Black, new RectangleF(reste.X, reste.Y, reste.Width, h), new StringFormat { Alignment = StringAlignment.Center });
                    reste.Y += h;
                    reste.Height -= h;
                }
            }
            List<Series> series = _series.Where(s => s.Points.Count > 0).ToList();
            var entrees = new List<(string Texte, Color Couleur)>();
            for (int k = 0; k < series.Count; k++)
            {
                Series s = series[k];
                if (!ParPoint(s)) entrees.Add((s.Name, Couleur(s, k)));
                else for (int i = 0; i < s.Points.Count; i++) entrees.Add((Motif(string.IsNullOrEmpty(s.LegendTextPattern) ? "{A}" : s.LegendTextPattern, s, s.Points[i], 0), Palette[i % Palette.Length]));
            }
            Rectangle legende = Rectangle.Empty;
            if (Legend.Visibility != DefaultBoolean.False && entrees.Count > 0)
            {
                int largeur = (int)Math.Min(entrees.Max(e => g.MeasureString(e.Texte, Font).Width) + 26, reste.Width * Legend.MaxHorizontalPercentage / 100);
                int hauteur = Math.Min(entrees.Count * 18 + 6, reste.Height);
                switch (Legend.AlignmentHorizontal)
                {
                    case LegendAlignmentHorizontal.LeftOutside:
                        legende = new Rectangle(reste.X, reste.Y, largeur, hauteur);
                        reste.X += largeur + 6;
                        reste.Width -= largeur + 6;
                        break;
                    case LegendAlignmentHorizontal.RightOutside:
                        legende = new Rectangle(reste.Right - largeur, reste.Y, largeur, hauteur);
                        reste.Width -= largeur + 6;
                        break;
                    case LegendAlignmentHorizontal.Left:
                        legende = new Rectangle(reste.X + 60, reste.Y + 4, largeur, hauteur);
                        break;
                    case LegendAlignmentHorizontal.Center:
                        legende = new Rectangle(reste.X + (reste.Width - largeur) / 2, reste.Y + 4, largeur, hauteur);
                        break;
                    default:
                        legende = new Rectangle(reste.Right - largeur - 10, reste.Y + 4, largeur, hauteur);
                        break;
                }
            }
            if (series.Any(s => s.View is PieSeriesView)) DessinerSecteurs(g, reste, series.Where(s => s.View is PieSeriesView).ToList());
            else if (series.Count > 0) DessinerXY(g, reste, series);
            if (!legende.IsEmpty)
            {
                g.FillRectangle(Brushes.White, legende);
                g.DrawRectangle(Pens.Gray, legende);
                for (int i = 0; i < entrees.Count && 6 + i * 18 + 14 <= legende.Height; i++)
                {
                    using (var pinceau = new SolidBrush(entrees[i].Couleur)) g.FillRectangle(pinceau, legende.X + 5, legende.Y + 6 + i * 18, 12, 12);
                    g.DrawString(entrees[i].Texte, Font, Brushes.Black, new RectangleF(legende.X + 21, legende.Y + 4 + i * 18, legende.Width - 23, 16));
                }
            }
        }

        private static double Pas(double etendue)
        {
            double brut = etendue / 5;
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(brut)));
            double n = brut / magnitude;
            return (n < 1.5 ? 1 : n < 3 ? 2 : n < 7 ? 5 : 10) * magnitude;
        }

        private void DessinerXY(Graphics g, Rectangle zone, List<Series> series)
        {
            var diagramme = Diagram as XYDiagram ?? new XYDiagram();
            // Arguments in the order of the series' points: one missing from a series goes after the argument before it.
            var arguments = new List<string>();
            foreach (Series s in series)
            {
                int precedent = -1;
                foreach (SeriesPoint p in s.Points)
                {
                    int i = arguments.IndexOf(p.Argument);
                    if (i < 0) arguments.Insert(i = precedent + 1, p.Argument);
                    precedent = i;
                }
            }
            double min = 0, max = 0;
            var empiles = new Dictionary<string, double>();
            foreach (Series s in series)
            {
                foreach (SeriesPoint p in s.Points.Where(p => p.Values.Length > 0))
                {
                    double v = p.Values[0];
                    if (s.View is StackedBarSeriesView)
                    {
                        empiles.TryGetValue(p.Argument, out double cumul);
                        empiles[p.Argument] = v = cumul + v;
                    }
                    min = Math.Min(min, v);
                    max = Math.Max(max, v);
                }
            }
            if (max - min <= 0) max = min + 1;
            double pas = Pas(max - min);
            min = Math.Floor(min / pas) * pas;
            max = Math.Ceiling(max / pas) * pas;
            CultureInfo culture = CultureInfo.CurrentCulture;
            bool axeY = diagramme.AxisY.Visibility != DefaultBoolean.False, axeX = diagramme.AxisX.Visibility != DefaultBoolean.False;
            bool titreY = diagramme.AxisY.Title.Visibility == DefaultBoolean.True && diagramme.AxisY.Title.Text.Length > 0;
            bool titreX = diagramme.AxisX.Title.Visibility == DefaultBoolean.True && diagramme.AxisX.Title.Text.Length > 0;
            float margeG = (axeY ? g.MeasureString(min.ToString("G6", culture), Font).Width + g.MeasureString(max.ToString("G6", culture), Font).Width / 2 + 8 : 8) + (titreY ? 20 : 0);
            float margeB = (axeX ? Font.Height + 10 : 8) + (titreX ? 20 : 0);
            var trace = new RectangleF(zone.Left + margeG, zone.Top + 8, zone.Width - margeG - 10, zone.Height - margeB - 8);
            if (trace.Width < 10 || trace.Height < 10) return;
            float Y(double v) => trace.Bottom - (float)((v - min) / (max - min)) * trace.Height;
            var droite = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            var centre = new StringFormat { Alignment = StringAlignment.Center };
            for (double v = min; v <= max + pas / 2; v += pas)
            {
                g.DrawLine(Pens.Gainsboro, trace.Left, Y(v), trace.Right, Y(v));
                if (axeY) g.DrawString(v.ToString("G6", culture), Font, Brushes.DimGray, new RectangleF(zone.Left, Y(v) - 8, margeG - 4, 16), droite);
            }
            g.DrawLine(Pens.Gray, trace.Left, trace.Top, trace.Left, trace.Bottom);
            g.DrawLine(Pens.Gray, trace.Left, Y(Math.Max(min, 0)), trace.Right, Y(Math.Max(min, 0)));
            float largeurCase = trace.Width / arguments.Count;
            if (axeX)
            {
                int saut = Math.Max(1, (int)Math.Ceiling((arguments.Max(a => g.MeasureString(a, Font).Width) + 6) / largeurCase));
                for (int i = 0; i < arguments.Count; i += saut)
                {
                    g.DrawString(arguments[i], Font, Brushes.DimGray, new RectangleF(trace.Left + i * largeurCase - largeurCase * (saut - 1) / 2, trace.Bottom + 4, largeurCase * saut, Font.Height + 2), centre);
                }
            }
            if (titreY)
            {
                GraphicsState etat = g.Save();
                g.TranslateTransform(zone.Left + 2, trace.Top + trace.Height / 2);
                g.RotateTransform(-90);
                g.DrawString(diagramme.AxisY.Title.Text, Font, Brushes.Black, new RectangleF(-trace.Height / 2, 0, trace.Height, 18), centre);
                g.Restore(etat);
            }
            if (titreX) g.DrawString(diagramme.AxisX.Title.Text, Font, Brushes.Black, new RectangleF(trace.Left, zone.Bottom - 18, trace.Width, 18), centre);

            List<Series> barres = series.Where(s => s.View is SideBySideBarSeriesView).ToList();
            int colonnes = barres.Count + (series.Any(s => s.View is StackedBarSeriesView) ? 1 : 0);
            float largeurBarre = largeurCase * 0.8f / Math.Max(1, colonnes);
            var bases = new Dictionary<string, double>();
            for (int k = 0; k < series.Count; k++)
            {
                Series s = series[k];
                Color couleur = Couleur(s, k);
                bool etiquettes = s.LabelsVisibility == DefaultBoolean.True;
                string modele = string.IsNullOrEmpty(s.Label.TextPattern) ? "{V}" : s.Label.TextPattern;
                var points = s.Points.Where(p => p.Values.Length > 0).OrderBy(p => arguments.IndexOf(p.Argument)).ToList();
                if (s.View is SideBySideBarSeriesView || s.View is StackedBarSeriesView)
                {
                    int colonne = s.View is StackedBarSeriesView ? barres.Count : barres.IndexOf(s);
                    for (int i = 0; i < points.Count; i++)
                    {
                        SeriesPoint p = points[i];
                        double bas = 0;
                        if (s.View is StackedBarSeriesView) bases.TryGetValue(p.Argument, out bas);
                        double haut = bas + p.Values[0];
                        if (s.View is StackedBarSeriesView) bases[p.Argument] = haut;
                        float x = trace.Left + arguments.IndexOf(p.Argument) * largeurCase + largeurCase * 0.1f + colonne * largeurBarre;
                        float y1 = Y(Math.Max(bas, haut)), y2 = Y(Math.Min(bas, haut));
                        using (var pinceau = new SolidBrush(ParPoint(s) ? Palette[s.Points.IndexOf(p) % Palette.Length] : couleur))
                        {
                            g.FillRectangle(pinceau, x, y1, Math.Max(1, largeurBarre - 1), Math.Max(1, y2 - y1));
                        }
                        if (etiquettes) g.DrawString(Motif(modele, s, p, 0), Font, Brushes.Black, new RectangleF(x - 20, y1 - Font.Height - 2, largeurBarre + 40, Font.Height + 2), centre);
                    }
                    continue;
                }
                PointF[] sommets = points.Select(p => new PointF(trace.Left + (arguments.IndexOf(p.Argument) + 0.5f) * largeurCase, Y(p.Values[0]))).ToArray();
                if (s.View is AreaSeriesView && sommets.Length > 0)
                {
                    float zero = Y(Math.Max(min, 0));
                    var contour = new List<PointF> { new PointF(sommets[0].X, zero) };
                    contour.AddRange(sommets);
                    contour.Add(new PointF(sommets[sommets.Length - 1].X, zero));
                    using (var pinceau = new SolidBrush(Color.FromArgb(140, couleur))) g.FillPolygon(pinceau, contour.ToArray());
                }
                using (var trait = new Pen(couleur, 2))
                {
                    if (sommets.Length > 1) g.DrawLines(trait, sommets);
                    if (s.View is LineSeriesView) foreach (PointF pt in sommets) g.FillEllipse(trait.Brush, pt.X - 3, pt.Y - 3, 6, 6);
                }
                for (int i = 0; i < sommets.Length && etiquettes; i++)
                {
                    g.DrawString(Motif(modele, s, points[i], 0), Font, Brushes.Black, new RectangleF(sommets[i].X - 40, sommets[i].Y - Font.Height - 4, 80, Font.Height + 2), centre);
                }
            }
        }

        private void DessinerSecteurs(Graphics g, Rectangle zone, List<Series> series)
        {
            float largeur = zone.Width / (float)series.Count;
            var centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            for (int k = 0; k < series.Count; k++)
            {
                Series s = series[k];
                var vue = (PieSeriesView)s.View;
                var cellule = new RectangleF(zone.Left + k * largeur, zone.Top, largeur, zone.Height);
                if (vue.Titles.Count > 0)
                {
                    g.DrawString(string.IsNullOrEmpty(vue.Titles[0].Text) ? s.Name : vue.Titles[0].Text, Font, Brushes.Black, new RectangleF(cellule.X, cellule.Y, cellule.Width, Font.Height + 4), centre);
                    cellule.Y += Font.Height + 4;
                    cellule.Height -= Font.Height + 4;
                }
                double total = s.Points.Sum(p => Math.Max(0, p.Values.FirstOrDefault()));
                if (total <= 0) continue;
                var etiquette = s.Label as PieSeriesLabel;
                bool etiquettes = s.LabelsVisibility != DefaultBoolean.False && etiquette != null;
                bool dedans = etiquette?.Position == PieSeriesLabelPosition.Inside;
                float rayon = Math.Min(cellule.Width, cellule.Height) / 2 * (etiquettes && !dedans ? 0.55f : 0.9f);
                var milieu = new PointF(cellule.X + cellule.Width / 2, cellule.Y + cellule.Height / 2);
                var disque = new RectangleF(milieu.X - rayon, milieu.Y - rayon, 2 * rayon, 2 * rayon);
                if (rayon < 2) continue;
                float angle = -90;
                for (int i = 0; i < s.Points.Count; i++)
                {
                    SeriesPoint p = s.Points[i];
                    double v = Math.Max(0, p.Values.FirstOrDefault());
                    float balayage = (float)(v / total * 360);
                    using (var pinceau = new SolidBrush(Palette[i % Palette.Length])) g.FillPie(pinceau, disque.X, disque.Y, disque.Width, disque.Height, angle, balayage);
                    g.DrawPie(Pens.White, disque.X, disque.Y, disque.Width, disque.Height, angle, balayage);
                    if (etiquettes && balayage > 0)
                    {
                        string texte = Motif(string.IsNullOrEmpty(etiquette.TextPattern) ? "{A}: {V}" : etiquette.TextPattern, s, p, v / total);
                        double a = (angle + balayage / 2) * Math.PI / 180;
                        float cx = (float)Math.Cos(a), cy = (float)Math.Sin(a);
                        if (dedans)
                        {
                            g.DrawString(texte, Font, Brushes.White, new RectangleF(milieu.X + cx * rayon * 0.6f - 60, milieu.Y + cy * rayon * 0.6f - 10, 120, 20), centre);
                        }
                        else
                        {
                            var bord = new PointF(milieu.X + cx * rayon, milieu.Y + cy * rayon);
                            var coude = new PointF(milieu.X + cx * (rayon + 12), milieu.Y + cy * (rayon + 12));
                            // Two columns put every label at the side edges of the pie's cell.
                            float x = etiquette.Position == PieSeriesLabelPosition.TwoColumns ? (cx >= 0 ? cellule.Right - 2 : cellule.Left + 2) : coude.X + (cx >= 0 ? 4 : -4);
                            g.DrawLines(Pens.Gray, new[] { bord, coude, new PointF(x, coude.Y) });
                            var alignement = new StringFormat { Alignment = cx >= 0 ? (etiquette.Position == PieSeriesLabelPosition.TwoColumns ? StringAlignment.Far : StringAlignment.Near) : (etiquette.Position == PieSeriesLabelPosition.TwoColumns ? StringAlignment.Near : StringAlignment.Far), LineAlignment = StringAlignment.Far };
                            float largeurTexte = etiquette.Position == PieSeriesLabelPosition.TwoColumns ? cellule.Width / 2 - rayon - 14 : cellule.Width / 2;
                            float gauche = cx >= 0 ? (etiquette.Position == PieSeriesLabelPosition.TwoColumns ? x - largeurTexte : x) : (etiquette.Position == PieSeriesLabelPosition.TwoColumns ? x : x - largeurTexte);
                            g.DrawString(texte, Font, Brushes.Black, new RectangleF(gauche, coude.Y - Font.Height - 1, Math.Max(20, largeurTexte), Font.Height + 2), alignement);
                        }
                    }
                    angle += balayage;
                }
            }
        }

        private Bitmap Image(Size taille)
        {
            var image = new Bitmap(Math.Max(taille.Width, 1), Math.Max(taille.Height, 1));
            using (Graphics g = Graphics.FromImage(image)) Dessiner(g, new Rectangle(Point.Empty, image.Size));
            return image;
        }

        private Size TailleExport => Width > 0 && Height > 0 ? Size : new Size(800, 500);

        public void ExportToImage(Stream stream, ImageFormat format)
        {
            using (Bitmap image = Image(TailleExport)) image.Save(stream, format);
        }

        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (Bitmap image = Image(TailleExport)) image.Save(filePath, format);
        }

        /// <summary>Place of the chart on a page: its own size (None), the whole page (Stretch), or the page keeping its proportions (Zoom).</summary>
        private RectangleF Placement(RectangleF page, SizeF taille)
        {
            switch (OptionsPrint.SizeMode)
            {
                case PrintSizeMode.Stretch:
                    return page;
                case PrintSizeMode.Zoom:
                    float echelle = Math.Min(page.Width / taille.Width, page.Height / taille.Height);
                    return new RectangleF(page.X + (page.Width - taille.Width * echelle) / 2, page.Y + (page.Height - taille.Height * echelle) / 2, taille.Width * echelle, taille.Height * echelle);
                default:
                    return new RectangleF(page.Location, taille);
            }
        }

        /// <summary>A4 landscape page showing the chart; its Print button sends the page to a printer.</summary>
        public void ShowPrintPreview()
        {
            // In this stub the preview is a fixed bitmap of the page, shown in a plain form whose
            // only command is Print. The DevExpress preview is a full print preview window with
            // page setup, zoom and export commands.
            var page = new Bitmap(1123, 794);
            using (Graphics g = Graphics.FromImage(page))
            using (Bitmap image = Image(TailleExport))
            {
                g.Clear(Color.White);
                g.DrawImage(image, Placement(new RectangleF(48, 48, page.Width - 96, page.Height - 96), TailleExport));
            }
            void Imprimer(object sender, EventArgs e)
            {
                using (var document = new PrintDocument())
                using (var choix = new PrintDialog { Document = document })
                {
                    document.DefaultPageSettings.Landscape = true;
                    document.PrintPage += (s, a) =>
                    {
                        using (Bitmap image = Image(TailleExport)) a.Graphics.DrawImage(image, Placement(a.MarginBounds, TailleExport));
                    };
                    if (choix.ShowDialog() == DialogResult.OK) document.Print();
                }
            }
            using (page)
            using (var apercu = new Form { Text = "Print Preview", Width = 900, Height = 680, StartPosition = FormStartPosition.CenterParent })
            {
                apercu.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = page, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.Gray });
                apercu.Controls.Add(new ToolStrip(new ToolStripButton("Print", null, Imprimer)));
                apercu.ShowDialog(FindForm());
            }
        }

        /// <summary>One A4 landscape page holding the chart as a JPEG image, with the document options as the file's properties.</summary>
        public void ExportToPdf(string filePath, PdfExportOptions options)
        {
            const float largeurPage = 842, hauteurPage = 595, marge = 36;
            Size taille = TailleExport;
            RectangleF place = Placement(new RectangleF(marge, marge, largeurPage - 2 * marge, hauteurPage - 2 * marge), new SizeF(taille.Width * 0.75f, taille.Height * 0.75f));
            byte[] jpeg;
            using (var image = new Bitmap(taille.Width * 2, taille.Height * 2))
            using (var flux = new MemoryStream())
            {
                using (var g = Graphics.FromImage(image))
                {
                    g.ScaleTransform(2, 2);
                    Dessiner(g, new Rectangle(Point.Empty, taille));
                }
                image.Save(flux, ImageFormat.Jpeg);
                jpeg = flux.ToArray();
            }
            string Chaine(string s) => "<FEFF" + string.Concat((s ?? string.Empty).Select(c => ((int)c).ToString("X4"))) + ">";
            var infos = options?.DocumentOptions;
            string contenu = FormattableString.Invariant($"q {place.Width:0.##} 0 0 {place.Height:0.##} {place.X:0.##} {hauteurPage - place.Bottom:0.##} cm /Im0 Do Q");
            var objets = new List<byte[]>
            {
                Encoding.ASCII.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"),
                Encoding.ASCII.GetBytes("<< /Type /Pages /Kids [3 0 R] /Count 1 >>"),
                Encoding.ASCII.GetBytes(FormattableString.Invariant($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {largeurPage} {hauteurPage}] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>")),
                Encoding.ASCII.GetBytes($"<< /Type /XObject /Subtype /Image /Width {taille.Width * 2} /Height {taille.Height * 2} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {jpeg.Length} >>\nstream\n")
                    .Concat(jpeg).Concat(Encoding.ASCII.GetBytes("\nendstream")).ToArray(),
                Encoding.ASCII.GetBytes($"<< /Length {contenu.Length} >>\nstream\n{contenu}\nendstream"),
                Encoding.ASCII.GetBytes($"<< /Title {Chaine(infos?.Title)} /Subject {Chaine(infos?.Subject)} /Producer {Chaine(infos?.Producer)} /Creator {Chaine(infos?.Application)} >>")
            };
            using (var fichier = new MemoryStream())
            {
                void Ecrire(string texte) { byte[] b = Encoding.ASCII.GetBytes(texte); fichier.Write(b, 0, b.Length); }
                Ecrire("%PDF-1.4\n");
                var positions = new List<long>();
                for (int i = 0; i < objets.Count; i++)
                {
                    positions.Add(fichier.Position);
                    Ecrire($"{i + 1} 0 obj\n");
                    fichier.Write(objets[i], 0, objets[i].Length);
                    Ecrire("\nendobj\n");
                }
                long xref = fichier.Position;
                Ecrire($"xref\n0 {objets.Count + 1}\n0000000000 65535 f \n" + string.Concat(positions.Select(p => p.ToString("D10") + " 00000 n \n")));
                Ecrire($"trailer\n<< /Size {objets.Count + 1} /Root 1 0 R /Info {objets.Count} 0 R >>\nstartxref\n{xref}\n%%EOF\n");
                File.WriteAllBytes(filePath, fichier.ToArray());
            }
        }
    }
}
