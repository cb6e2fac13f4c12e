// Stand-in for DevExpress's diagram control on Windows Forms: the diagram's option and appearance groups.
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Diagram.Core;

namespace DevExpress.XtraDiagram
{
    public class DiagramOptionsView
    {
        public MeasureUnit MeasureUnit { get; set; } = new MeasureUnit(96, 1, "Pixels", new TickStepsData[0]);
        public SizeF PageSize { get; set; } = new SizeF(800, 1100);
        public float BringIntoViewMargin { get; set; }
        public float MaxZoomFactor { get; set; } = 10;
        public Padding PageMargin { get; set; }
        public PaperKind PaperKind { get; set; }
        public Padding ScrollMargin { get; set; }
    }

    public class DiagramOptionsBehavior
    {
        public float GlueToItemDistance { get; set; }
        public StencilCollection SelectedStencils { get; set; }
        public Diagram.Core.SelectionMode SelectionMode { get; set; } = Diagram.Core.SelectionMode.Extended;
        public float SnapToItemsDistance { get; set; }
        public ResizingMode ResizingMode { get; set; }
        public DiagramScrollMode ScrollMode { get; set; }
    }

    public class DiagramOptionsExport
    {
        public PrintExportMode PrintExportMode { get; set; }
    }

    public class DiagramAppearance
    {
        public RulerAppearance HRuler { get; } = new RulerAppearance();
        public RulerAppearance VRuler { get; } = new RulerAppearance();
    }

    public class RulerAppearance
    {
        public int BorderSize { get; set; }
        public Color BackColor { get; set; }
        public Color ContentBackground { get; set; }
        public Color ForeColor { get; set; }
    }
}
