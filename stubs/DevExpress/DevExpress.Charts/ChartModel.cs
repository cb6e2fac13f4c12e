// Stand-in for DevExpress's chart model (series, points, views, labels, legend, titles, XY diagram) used by the
// Windows Forms ChartControl stand-in.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// This enum has only five view types. DevExpress's ViewType has many more, such as Point,
    /// Spline and Doughnut, and none of those can be named here.
    /// </summary>
    public enum ViewType
    {
        Bar,
        StackedBar,
        Line,
        Area,
        Pie
    }

    public enum ScaleType
    {
        Auto,
        Qualitative,
        Numerical,
        DateTime
    }

    public enum SeriesPointKey
    {
        Argument,
        Value_1,
        Value_2,
        Value_3,
        Value_4
    }

    public enum LegendAlignmentHorizontal
    {
        LeftOutside,
        Left,
        Center,
        Right,
        RightOutside
    }

    /// <summary>
    /// This enum has only three label positions. DevExpress's PieSeriesLabelPosition also has
    /// Radial and Tangent.
    /// </summary>
    public enum PieSeriesLabelPosition
    {
        Inside,
        Outside,
        TwoColumns
    }

    public delegate void BoundDataChangedEventHandler(object sender, EventArgs e);

    /// <summary>Base of the chart's parts: a change repaints the chart that owns the part.</summary>
    public abstract class ChartElement : ISupportInitialize
    {
        internal ChartControl Owner { get; set; }

        internal void Modifie() => Owner?.Invalider();

        public void BeginInit()
        {
        }

        public void EndInit() => Modifie();
    }

    public class ChartTitle : ChartElement
    {
        private string _texte;

        public string Text { get => _texte; set { _texte = value; Modifie(); } }
        public int TitleID { get; set; }
    }

    public class SeriesTitle : ChartElement
    {
        /// <summary>Text shown above a pie; the series' name when empty.</summary>
        public string Text { get; set; }
        public int TitleID { get; set; }
    }

    public class TitleCollection<T> : Collection<T> where T : ChartElement
    {
        internal ChartControl Owner { get; set; }

        public void AddRange(T[] titles)
        {
            foreach (T titre in titles) Add(titre);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Owner = Owner;
            base.InsertItem(index, item);
            Owner?.Invalider();
        }
    }

    public class Legend : ChartElement
    {
        private DefaultBoolean _visibilite = DefaultBoolean.Default;
        private LegendAlignmentHorizontal _alignement = LegendAlignmentHorizontal.RightOutside;

        public DefaultBoolean Visibility { get => _visibilite; set { _visibilite = value; Modifie(); } }
        public LegendAlignmentHorizontal AlignmentHorizontal { get => _alignement; set { _alignement = value; Modifie(); } }
        /// <summary>Largest share of the chart's width (in %) that the legend may take.</summary>
        public double MaxHorizontalPercentage { get; set; } = 100;
        public double MaxVerticalPercentage { get; set; } = 100;
        public int LegendID { get; set; }
        public string Name { get; set; }
    }

    public abstract class SeriesLabelBase : ChartElement
    {
        private string _modele = string.Empty;

        /// <summary>Text of a point's label: {A} argument, {V} value, {VP} share of the series, {S} series, each with an optional ":format".</summary>
        public string TextPattern { get => _modele; set { _modele = value ?? string.Empty; Modifie(); } }

        internal SeriesLabelBase Clone() => (SeriesLabelBase)MemberwiseClone();
    }

    public class SeriesLabel : SeriesLabelBase
    {
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
        private PieSeriesLabelPosition _position = PieSeriesLabelPosition.Outside;

        public PieSeriesLabelPosition Position { get => _position; set { _position = value; Modifie(); } }
    }

    public abstract class SeriesViewBase : ChartElement
    {
        /// <summary>Colour of the series; Color.Empty takes the palette's.</summary>
        public Color Color { get; set; } = Color.Empty;

        internal virtual SeriesViewBase Clone() => (SeriesViewBase)MemberwiseClone();
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
        /// <summary>Each point gets its own colour and its own legend entry.</summary>
        public bool ColorEach { get; set; }
    }

    public class StackedBarSeriesView : SeriesViewBase
    {
    }

    public class LineSeriesView : SeriesViewBase
    {
    }

    public class AreaSeriesView : SeriesViewBase
    {
    }

    public class PieSeriesView : SeriesViewBase
    {
        public PieSeriesView()
        {
            Titles = new TitleCollection<SeriesTitle>();
        }

        public bool RuntimeExploding { get; set; }
        public TitleCollection<SeriesTitle> Titles { get; private set; }

        internal override SeriesViewBase Clone()
        {
            var copie = (PieSeriesView)base.Clone();
            copie.Titles = new TitleCollection<SeriesTitle>();
            copie.Titles.AddRange(Titles.ToArray());
            return copie;
        }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(params string[] members)
        {
            foreach (string membre in members) Add(membre);
        }
    }

    /// <summary>What a series and the chart's series template share: view, label and data members.</summary>
    public class SeriesBase : ChartElement
    {
        private SeriesViewBase _vue = new SideBySideBarSeriesView();
        private SeriesLabelBase _etiquette = new SeriesLabel();
        private string _argument;

        public string ArgumentDataMember { get => _argument; set { _argument = value; Owner?.Delier(); } }
        public ValueDataMemberCollection ValueDataMembers { get; private set; } = new ValueDataMemberCollection();

        /// <summary>The value data members, separated by ';'.</summary>
        public string ValueDataMembersSerializable
        {
            get => string.Join(";", ValueDataMembers);
            set
            {
                ValueDataMembers.Clear();
                ValueDataMembers.AddRange((value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                Owner?.Delier();
            }
        }

        public string SeriesDataMember { get; set; }
        public ScaleType ArgumentScaleType { get; set; }
        public SeriesPointKey SeriesPointsSortingKey { get; set; }
        public string LegendTextPattern { get; set; } = string.Empty;
        /// <summary>True shows the point labels; Default shows them on pies only.</summary>
        public DefaultBoolean LabelsVisibility { get; set; } = DefaultBoolean.Default;

        public SeriesViewBase View
        {
            get => _vue;
            set
            {
                _vue = value;
                if (value is PieSeriesView && !(_etiquette is PieSeriesLabel)) _etiquette = new PieSeriesLabel();
                Modifie();
            }
        }

        public SeriesLabelBase Label
        {
            get => _etiquette;
            set { _etiquette = value; Modifie(); }
        }

        internal void CopyTo(SeriesBase serie)
        {
            serie._argument = _argument;
            serie.ValueDataMembers = new ValueDataMemberCollection();
            serie.ValueDataMembers.AddRange(ValueDataMembers.ToArray());
            serie.ArgumentScaleType = ArgumentScaleType;
            serie.SeriesPointsSortingKey = SeriesPointsSortingKey;
            serie.LegendTextPattern = LegendTextPattern;
            serie.LabelsVisibility = LabelsVisibility;
            serie._vue = _vue.Clone();
            serie._etiquette = _etiquette.Clone();
        }
    }

    public class Series : SeriesBase
    {
        private object _source;

        public Series()
        {
            Points = new SeriesPointCollection(this);
        }

        public Series(string name, ViewType viewType) : this()
        {
            Name = name;
            switch (viewType)
            {
                case ViewType.StackedBar: View = new StackedBarSeriesView(); break;
                case ViewType.Line: View = new LineSeriesView(); break;
                case ViewType.Area: View = new AreaSeriesView(); break;
                case ViewType.Pie: View = new PieSeriesView(); break;
            }
        }

        public string Name { get; set; }
        public SeriesPointCollection Points { get; }
        /// <summary>Data of this series when it differs from the chart's.</summary>
        public object DataSource { get => _source; set { _source = value; Owner?.Delier(); } }
        internal bool AutoCreated { get; set; }
    }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = Convert.ToString(argument, System.Globalization.CultureInfo.CurrentCulture);
            Values = values;
        }

        public string Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : Collection<SeriesPoint>
    {
        private readonly Series _serie;

        internal SeriesPointCollection(Series serie)
        {
            _serie = serie;
        }

        public void AddRange(SeriesPoint[] points)
        {
            foreach (SeriesPoint point in points) Add(point);
        }

        protected override void InsertItem(int index, SeriesPoint item)
        {
            base.InsertItem(index, item);
            _serie.Modifie();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _serie.Modifie();
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl _graphique;

        internal SeriesCollection(ChartControl graphique)
        {
            _graphique = graphique;
        }

        public void AddRange(Series[] series)
        {
            foreach (Series serie in series) Add(serie);
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Owner = _graphique;
            base.InsertItem(index, item);
            _graphique.Invalider();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _graphique.Invalider();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _graphique.Invalider();
        }
    }

    public abstract class Diagram : ChartElement
    {
    }

    public class XYDiagram : Diagram
    {
        public XYDiagram()
        {
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
    }

    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle();
        /// <summary>False hides the axis' labels.</summary>
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
        public Tickmarks Tickmarks { get; } = new Tickmarks();
        public string VisibleInPanesSerializable { get; set; }
    }

    public class AxisTitle
    {
        public string Text { get; set; } = string.Empty;
        /// <summary>The title is drawn only when True.</summary>
        public DefaultBoolean Visibility { get; set; } = DefaultBoolean.Default;
    }

    public class Tickmarks
    {
        public bool MinorVisible { get; set; } = true;
    }
}

namespace DevExpress.XtraCharts.Printing
{
    public enum PrintSizeMode
    {
        None,
        Stretch,
        Zoom
    }

    public class ChartOptionsPrint
    {
        public PrintSizeMode SizeMode { get; set; }
    }
}

// Namespaces that the application imports without using any of their types.
namespace DevExpress.XtraCharts.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraCharts.Runtime { internal static class NamespaceMarker { } }
