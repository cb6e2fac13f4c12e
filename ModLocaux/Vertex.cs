/*
 * Represents one outline point as a logical center plus an orange DevExpress ellipse that the user
 * cannot edit. The shape's Position is its top-left corner, so each center change goes through
 * CalculateOffsetedCenter to shift the shape by half the marker size. Callers must pass the same
 * size each time, or the marker will not stay centered.
 */
using DevExpress.XtraDiagram;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Drawing.Drawing2D;

namespace ModLocaux
{
    [DebuggerDisplay("[{vcID}] ({vcVertexCenter.X}; {vcVertexCenter.Y})")]
    public class Vertex
    {
        public DiagramShape vctheVertexShape;
        /// <summary>
        /// The split code in Tremie uses vcID directly as an insert index, so it must equal the
        /// vertex's position in the owner's vertex list.
        /// </summary>
        public int vcID;
        private Point vcVertexCenter;

        /// <summary>
        /// METHOD TO CREATE A NEW VERTEX
        /// </summary>
        /// <param name="va_I_x"></param>
        /// <param name="va_I_y"></param>
        /// <param name="va_R_DiagramControl"></param>
        public Vertex(int va_I_x, int va_I_y, DiagramControl va_R_DiagramControl, int va_I_size_vertex)
        {
            vcVertexCenter = new Point(va_I_x, va_I_y);
            // The shape is created at the origin and then moved by CalculateOffsetedCenter, which
            // needs vctheVertexShape to be assigned first.
            vctheVertexShape = new DiagramShape(DevExpress.Diagram.Core.BasicShapes.Ellipse, 0, 0, va_I_size_vertex, va_I_size_vertex);
            CalculateOffsetedCenter(va_I_size_vertex);
            
            vctheVertexShape.MinHeight = 1;
            vctheVertexShape.MinWidth = 1;
            vctheVertexShape.Appearance.BackColor = Color.Orange;
            vctheVertexShape.Appearance.BorderSize = 0;
            vctheVertexShape.CanCopy = false;
            vctheVertexShape.CanRotate = false;
            vctheVertexShape.CanEdit = false;
            vctheVertexShape.CanSelect = false;
            vctheVertexShape.CanDelete = false;
            vctheVertexShape.CanMove = false;
            vctheVertexShape.CanResize = false;

            // With a null control, the shape is still built and positioned but is never shown.
            if (va_R_DiagramControl != null)
            {
                //Add the vertex to the diagram item collection
                va_R_DiagramControl.Items.Add(vctheVertexShape);
            }
        }
        public Point GetCenter()
        {
            return vcVertexCenter;
        }
        public void SetCenter(int va_I_X, int va_I_Y, int va_I_size_vertex)
        {
            vcVertexCenter = new Point(va_I_X, va_I_Y);            
            CalculateOffsetedCenter(va_I_size_vertex);
        }

        /// <summary>
        /// METHOD TO CALCULATE THE POINT TO PLACE THE VERTEX IN THE FORM
        /// </summary>
        /// <param name="va_I_size_vertex"></param>
        private void CalculateOffsetedCenter(int va_I_size_vertex)
        {
            // Size 8 with center (100,50) gives position (96,46). An odd size such as 9 halves to
            // 4, which leaves the marker one pixel off center.
            int vl_Int_X = vcVertexCenter.X - (va_I_size_vertex / 2);
            int vl_Int_Y = vcVertexCenter.Y - (va_I_size_vertex / 2);
            this.vctheVertexShape.Position = new PointFloat(vl_Int_X, vl_Int_Y);

        }
        public int GetX()
        {
            return vcVertexCenter.X;
        }
        public int GetY()
        {
            return vcVertexCenter.Y;
        }

        /// <summary>
        /// METHOD TO SET THE COLOR OF THE SELECTED VERTEX WHEN WE SELECT IT
        /// </summary>
        /// <param name="va_I_iaLastSelectedVertex"></param>
        public void IsLastSelectedVertex(bool va_I_iaLastSelectedVertex)
        {
            // Magenta marks the last selected vertex, and orange restores the color set in the
            // constructor.
            if (va_I_iaLastSelectedVertex == true)
            {
                this.vctheVertexShape.Appearance.BackColor = Color.Magenta;
            }
            else
            {
                this.vctheVertexShape.Appearance.BackColor = Color.Orange;
            }
        }
    }
}
