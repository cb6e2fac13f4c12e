// Stand-in for DevExpress's diagram control on Windows Forms: option values and small value types of the diagram.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.Diagram.Core
{
    public enum SelectionMode
    {
        Single,
        Extended
    }

    public enum ResizingMode
    {
        Live
    }

    public enum DiagramScrollMode
    {
        Content
    }

    public enum PrintExportMode
    {
        Content
    }

    /// <summary>Stage of a move: raised once at Start, at each step (Continue) and once at the drop (Finished, also named Finish).</summary>
    public enum DiagramActionStage
    {
        Start,
        Continue,
        Finished,
        Finish = Finished
    }

    public class StencilCollection : ReadOnlyCollection<string>
    {
        public StencilCollection(IList<string> stencils) : base(stencils)
        {
        }
    }

    /// <summary>Dash pattern of a border, in multiples of the border width.</summary>
    public class DiagramDoubleCollection : ReadOnlyCollection<double>
    {
        public DiagramDoubleCollection(IEnumerable<double> values) : base(new List<double>(values))
        {
        }
    }

    public class TickStepsData
    {
    }

    /// <summary>Unit of the rulers: Ratio document units make one unit called Name.</summary>
    public class MeasureUnit
    {
        public MeasureUnit(float dpi, float ratio, string name, TickStepsData[] stepsData)
        {
            Dpi = dpi;
            Ratio = ratio;
            Name = name;
            StepsData = stepsData;
        }

        internal float Dpi { get; }
        internal float Ratio { get; }
        internal string Name { get; }
        public TickStepsData[] StepsData { get; }
    }
}
