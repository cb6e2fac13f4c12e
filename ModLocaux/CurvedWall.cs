/*
 * Replaces the base wall's straight shape with a curved diagram item and adds a second item that
 * fills the circular segment under the arc, tagged as the room area. Both items share start, end
 * and sagitta (Fleche). Every setter here writes the arc first and then copies the value to the
 * area item, so the two stay aligned. Length and area come from the arc item, and Y is negated
 * between wall coordinates and diagram coordinates.
 */
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram;

namespace ModLocaux
{
    public class CurvedWall : Wall
    {
        private DiagramCurvedWall _diagramArc;
        private DiagramCurvedWall _arcArea;
        /// <summary>
        /// These members are declared with new, so they apply only when the object is reached
        /// through a CurvedWall reference; through a Wall reference the base versions run.
        /// </summary>
        public new float Courbure
        {
            get
            {
                return _diagramArc.Fleche;
            }
            set
            {
                _diagramArc.Fleche = value;
                _arcArea.Fleche = _diagramArc.Fleche;
            }
        }

        public new float Length
        {
            get { return _diagramArc.LengthMedian(); }
        }

        public new float Area
        {
            get { return _diagramArc.AreaInternal(); }
        }

        public new float SurfaceBrute
        {
            get
            {
                // Built from the median length of the arc rather than the chord, then rounded to
                // two decimals; the net surface below starts from this already rounded value.
                return (float)System.Math.Round(Length * _height / 10000, 2);
            }
        }

        public new float SurfaceNette
        {
            get
            {
                return (float)System.Math.Round(SurfaceBrute - CalculateTotalSurfaceOfAllTremies_m2(), 2);
            }
        }
        public new System.Drawing.PointF Start
        {
            get { return new System.Drawing.PointF(_diagramArc.Start.X, -_diagramArc.Start.Y); }
            // Y is negated on the way in and again on the way out, so reading a value back
            // returns what was set.
            set { _diagramArc.Start = new System.Drawing.PointF(value.X, -value.Y); _arcArea.Start = _diagramArc.Start; }
        }

        public new System.Drawing.PointF End
        {
            get { return new System.Drawing.PointF(_diagramArc.End.X, -_diagramArc.End.Y); }
            set { _diagramArc.End = new System.Drawing.PointF(value.X, -value.Y); _arcArea.End = _diagramArc.End; }
        }

        public bool IsSwappedCoordinates { get; set; }

        /// <summary>
        /// A negative fleche, including the default -1, selects a sagitta of half the chord, so a
        /// chord of 400 gives 200. With swapStartEnd left true, the end vertex becomes the arc's
        /// start and the start vertex becomes its end.
        /// </summary>
        public CurvedWall(DiagramControl diagramControl, Vertex vertexStart, Vertex vertexEnd, int vertexWidth, bool swapStartEnd = true, float fleche=-1) : base(diagramControl, vertexStart, vertexEnd, vertexWidth) {
            IsCurved = true;
            IsSwappedCoordinates = swapStartEnd;
            _diagramArc = new DiagramCurvedWall();
            _diagramArc.Start = (swapStartEnd) ? new System.Drawing.PointF((float)vertexEnd.GetX(), -(float)vertexEnd.GetY()) : new System.Drawing.PointF((float)vertexStart.GetX(), -(float)vertexStart.GetY());
            _diagramArc.End = (swapStartEnd) ? new System.Drawing.PointF((float)vertexStart.GetX(), -(float)vertexStart.GetY()) : new System.Drawing.PointF((float)vertexEnd.GetX(), -(float)vertexEnd.GetY());
            
            if (fleche < 0)
            { 
                _diagramArc.Fleche = _diagramArc.Corde / 2;
            }
            else
            {
                _diagramArc.Fleche = fleche;
            }
            _diagramArc.CanSelect = false;
            _diagramArc.CanMove = false;
            _diagramArc.CanRotate = false;
            _diagramArc.CanEdit = false;
            _diagramArc.Thickness = 24;
            _diagramArc.Appearance.BackColor = System.Drawing.Color.Gray;
            _diagramArc.Appearance.BorderSize = 0;
            _diagramArc.Tag = new TagItem("mur", this);
            // The shape built by the base constructor is taken off the control and the field is
            // pointed at the arc, so later code using _wallShape reaches the curved item.
            diagramControl.Items.Remove(_wallShape);
            _wallShape = _diagramArc;

            _arcArea = new DiagramCurvedWall();
            _arcArea.CanSelect = false;
            _arcArea.CanMove = false;
            _arcArea.CanRotate = false;
            _arcArea.CanEdit = false;
            _arcArea.DrawCircularSegmentArea = true;
            _arcArea.Start = _diagramArc.Start;
            _arcArea.End = _diagramArc.End;
            _arcArea.Fleche = _diagramArc.Fleche;
            _arcArea.Tag = new TagItem("local", this);
            _arcArea.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
            diagramControl.Items.Add(_arcArea);
            // Sent to the back so the filled segment is drawn beneath the other diagram items.
            diagramControl.SendItemsToBack(new[] { _arcArea });
        }      
    }
}
