/*
 * Models a straight wall between two Vertex objects and draws it as a DevExpress rectangle. The
 * rectangle's length is the rounded pixel distance between the vertex centers, and its thickness
 * is the vertex marker size. Positioning centers the unrotated rectangle on the midpoint of the
 * two centers and sets its angle from the start vertex to the end vertex. Pixel values become
 * metres by dividing by 100 and square metres by dividing by 10000. The net surface subtracts the
 * floor surfaces of the attached Tremie objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraDiagram;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using System.Diagnostics;

namespace ModLocaux
{
    [DebuggerDisplay("{_vertexStart} - {_vertexEnd}")]
    public class Wall
    {
        public DiagramShape _wallShape;
        public Vertex _vertexStart;
        public Vertex _vertexEnd;
        /// <summary>
        /// Height in pixels; the default of 300 reports as 3 m through GetWallHeight_m.
        /// </summary>
        protected int _height = 300;
        /// <summary>
        /// The default of 40 reports as 0.4 m. It is separate from _graphicalWidth, which only sets
        /// the drawn thickness.
        /// </summary>
        public int _widthJustValue = 40;
        public int _graphicalWidth;
        private bool _isPresent = true;
        public List<Tremie> _tremies = new List<Tremie>();
        public List<Fissure> _fissures = new List<Fissure>();
        public List<Amiante> _amiantes = new List<Amiante>();
        public bool IsCurved { get; internal set; }

        public Wall(DiagramControl va_R_DiagramControl, Vertex va_R_VertextStart, Vertex va_R_VertextEnd, int va_I_GrapicalVertexWidth_px)
        {
                //Init graphic
                _graphicalWidth = va_I_GrapicalVertexWidth_px;

                // The vertices and _graphicalWidth must be set before the shape is built, because
                // its size comes from CalculateWallLength_px and GetWidthForDisplay_px. During
                // that call _wallShape is still null, so no length label is written yet.
                _vertexStart = va_R_VertextStart;
                _vertexEnd = va_R_VertextEnd;
                _wallShape = new DiagramShape(DevExpress.Diagram.Core.BasicShapes.Rectangle, 0, 0, CalculateWallLength_px(), GetWidthForDisplay_px());
                _wallShape.MinHeight = 1;
                _wallShape.MinWidth = 1;
                // The label font size is the vertex width minus 2, which is 6 for 8-pixel
                // vertices.
                _wallShape.Appearance.Font = new Font("Times New Roman", va_I_GrapicalVertexWidth_px - 2);
                _wallShape.Appearance.BorderSize = 0;
                _wallShape.Appearance.BackColor = Color.Blue;
                _wallShape.CanCopy = false;
                _wallShape.CanRotate = false;
                _wallShape.CanEdit = false;
                _wallShape.CanSelect = false;
                _wallShape.CanDelete = false;
                _wallShape.CanMove = false;
                _wallShape.CanResize = false;

                // IsCurved is forced to false here, so the constructor always positions and
                // rotates the shape.
                IsCurved = false;
                if (!IsCurved)
                {
                    CalculateOffsetedPositionAndAngle(_vertexStart.GetCenter(), _vertexEnd.GetCenter());
                }
                if (va_R_DiagramControl != null)
                {
                    //Add the wall to the diagram item collection
                    va_R_DiagramControl.Items.Add(_wallShape);
                }
        }
        /// <summary>
        /// Example: start (0,0), end (200,0) and width 8 give midpoint (100,0), pivot (100,4) and
        /// position (0,-4). The 200 by 8 rectangle therefore straddles the line before the angle is
        /// applied.
        /// </summary>
        public void CalculateOffsetedPositionAndAngle(Point va_I_StartPoint, Point va_I_EndPoint)
        {
            //Calculate the middle point between the vertex
            PointFloat vl_PF_MidPoint = GetMidPointBetweenTwoPoints(va_I_StartPoint, va_I_EndPoint);

            //Calculate the left corner point of the wall where the rotation point is
            PointFloat vl_PF_PivotBeforeRotation = GetPivotBeforeRotation(va_I_StartPoint, va_I_EndPoint);

            //allign the left corner point to the middle point between the vertex
            this._wallShape.Position = new PointFloat(vl_PF_MidPoint.X - vl_PF_PivotBeforeRotation.X, vl_PF_MidPoint.Y - vl_PF_PivotBeforeRotation.Y);

            //Calculate the angle
            this._wallShape.Angle = GetAngleBetweenTwoPointsCounterClockwise(va_I_StartPoint, va_I_EndPoint);

        }
        private PointFloat GetPivotBeforeRotation(Point va_I_StartPoint, Point va_I_EndPoint)
        {
            float vl_F_X = this.CalculateWallLength_px() / 2;
            float vl_F_Y = this.GetWidthForDisplay_px() / 2;
            return new PointFloat(vl_F_X, vl_F_Y);
        }
        private float GetAngleBetweenTwoPointsCounterClockwise(Point p1, Point p2)
        {
            // Screen Y grows downward, so the first Atan2 argument is the upward difference. An
            // end at (0,-100) from (0,0) gives 90 degrees, and an end at (0,100) gives -90, which
            // is returned as 270.
            double deltaX = (p1.Y - p2.Y);
            double deltaY = (p2.X - p1.X);
            double result = Math.Atan2(deltaX, deltaY);

            result = result * 180 / Math.PI;

            // Negative results are shifted into the range from 0 up to, but not including, 360.
            if (result < 0) return (float)(360f + result);
            return (float)result;
        }
        private PointFloat GetMidPointBetweenTwoPoints(Point va_I_StartPoint, Point va_I_EndPoint)
        {
            // Float division keeps half pixels, so (0,0) to (5,0) gives 2.5.
            float vl_F_X = va_I_StartPoint.X + ((va_I_EndPoint.X - va_I_StartPoint.X) / 2f);
            float vl_F_Y = va_I_StartPoint.Y + ((va_I_EndPoint.Y - va_I_StartPoint.Y) / 2f);
            return new PointFloat(vl_F_X, vl_F_Y);
        }
        private float GetDistanceBetweenTwoPoint(Point va_I_StartPoint, Point va_I_EndPoint)
        {
            // The distance is rounded to whole pixels; (0,0) to (3,4) gives 5.
            return (float)Math.Round(Math.Sqrt(Math.Pow((va_I_EndPoint.X - va_I_StartPoint.X), 2) + Math.Pow((va_I_EndPoint.Y - va_I_StartPoint.Y), 2)),0);
        }

        public float CalculateWallLength_px()
        {
            float vl_F_WallLength = GetDistanceBetweenTwoPoint(_vertexStart.GetCenter(), _vertexEnd.GetCenter());
            // Besides returning the length, each call rewrites the shape label in metres, so 250
            // pixels shows "2.5 m". GetWallLength_m, GetSurfaceBrute_m2 and GetSurfaceNette_m2 all
            // trigger this.
            if (this._wallShape != null)
            {
                this._wallShape.Content = (vl_F_WallLength / 100f).ToString() + " m";
            }
            return vl_F_WallLength;
        }

        /// <summary>
        /// METHOD TO KNOW IF THE WALL EXIST
        /// </summary>
        /// <param name="va_I_WallExist"></param>
        public void SetWallIsPresent(bool va_I_WallExist)
        {
            // Present walls turn lime green and absent walls turn transparent; IsLastSelectedWall
            // later overrides this color.
            _isPresent = va_I_WallExist;
            if (_isPresent == true)
            {
                this._wallShape.Appearance.BackColor = Color.LimeGreen;
            }
            else
            {
                this._wallShape.Appearance.BackColor = Color.Transparent;
            }
        }
        public bool GetWallIsPresent()
        {
            return _isPresent;
        }

        /// <summary>
        /// METHOD TO TAKE THE WALL SELECTED INTO THE COLOR DESIRED
        /// </summary>
        /// <param name="va_I_isLastSelectedWall"></param>
        public void IsLastSelectedWall(bool va_I_isLastSelectedWall)
        {
            // A selected wall is lime green whether or not it is present. An unselected present
            // wall is gray, and an absent one is transparent with a dashed light gray 2-pixel
            // border.
            if (va_I_isLastSelectedWall == true)
            {
                this._wallShape.Appearance.BackColor = Color.LimeGreen;
                this._wallShape.Appearance.BorderDashPattern = new DiagramDoubleCollection(new[] { 1.0, 1.0 });
                this._wallShape.Appearance.BorderSize = 0;
            }
            else if (this._isPresent == true)
            {
                this._wallShape.Appearance.BackColor = Color.Gray;
                this._wallShape.Appearance.BorderDashPattern = new DiagramDoubleCollection(new[] { 1.0, 1.0 });
                this._wallShape.Appearance.BorderSize = 0;
            }
            else if (this._isPresent == false)
            {
                this._wallShape.Appearance.BackColor = Color.Transparent;
                this._wallShape.Appearance.BorderDashPattern = new DiagramDoubleCollection(new[] { 2.0, 2.0 });
                this._wallShape.Appearance.BorderColor = Color.LightGray;
                this._wallShape.Appearance.BorderSize = 2;
            }
        }
        private float GetWidthForDisplay_px()
        {
            return (float)_graphicalWidth;
        }
        public int GetHeight_px()
        {
            return _height;
        }
        public void SetHeight_px(int va_I_newHeigth_px)
        {
            _height = va_I_newHeigth_px;
        }
        protected float CalculateTotalSurfaceOfAllTremies_m2()
        {
            // Sums each Tremie's GetGrossSurfaceFloor_m2. An empty list gives 0, so the net
            // surface then equals the gross one.
            float va_O_totalSurfaceTremies = 0;
            foreach (Tremie vl_tremie in _tremies)
            {
                va_O_totalSurfaceTremies += vl_tremie.GetGrossSurfaceFloor_m2();
            }
            return va_O_totalSurfaceTremies;
        }
        public float GetWallLength_m()
        {
            return (float)Math.Round((float)this.CalculateWallLength_px() / 100, 2);
        }
        public float GetWallHeight_m()
        {
            return (float)Math.Round((float)this.GetHeight_px() / 100, 2);
        }
        public float GetWidthJustValue_m()
        {
            return (float)Math.Round((float)this._widthJustValue / 100, 2);
        }
        public float GetSurfaceBrute_m2()
        {
            // A length of 250 pixels with the default height of 300 gives 75000 / 10000 = 7.5 m².
            return (float)Math.Round((float)this.CalculateWallLength_px() * (float)this.GetHeight_px() / 10000, 2);
        }
        public float GetSurfaceNette_m2()
        {
            // Both terms are already in square metres, and the difference is rounded again to two
            // decimals.
            return (float)Math.Round(this.GetSurfaceBrute_m2() - this.CalculateTotalSurfaceOfAllTremies_m2(), 2);
        }
        public void DeleteAllTremies()
        {
            // The count check only skips Clear on an empty list; in either case the list ends up
            // empty.
            if (this._tremies.Count > 0)
            {
                this._tremies.Clear();
            }
        }
    }
}
