/*
 * Models one room as an ordered ring of vertices joined by walls, drawn on a DevExpress
 * DiagramControl together with a filled polygon surface and two axis gizmos. Vertices are added
 * one at a time, each new one after the first creating a wall from its predecessor, and
 * AddFinalWall closes the ring back to vertex 0, so wall i normally runs from vertex i to vertex
 * i+1. Editing methods move vertices, split or curve walls and then call DrawLocalSurface, which
 * redraws the polygon, recomputes area and perimeter and restacks walls and vertices above it.
 * Lengths are kept in pixels and converted by dividing by 100 (metres) or 10000 (square metres).
 * ExportToDatabase and ImportFromDatabase turn the walls into a clsInfoDetailLocal and rebuild
 * them from one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraDiagram;
using DevExpress.Diagram.Core;
using System.Numerics;
using Dictionnaire;
using IHM_Communs;
using Point = System.Drawing.Point;
using System.Xml.Serialization;
using System.IO;

namespace ModLocaux
{
    public class Local
    {


        /// <summary>
        /// Canvas that receives every vertex, wall, surface and gizmo shape this class creates.
        /// </summary>
        public DiagramControl vcDiagramControl;
        #region variable d'apparence d'un local
        /// <summary>
        /// Size passed to every Vertex and Wall constructor and to Vertex.SetCenter.
        /// </summary>
        public int vcSizeVertices = 24;
        public Color vcSurfaceColor = Color.CornflowerBlue;
        #endregion
        /// <summary>
        /// Walls in ring order; SplitMur and ExportToDatabase assume wall i starts at vertex i.
        /// </summary>
        public List<Wall> vcTheWalls;
        /// <summary>
        /// Vertices in ring order; a vertex's vcID is meant to equal its index here, which
        /// ImportFromDatabase and SplitMur rely on.
        /// </summary>
        public List<Vertex> vcTheVertices;
        /// <summary>
        /// Current highlighted vertex; change it only through ChangeLastCreatedOrSelectedVertex so
        /// the old one is unhighlighted.
        /// </summary>
        public Vertex vcLastCreatedOrSelectedVertex;
        /// <summary>
        /// Wall that SplitMur and CurveWall act on; change it through ChangeLastSelectedWall so
        /// highlighting follows.
        /// </summary>
        public Wall vcLastSelectedWall;
        /// <summary>
        /// Polygon fill created by the first DrawLocalSurface and reused afterwards;
        /// ResetAllTheLocal sets it back to null.
        /// </summary>
        public DiagramShape vcSurfaceShape;
        /// <summary>
        /// Gross floor area in square pixels, written by CalculerPerimetreEtSurface; dividing by
        /// 10000 gives square metres.
        /// </summary>
        private float vcSurface_px;
        private float vcPerimetre_px;
        /// <summary>
        /// Set to true by AddFinalWall once the ring has been closed.
        /// </summary>
        public bool vcLocalTermine;
        /// <summary>
        /// Floor type stored in clsDimensionsLocal.TypePlancher; 0, the default, is concrete.
        /// </summary>
        public enum eTypePlancher
        {
            /// <summary>
            /// Zero is the default, so an unset TypePlancher reads as Beton.
            /// </summary>
            Beton = 0,
            Chape = 1
        }
        /// <summary>
        /// Leaves vcDiagramControl and both lists null; only the other constructor initialises
        /// them.
        /// </summary>
        public Local()
        {
        }
        /// <summary>
        /// Smallest X and largest Y of the vertex centres, set by DrawLocalSurface and read by
        /// GetPolygonPoints to move points into shape-local coordinates, so DrawLocalSurface must
        /// run before the geometry is built.
        /// </summary>
        private float vc_DesvBoundX;
        private float vc_DesvBoundY;

        /// <summary>
        /// Stores the canvas, starts with empty vertex and wall lists and draws both axis gizmos
        /// 10000 pixels long.
        /// </summary>
        public Local(DiagramControl va_R_DiagramControl)
        {

            vcDiagramControl = va_R_DiagramControl;
            vcTheWalls = new List<Wall>();
            vcTheVertices = new List<Vertex>();

            //Dessine les gizmos
            DessinerGizmoFlecheX(10000);
            DessinerGizmoFlecheY(10000);
        }

        public void AddVertex(int va_I_x, int va_I_y)
        {
            // The new vertex gets the current count as its ID, e.g. the third vertex gets ID 2,
            // which keeps ID equal to list index.
            Vertex l_newVertex = new Vertex(va_I_x, va_I_y, vcDiagramControl, vcSizeVertices);
            l_newVertex.vcID = vcTheVertices.Count();
            vcTheVertices.Add(l_newVertex);

            // Tags the shape with its Vertex object under the kind "vertex".
            l_newVertex.vctheVertexShape.Tag = new TagItem("vertex", l_newVertex);
            // The first vertex creates no wall; each later one creates a wall from the previous
            // vertex, e.g. the third vertex adds a wall from vertex 1 to vertex 2.
            if (vcTheVertices.Count >= 2)
            {
                Wall l_newWall = new Wall(vcDiagramControl, vcTheVertices[vcTheVertices.Count - 2], vcTheVertices[vcTheVertices.Count - 1], vcSizeVertices);
                vcTheWalls.Add(l_newWall);
                l_newWall._wallShape.Tag = new TagItem("mur", l_newWall);
            }
            ChangeLastCreatedOrSelectedVertex(l_newVertex);
            // Keeps vertex handles drawn above the walls just created.
            BringVerticesToFront();
        }

        /// <summary>
        /// Closes the ring with a wall from the last vertex back to vertex 0 and selects vertex 0;
        /// on an empty vertex list the index access at vcTheVertices[0] throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void AddFinalWall()
        {
            if (vcTheVertices.Count >= 2)
            {
                Wall l_newWall = new Wall(vcDiagramControl, vcTheVertices[vcTheVertices.Count - 1], vcTheVertices[0], vcSizeVertices);
                // This closing wall gets its "mur" tag when DrawLocalSurface next retags every
                // wall.
                vcTheWalls.Add(l_newWall);
            }
            ChangeLastCreatedOrSelectedVertex(vcTheVertices[0]);
            BringVerticesToFront();

            vcLocalTermine = true;
        }

        /// <summary>
        /// Inserts a vertex at the midpoint of vcLastSelectedWall, which must not be null. Trace
        /// with walls W0(v0-v1), W1(v1-v2), W2(v2-v0) and W1 split: the new vertex n takes ID 2, v2
        /// becomes ID 3, vertices become v0,v1,n,v2 and walls W0,W1,Wn,W2; rewiring then gives W1 =
        /// v1-n and Wn = n-v2, so the old wall keeps the first half.
        /// </summary>
        public void SplitMur()
        {
            // The split wall's length changes, so its tremies are removed first.
            vcLastSelectedWall.DeleteAllTremies();

            Point l_origin = vcLastSelectedWall._vertexStart.GetCenter();
            Point l_end = vcLastSelectedWall._vertexEnd.GetCenter();
            // Integer division truncates the midpoint, e.g. start (0,0) and end (101,50) give
            // (50,25).
            var l_newX = l_origin.X + ((l_end.X - l_origin.X) / 2);
            var l_newY = l_origin.Y + ((l_end.Y - l_origin.Y) / 2);

            //Crée le nouveau vertex

            Vertex l_newVertex = new Vertex(l_newX, l_newY, vcDiagramControl, vcSizeVertices);
            // The new vertex goes right after the wall's start vertex in ring order.
            int l_newVertexID = vcLastSelectedWall._vertexStart.vcID + 1;
            l_newVertex.vcID = l_newVertexID;

            //On ajoute le nouveau vertex
            l_newVertex.vctheVertexShape.Tag = new TagItem("vertex", l_newVertex);

            // Shifts the IDs of every later vertex up by one so that ID still equals index after
            // the insert below.
            for (int i = l_newVertexID; i < vcTheVertices.Count; i++)
            {
                vcTheVertices[i].vcID = i + 1;
            }
            vcTheVertices.Insert(l_newVertex.vcID, l_newVertex);

            Wall l_newWall = new Wall(vcDiagramControl, vcLastSelectedWall._vertexStart, l_newVertex, vcSizeVertices);
            // Inserted at the same index as the vertex so wall i can again start at vertex i.
            vcTheWalls.Insert(l_newVertex.vcID, l_newWall);

            // Rewires every wall to vertex i and vertex i+1, the last wall wrapping to vertex 0;
            // this is what moves the new wall onto the second half of the split.
            for (int i = 0; i < vcTheWalls.Count; i++)
            {
                vcTheWalls[i]._vertexStart = vcTheVertices[i];
                if (i + 1 < vcTheWalls.Count)
                {
                    vcTheWalls[i]._vertexEnd = vcTheVertices[i + 1];
                }
                else
                {
                    vcTheWalls[i]._vertexEnd = vcTheVertices[0];
                }
            }

            //Recalcule toute les propriétés des vertex
            foreach (var item in vcTheVertices)
            {
                // Re-applies each vertex at its own position so every straight wall recomputes
                // length and angle for its new endpoints; tremies are kept, and each call also
                // redraws the surface.
                RecalculerProprietesVertex(item, item.GetX(), item.GetY(),false);
            }

            //On peint les murs
            RecalculateWallProperties_UserButton(l_newWall, vcLastSelectedWall.GetHeight_px(), vcLastSelectedWall.GetWallIsPresent(), vcLastSelectedWall._widthJustValue);

            BringVerticesToFront();
            AllowSelectingandMovingVertices(true);
            // The new wall starts unhighlighted.
            l_newWall.IsLastSelectedWall(false);
        }

        /// <summary>
        /// Replaces the selected straight wall by a CurvedWall at the same list index with the same
        /// endpoints, graphical width and height; does nothing when no wall is selected.
        /// </summary>
        public void CurveWall()
        {
            if (vcLastSelectedWall == null) return;

            // The wall's tremies are removed before it is replaced.
            vcLastSelectedWall.DeleteAllTremies();
            // Trouver l'index du mur dans la liste
            int index = vcTheWalls.IndexOf(vcLastSelectedWall);

            //Se débarraser de la shape créée
            vcTheWalls.Remove(vcLastSelectedWall);
            // The old straight shape leaves the canvas; the curved one is added below.
            vcDiagramControl.Items.Remove(vcLastSelectedWall._wallShape);

            // The orientation flag comes from the turn between the previous wall and this one, and
            // -1f is the initial curvature argument.
            CurvedWall curvedWall = new CurvedWall(vcDiagramControl, vcLastSelectedWall._vertexStart, vcLastSelectedWall._vertexEnd, vcLastSelectedWall._graphicalWidth, CheckLocalConstructionOrientation(), -1f);
            curvedWall.SetHeight_px(vcLastSelectedWall.GetHeight_px());
            // Insérer le mur courbé à l'endroit du mur original
            vcTheWalls.Insert(index, curvedWall);
            vcDiagramControl.Items.Add(curvedWall._wallShape);
            // Selection moves to the new curved wall so later edits target it.
            vcLastSelectedWall = curvedWall;

            BringVerticesToFront();
            AllowSelectingandMovingVertices(true);
            // Redraw includes the curved wall's Area in the displayed surface.
            DrawLocalSurface();
        }

        /// <summary>
        /// Returns true when the turn from the previous edge (previous vertex to start) into the
        /// selected edge (start to end) has a negative cross product Z. Example: previous (0,0),
        /// start (10,0), end (10,10) give A=(10,0), C=(0,10), Z=100, so false; collinear edges give
        /// Z=0 and also false.
        /// </summary>
        private bool CheckLocalConstructionOrientation()
        {
            // Calculer le vecteur AB
            int l_index = vcTheVertices.IndexOf(vcLastSelectedWall._vertexStart) - 1;

            // A wall starting at vertex 0 wraps round to the last vertex as its predecessor.
            if (l_index == -1)
            {
                l_index = vcTheVertices.Count - 1;
            }
            Vertex l_wallPrevious = vcTheVertices[l_index];

            Vector3 l_A = new Vector3(vcLastSelectedWall._vertexStart.GetX() - l_wallPrevious.GetX(), vcLastSelectedWall._vertexStart.GetY() - l_wallPrevious.GetY(), 0);

            // Calculer le vecteur BC
            Vector3 l_C = new Vector3(vcLastSelectedWall._vertexEnd.GetX() - vcLastSelectedWall._vertexStart.GetX(), vcLastSelectedWall._vertexEnd.GetY() - vcLastSelectedWall._vertexStart.GetY(), 0);

            // Calculer le produit vectoriel AB x BC
            Vector3 crossProduct = Vector3.Cross(l_A, l_C);

            // Vérifier le signe du produit vectoriel en z
            // Si z est positif, sens-antihoraire, Si Z est négatif, sens-horaire.
            return crossProduct.Z < 0;
        }

        /// <summary>
        /// Unhighlights the previous vertex, stores the new one and highlights it; passing null
        /// just clears the selection.
        /// </summary>
        public void ChangeLastCreatedOrSelectedVertex(Vertex va_I_Vertex)
        {
            if (vcLastCreatedOrSelectedVertex != null)
            {
                vcLastCreatedOrSelectedVertex.IsLastSelectedVertex(false);
            }

            vcLastCreatedOrSelectedVertex = va_I_Vertex;

            if (vcLastCreatedOrSelectedVertex != null)
            {
                vcLastCreatedOrSelectedVertex.IsLastSelectedVertex(true);
            }
        }
        /// <summary>
        /// Same pattern as for vertices: unhighlight the old wall, store the new one, highlight it;
        /// null clears the selection.
        /// </summary>
        public void ChangeLastSelectedWall(Wall va_I_Wall)
        {
            if (vcLastSelectedWall != null)
            {
                vcLastSelectedWall.IsLastSelectedWall(false);
            }

            vcLastSelectedWall = va_I_Wall;

            if (vcLastSelectedWall != null)
            {
                vcLastSelectedWall.IsLastSelectedWall(true);
            }
        }

        /// <summary>
        /// Raises every vertex shape so handles stay clickable above walls and surface.
        /// </summary>
        public void BringVerticesToFront()
        {
            List<DiagramShape> l_vcVerticesToBringOnTop = new List<DiagramShape>();
            foreach (Vertex vertex in vcTheVertices)
            {
                l_vcVerticesToBringOnTop.Add(vertex.vctheVertexShape);
            }
            vcDiagramControl.BringItemsToFront(l_vcVerticesToBringOnTop);
        }

        /// <summary>
        /// Raises every wall shape; DrawLocalSurface calls this before BringVerticesToFront so the
        /// stacking is surface, then walls, then vertices.
        /// </summary>
        public void BringWallsToFront()
        {
            List<DiagramShape> va_Walls = new List<DiagramShape>();
            foreach (Wall wall in vcTheWalls)
            {
                va_Walls.Add(wall._wallShape);
            }
            vcDiagramControl.BringItemsToFront(va_Walls);
        }

        public void AllowSelectingWalls(bool va_I_allow)
        {
            foreach (Wall wall in vcTheWalls)
            {
                wall._wallShape.CanSelect = va_I_allow;
            }
        }

        /// <summary>
        /// One flag drives both selection and dragging of every vertex handle.
        /// </summary>
        public void AllowSelectingandMovingVertices(bool va_I_allow)
        {
            foreach (Vertex vertex in vcTheVertices)
            {
                vertex.vctheVertexShape.CanSelect = va_I_allow;
                vertex.vctheVertexShape.CanMove = va_I_allow;
            }
        }

        /// <summary>
        /// Applies user-entered width, height and presence to one wall. Width and height are stored
        /// first, then straight walls recompute their offset position and angle from the vertex
        /// centres; curved walls skip that step.
        /// </summary>
        public void RecalculateWallProperties_UserButton(Wall va_R_WallToChange, int va_I_New_height_px, bool va_I_Wall_is_Present, int va_I_New_Width_px)
        {
            #region Changer largeur du mur
            va_R_WallToChange._widthJustValue = va_I_New_Width_px;
            #endregion


            va_R_WallToChange.SetHeight_px(va_I_New_height_px);
            if (va_R_WallToChange is not CurvedWall)
            {
                va_R_WallToChange.CalculateOffsetedPositionAndAngle(va_R_WallToChange._vertexStart.GetCenter(), va_R_WallToChange._vertexEnd.GetCenter());
            }


            #region Changer si le wall exist ou non
            va_R_WallToChange.SetWallIsPresent(va_I_Wall_is_Present);
            #endregion
        }
        /// <summary>
        /// Used after a vertex move: optionally drops the wall's tremies, resizes the shape to the
        /// new wall length and recomputes position and angle for straight walls.
        /// </summary>
        private void RecalculateWallProperties_AfterVertexChange(Wall va_R_WallToChange, bool va_DeleteTremies)
        {
            if (va_DeleteTremies)
            {
                va_R_WallToChange.DeleteAllTremies();
            }
            va_R_WallToChange._wallShape.Width = va_R_WallToChange.CalculateWallLength_px();

            if (va_R_WallToChange is not CurvedWall)
                va_R_WallToChange.CalculateOffsetedPositionAndAngle(va_R_WallToChange._vertexStart.GetCenter(), va_R_WallToChange._vertexEnd.GetCenter());
        }

        /// <summary>
        /// Returns true without asking when no wall touching the vertex has tremies; otherwise it
        /// asks once, at the first such wall, and returns whether the user answered Yes.
        /// </summary>
        public bool VerifierIsOKayToDeleteTremies(Vertex va_R_VertexToChange)
        {
            foreach (Wall l_Wall in vcTheWalls)
            {
                if (l_Wall._vertexStart == va_R_VertexToChange || l_Wall._vertexEnd == va_R_VertexToChange)
                {
                    if (l_Wall._tremies.Count > 0)
                    {
                        if (MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Q_frmLocal_ModifWallDeleteOpening"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Same check for one wall: true if the wall is not in the list or has no tremies,
        /// otherwise the Yes/No answer.
        /// </summary>
        public bool VerifierIsOKayToDeleteTremies(Wall va_R_WallToChange)
        {
            foreach (Wall l_Wall in vcTheWalls)
            {
                if (l_Wall == va_R_WallToChange)
                {
                    if (l_Wall._tremies.Count > 0)
                    {
                        if (MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Q_frmLocal_ModifWallDeleteOpening"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Moves a vertex and updates every wall attached to it, then redraws the surface. A null
        /// vertex is ignored. Straight walls are fully recalculated, while curved walls only get
        /// their Start or End point set to the vertex centre.
        /// </summary>
        public void RecalculerProprietesVertex(Vertex va_R_VertexToChange, int va_I_New_X, int va_I_New_Y, bool va_I_DeleteTremies = false)
        {
            if (va_R_VertexToChange == null) return;
            va_R_VertexToChange.SetCenter(va_I_New_X, va_I_New_Y, vcSizeVertices);
            foreach (Wall l_Wall in vcTheWalls)
            {
                if (l_Wall is not CurvedWall)
                {
                    if (l_Wall._vertexStart == va_R_VertexToChange || l_Wall._vertexEnd == va_R_VertexToChange)
                    {
                        RecalculateWallProperties_AfterVertexChange(l_Wall, va_I_DeleteTremies);
                    }
                }
                else
                {
                    var l_CurvedWall = (CurvedWall)l_Wall;
                    if (l_CurvedWall._vertexStart == va_R_VertexToChange)
                    {
                        l_CurvedWall.Start = va_R_VertexToChange.GetCenter();
                    }
                    else if (l_CurvedWall._vertexEnd == va_R_VertexToChange)
                    {
                        l_CurvedWall.End = va_R_VertexToChange.GetCenter();
                    }
                }
            }
            DrawLocalSurface();
        }

        /// <summary>
        /// Computes the bounding box of the vertex centres, fits the polygon shape into it,
        /// restacks walls and vertices and writes the area label. Example: vertices (0,0), (400,0),
        /// (400,300) give X=0, Y=0, Width=400, Height=300.
        /// </summary>
        public void DrawLocalSurface()
        {

            float maxX = float.MinValue;
            float minY = float.MaxValue;
            // Starts as sentinels so the first vertex sets each bound; vc_DesvBoundX becomes the
            // min X and vc_DesvBoundY the max Y.
            vc_DesvBoundX = float.MaxValue;
            vc_DesvBoundY = float.MinValue;
            foreach (Vertex vertex in vcTheVertices)
            {
                if (vertex.GetCenter().X > maxX)
                {
                    maxX = vertex.GetCenter().X;
                }
                if (vertex.GetCenter().Y < minY)
                {
                    minY = vertex.GetCenter().Y;
                }
                if (vertex.GetCenter().X < vc_DesvBoundX)
                {
                    vc_DesvBoundX = vertex.GetCenter().X;
                }
                if (vertex.GetCenter().Y > vc_DesvBoundY)
                {
                    vc_DesvBoundY = vertex.GetCenter().Y;
                }
            }
            var l_SurfaceShape = CreatePolygonShape();
            // After the first call the existing shape is reused: only its geometry and bounds
            // change.
            if (vcDiagramControl.Items.Contains(vcSurfaceShape))
            {
                //Change icon shape
                vcSurfaceShape.Shape = l_SurfaceShape;

                //Move shape
                vcSurfaceShape.X = vc_DesvBoundX;
                vcSurfaceShape.Y = minY;
                vcSurfaceShape.Width = maxX - vc_DesvBoundX;
                // (minY * -1) + maxY is the vertical extent maxY - minY.
                vcSurfaceShape.Height = (minY * -1) + vc_DesvBoundY;
            }
            else
            {
                // First call creates a borderless, locked shape that cannot be selected, moved,
                // edited or deleted.
                vcSurfaceShape = new DiagramShape(l_SurfaceShape, vc_DesvBoundX, minY, maxX - vc_DesvBoundX, (minY * -1) + vc_DesvBoundY);
                vcSurfaceShape.Appearance.BorderSize = 0;
                vcSurfaceShape.CanCopy = false;
                vcSurfaceShape.CanRotate = false;
                vcSurfaceShape.CanEdit = false;
                vcSurfaceShape.CanSelect = false;
                vcSurfaceShape.CanDelete = false;
                vcSurfaceShape.CanMove = false;
                vcSurfaceShape.CanResize = false;

                vcDiagramControl.Items.Add(vcSurfaceShape);
            }

            vcSurfaceShape.Tag = new TagItem("local", null);
            // Restacks so the surface created or reshaped above stays beneath walls and vertex
            // handles.
            BringWallsToFront();
            BringVerticesToFront();
            CalculerPerimetreEtSurface();

            // The label is unrounded square metres, e.g. 120000 square pixels shows "12 m²".
            vcSurfaceShape.Content = ((vcSurface_px / 10000)).ToString() + " m²";
            vcSurfaceShape.Appearance.Font = new Font("Times New Roman", 12);
            vcSurfaceShape.Appearance.ForeColor = Color.Black;
            foreach (Wall wall in vcTheWalls)
            {
                // Retags every wall, including walls created without a tag such as the closing
                // wall.
                wall._wallShape.Tag = new TagItem("mur", wall);
            }
        }

        public Color GetCouleurLocal()
        {
            return vcSurfaceColor;
        }

        public void SetCouleurLocal(Color va_I_Color)
        {
            vcSurfaceColor = va_I_Color;
        }

        /// <summary>
        /// Cette méthode calcule le périmètre et la surface sol BRUT, soit la surface du local avant de retirer les tremies dans les murs ou autre.
        /// </summary>
        public void CalculerPerimetreEtSurface()
        {
            // Needs at least three walls; with fewer, the previous area and perimeter values stay
            // as they were.
            if (vcTheWalls.Count > 2)
            {

                List<Point> l_Points = new List<Point>();
                foreach (Vertex vertex in vcTheVertices)
                {
                    l_Points.Add(vertex.GetCenter());
                }

                var points = l_Points;
                // Appending the first point closes the ring so the edge from the last vertex back
                // to the first is included.
                points.Add(points[0]);

                // Shoelace sum of (x2-x1)*(y2+y1) over the edges, halved and made positive.
                // Example square (0,0),(100,0),(100,100),(0,100): only the edge (100,100)-(0,100)
                // is non-zero, -100*200 = -20000, giving 10000 square pixels or 1 m²; the sum is
                // an int, so halving drops any .5.
                float l_Surface_raw_px = Math.Abs(points.Take(points.Count - 1)
                    .Select((p, i) => (points[i + 1].X - p.X) * (points[i + 1].Y + p.Y))
                    .Sum() / 2);


                vcSurface_px = l_Surface_raw_px;

                //Pour le périmètre
                float l_Perimetre_px = 0;
                foreach (Wall wall in vcTheWalls)
                {
                    // A curved wall adds its arc length instead of the chord and adds its own Area
                    // to the polygon surface.
                    if (wall is CurvedWall curvedWall)
                    {
                        l_Perimetre_px += curvedWall.Length;

                        vcSurface_px += curvedWall.Area;
                    }
                    else
                    {
                        l_Perimetre_px += wall.CalculateWallLength_px();
                    }
                }
                vcPerimetre_px = l_Perimetre_px;
            }
        }

        /// <summary>
        /// Describes a custom shape whose geometry comes from GetPolygonPoints; only the name,
        /// default size, style and geometry callbacks are supplied.
        /// </summary>
        private DevExpress.Diagram.Core.ShapeDescription CreatePolygonShape()
        {
            return new DevExpress.Diagram.Core.ShapeDescription("CustomTrapezoid",
               () => "Custom Trapezoid",
               () => new System.Windows.Size(5000, 5000),
               GetPolygonPoints,
               null, // The function that provides connection points for the shape. 
               null, // The function that returns the shape's parameters. 
               null, // The function that provides the shape editor's bounds. 
               () => DevExpress.Diagram.Core.DiagramShapeStyleId.Variant1,
               () => false,
               () => false);
        }

        // The function that returns the shape's geometry. 
        DevExpress.Diagram.Core.ShapeGeometry GetPolygonPoints(double width, double height, IEnumerable<double> parameters)
        {
            // The segments array below defines the shape figure's points. 

            float minY = float.MaxValue;
            // Uses the vertex positions directly and ignores the width and height arguments.
            // Points are shifted by the bounding-box minimum X and minimum Y, e.g. vertex (150,80)
            // with min X 100 and min Y 50 becomes (50,30), matching the shape origin set in
            // DrawLocalSurface.
            foreach (Vertex vertex in vcTheVertices)
            {
                if (vertex.GetCenter().Y < minY)
                {
                    minY = vertex.GetCenter().Y;
                }
            }

            // The figure starts at vertex 0; an empty vertex list throws here.
            var start = new System.Windows.Point(vcTheVertices[0].GetX() - vc_DesvBoundX, vcTheVertices[0].GetY() - minY);

            List<ShapeSegment> listeShapeSegement = new List<ShapeSegment>();

            foreach (Vertex vertex in vcTheVertices)
            {

                // One line segment per vertex in ring order, the first one going to vertex 0
                // itself.
                listeShapeSegement.Add(LineSegment.Create(vertex.GetX() - vc_DesvBoundX, vertex.GetY() - minY));

            }
            return ShapeGeometry.Create(start, listeShapeSegement.ToArray());

        }

        /// <summary>
        /// Removes every diagram item, gizmos included, clears vertices, walls and selections, then
        /// draws the gizmos again.
        /// </summary>
        public void ResetAllTheLocal()
        {
            vcDiagramControl.DeleteItems(vcDiagramControl.Items);
            vcSurfaceShape = null;
            vcTheWalls.Clear();
            vcTheVertices.Clear();
            vcLastCreatedOrSelectedVertex = null;
            vcLastSelectedWall = null;
            //Rebesssine les gizmos
            DessinerGizmoFlecheX(10000);
            DessinerGizmoFlecheY(10000);
        }

        /// <summary>
        /// Draws a red 1-pixel line of the given length plus an arrow labelled "X+", both rotated
        /// 180 degrees, locked and tagged with the plain string "Guizmo" rather than a TagItem.
        /// </summary>
        public void DessinerGizmoFlecheX(float lineLenght)
        {
            var l_width = 1f;
            //Flèche dans direction +X
            DiagramShape line = new DiagramShape(
                        DevExpress.Diagram.Core.BasicShapes.Rectangle,
                        -15,
                        25 + l_width / 2,
                        lineLenght,
                        (float)l_width)
            {
                MinHeight = 1,
                MinWidth = 1,
                Appearance = { BackColor = Color.Red, BorderSize = 0 },
                CanCopy = false,
                CanRotate = false,
                CanEdit = false,
                CanSelect = false,
                CanDelete = false,
                CanMove = false,
                CanResize = false,
                Angle = 180,
                Tag = "Guizmo"
            };

            vcDiagramControl.Items.Add(line);

            var width = 100;
            var height = 50;

            DiagramShape arrow_1 = new DiagramShape(
                    DevExpress.Diagram.Core.ArrowShapes.SimpleArrow,
                    -15,
                    0,
                    width,
                    height)
            {
                Appearance =
                {
                    BackColor = Color.Red,
                    BorderSize = 2,
                    Font = new Font(
                        "Times New Roman", 15)
                },
                Content = "X+",
                CanCopy = false,
                CanRotate = false,
                CanEdit = false,
                CanSelect = false,
                CanDelete = false,
                CanMove = false,
                CanResize = false,
                Angle = 180,
                Tag = "Guizmo"
            };

            vcDiagramControl.Items.Add(arrow_1);

        }

        /// <summary>
        /// Draws the green Y axis gizmo, rotated -90 degrees.
        /// </summary>
        public void DessinerGizmoFlecheY(float lineLength)
        {

            var l_width = 1f;

            // Subtracting half the length centres the unrotated rectangle at (-25, 15) before the
            // rotation is applied.
            DiagramShape Yline = new DiagramShape(
                        DevExpress.Diagram.Core.BasicShapes.Rectangle,
                        -25 - lineLength / 2,
                        15 - lineLength / 2 - l_width / 2,
                        lineLength,
                        (float)l_width)
            {
                MinHeight = 1,
                MinWidth = 1,
                Appearance = { BackColor = Color.Green, BorderSize = 0 },
                CanCopy = false,
                CanRotate = false,
                CanEdit = false,
                CanSelect = false,
                CanDelete = false,
                CanMove = false,
                CanResize = false,
                Angle = -90,
                Tag = "Guizmo"
            };

            vcDiagramControl.Items.Add(Yline);

            var width = 100;
            var height = 50;

            // With width 100 and height 50 the arrow's box is centred at (-25, -35).
            DiagramShape Yarrow_2 = new DiagramShape(
                    DevExpress.Diagram.Core.ArrowShapes.SimpleArrow,
                    -25 - width / 2,
                    15 - width / 2 - height / 2,
                    width,
                    height)
            {
                Appearance =
                {
                    BackColor = Color.Green,
                    BorderSize = 2,
                    Font = new Font(
                        "Times New Roman", 15)
                },
                Content = "+Y",
                CanCopy = false,
                CanRotate = false,
                CanEdit = false,
                CanSelect = false,
                CanDelete = false,
                CanMove = false,
                CanResize = false,
                Angle = -90,
                Tag = "Guizmo"
            };

            vcDiagramControl.Items.Add(Yarrow_2);

        }



        /// <summary>
        /// Orientation test for two segments. They cross when each one's endpoints fall on
        /// different sides of the other, e.g. (0,0)-(10,10) and (0,10)-(10,0). Otherwise they touch
        /// only when an endpoint is collinear with the other segment and inside its bounds.
        /// </summary>
        public bool CheckIfLinearSegmentsIntersect(Point va_I_Line_1_start, Point va_I_Line_1_end, Point va_I_Line_2_start, Point va_I_Line_2_end)
        {
            //Calculer les orientations nécesssaires
            int l_orientation_line_1_start = FindOrientation(va_I_Line_1_start, va_I_Line_1_end, va_I_Line_2_start);
            int l_orientation_line_1_end = FindOrientation(va_I_Line_1_start, va_I_Line_1_end, va_I_Line_2_end);
            int l_orientation_line_2_start = FindOrientation(va_I_Line_2_start, va_I_Line_2_end, va_I_Line_1_start);
            int l_orientation_line_2_end = FindOrientation(va_I_Line_2_start, va_I_Line_2_end, va_I_Line_1_end);

            //Règle principale est celle-ci
            if (l_orientation_line_1_start != l_orientation_line_1_end && l_orientation_line_2_start != l_orientation_line_2_end)
                return true;

            //Cas spéciaux
            // l1_start, l2_start and l1_end sont colinéaires et ont l1_start et l1_end sur le même segment
            if (l_orientation_line_1_start == 0 && onSegment(va_I_Line_1_start, va_I_Line_2_start, va_I_Line_1_end)) return true;

            // l1_start, l2_end and l1_end sont colinéaires et ont l2_end et l2_end sur le même segment 
            if (l_orientation_line_1_end == 0 && onSegment(va_I_Line_1_start, va_I_Line_2_end, va_I_Line_1_end)) return true;

            // l2_start, l1_start and l2_end sont colinéaires et ont l1_start et l1_end sur le même segment
            if (l_orientation_line_2_start == 0 && onSegment(va_I_Line_2_start, va_I_Line_1_start, va_I_Line_2_end)) return true;

            //  l2_start, l1_end and l2_end sont colinéaires et ont l1_start et l1_end sur le même segment
            if (l_orientation_line_2_end == 0 && onSegment(va_I_Line_2_start, va_I_Line_1_end, va_I_Line_2_end)) return true;

            return false; // Doesn't fall in any of the above cases
        }

        private int FindOrientation(Point p, Point q, Point r)
        {
            //Calcul de l'orientation du troisième point en se basant sur la ligne p et q. 
            int valeur = (q.Y - p.Y) * (r.X - q.X) - (q.X - p.X) * (r.Y - q.Y);

            if (valeur == 0) return 0; // colinéaire

            return (valeur > 0) ? 1 : 2; // sens horaire ou sens inverse des aiguilles d'une montre.
        }

        /// <summary>
        /// Only checks that q lies in the bounding box of p and r, which is enough because callers
        /// pass collinear points.
        /// </summary>
        private bool onSegment(Point p, Point q, Point r)
        {
            // Given three collinear points p, q, r, the function checks if 
            // point q lies on line segment 'pr' 
            if (q.X <= Math.Max(p.X, r.X) && q.X >= Math.Min(p.X, r.X) &&
                q.Y <= Math.Max(p.Y, r.Y) && q.Y >= Math.Min(p.Y, r.Y))
                return true;

            return false;
        }



        //The main function that returns true if the point p lies inside the polygon[] with n vertices 

        public bool PointIsInsidePolygon(Point p, Point[] polygon, int nVertices, int va_I_wallLength)
        {
            // There must be at least 3 vertices in polygon[] 

            if (nVertices < 3) return false;

            // Create a point for line segment from p to infinite 

            Point extreme = new Point(va_I_wallLength, p.Y);

            // Count intersections of the above line with sides of polygon 

            int count = 0;
            // Ray casting: count the polygon edges crossed by the horizontal segment from p to
            // (va_I_wallLength, p.Y); an odd count means inside. Fewer than three vertices returns
            // false, and points lying on an edge count as inside.
            int i = 0;

            // Do-while so edge 0 is processed before the modulo wrap brings i back to 0.
            do
            {
                int next = (i + 1) % nVertices;

                // Check if the line segment from 'p' to 'extreme' intersects 
                // with the line segment from 'polygon[i]' to 'polygon[next]' 
                if (CheckIfLinearSegmentsIntersect(polygon[i], polygon[next], p, extreme))
                {
                    //Si p est colinéaire aux deux segments
                    if (FindOrientation(polygon[i], p, polygon[next]) == 0)
                        return onSegment(polygon[i], p, polygon[next]);

                    //Compter le nombre d'intersection
                    count++;
                    //Check pour les petites particularités où il y a le point p ainsi que le point vertex en même temps
                    if (p.Y == polygon[i].Y)
                    {
                        // An edge whose start vertex is at p's height counts twice, so crossing it
                        // through that vertex leaves the parity unchanged.
                        count++;
                    }
                }
                i = next;

            } while (i != 0);

            // Example: square (0,0),(10,0),(10,10),(0,10), p (5,5), ray end (100,5): only edge
            // (10,0)-(10,10) is crossed, count is 1, so inside.
            return count % 2 == 1;
        }

        /// <summary>
        /// Recomputes, then converts square pixels to square metres rounded to two decimals, e.g.
        /// 25000 gives 2.5.
        /// </summary>
        public float GetGrossSurfaceFloor_m2()
        {
            CalculerPerimetreEtSurface();
            return (float)Math.Round(vcSurface_px / 10000, 2);
        }

        /// <summary>
        /// Recomputes, then divides by 100, e.g. 1234 pixels gives 12.34 m.
        /// </summary>
        public float GetPerimetre_m()
        {
            CalculerPerimetreEtSurface();
            return (float)Math.Round(vcPerimetre_px / 100, 2);
        }

        /// <summary>
        /// Permet de calculer les dimensions max des vertex en mètre.
        /// </summary>
        /// <param name="va_I_TypeDimension">Peut valoir soit "X" pour la Longueur ou "Y" pour la largeur</param>
        /// <returns></returns>
        public decimal GetDimensionsMaxLocal(string va_I_TypeDimension)
        {
            // Extent of the vertex coordinates along "X" or "Y" in metres, e.g. X from 50 to 475
            // gives 4.25. Any other argument, or no vertices, gives 0. Exceptions are passed to
            // OutilsIHM.TraiteException and rethrown.
            try
            {
                int l_maxX = int.MinValue;
                int l_minX = int.MaxValue;
                int l_maxY = int.MinValue;
                int l_minY = int.MaxValue;

                foreach (Vertex vertex in vcTheVertices)
                {
                    if (vertex.GetX() < l_minX) l_minX = vertex.GetX();
                    if (vertex.GetX() > l_maxX) l_maxX = vertex.GetX();
                    if (vertex.GetY() < l_minY) l_minY = vertex.GetY();
                    if (vertex.GetY() > l_maxY) l_maxY = vertex.GetY();
                }

                if (va_I_TypeDimension == "X" && l_maxX != int.MinValue && l_minX != int.MaxValue)
                {
                    return (decimal)Math.Round((double)((l_maxX - l_minX) / 100f), 2);
                }
                if (va_I_TypeDimension == "Y" && l_maxY != int.MinValue && l_minY != int.MaxValue)
                {
                    return (decimal)Math.Round((double)((l_maxY - l_minY) / 100f), 2);
                }

                return 0;
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }



        public decimal GetHauteurMaxLocal()
        {
            try
            {
                // Starts at 0, so the result is 0 when there are no walls.
                float l_HauteurMax_m = 0;
                foreach (Wall wall in vcTheWalls)
                {
                    if (wall.GetWallHeight_m() > l_HauteurMax_m) l_HauteurMax_m = wall.GetWallHeight_m();
                }
                return (decimal)l_HauteurMax_m;
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }



        /// <summary>
        /// Serializes the data to Export_DB.xml on the user's desktop; File.Create overwrites an
        /// existing file.
        /// </summary>
        public void GenerateXML_DB(clsInfoDetailLocal vf_I_DB_Export_Data)
        {
            // Create
            XmlSerializer ser = new XmlSerializer(typeof(clsInfoDetailLocal));

            // FileMode.Create, create the file if not already exists
            FileStream myFileStream = File.Create(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) + "//Export_DB.xml");
            ser.Serialize(myFileStream, vf_I_DB_Export_Data);
            myFileStream.Close();
        }

        /// <summary>
        /// Builds a new clsInfoDetailLocal from the current walls. Each dimension keeps the value
        /// from the argument unless that value is 0, in which case it is computed from the
        /// geometry. Floor type, floor thickness and the feature lists are copied from the
        /// argument.
        /// </summary>
        public clsInfoDetailLocal ExportToDatabase(clsInfoDetailLocal va_I_clsInfoDetailLoad)
        {
            clsInfoDetailLocal l_clsInfoDetailLoad = new clsInfoDetailLocal();
            l_clsInfoDetailLoad.NbMurs = vcTheWalls.Count;


            List<Mur_Export_DB> mur_Export_DBs = new List<Mur_Export_DB>();


            foreach (Wall wall in vcTheWalls)
            {
                Mur_Export_DB mur_ = new Mur_Export_DB();
                // Each wall stores both endpoints with their IDs; ImportFromDatabase rebuilds
                // vertices from S1 and looks them up by ID.
                mur_.vc_Coordonnee_S1 = wall._vertexStart.GetCenter();
                mur_.vc_ID_Coordonnee_S1 = wall._vertexStart.vcID;
                mur_.vc_Coordonnee_S2 = wall._vertexEnd.GetCenter();
                mur_.vc_ID_Coordonnee_S2 = wall._vertexEnd.vcID;
                mur_.vc_Hauteur_m = wall.GetWallHeight_m();
                mur_.vc_Epaisseur_m = wall.GetWidthJustValue_m();

                // Curved walls export length, surfaces, swap flag and curvature from CurvedWall;
                // straight walls use the Wall getters.
                var l_test = wall.IsCurved ? wall as CurvedWall : null;
                if (l_test != null)
                {
                    mur_.vc_SwapCoordinates = l_test.IsSwappedCoordinates;

                    // A non-zero vc_Fleche_cm is what ImportFromDatabase uses to rebuild the wall
                    // as curved.
                    mur_.vc_Fleche_cm = l_test.Courbure;

                    // Arc length in pixels divided by 100 gives metres.
                    mur_.vc_Longueur_m = (l_test.Length) / 100;
                    mur_.vc_Area_Surface_Mur_Brute_m2 = l_test.SurfaceBrute;
                    mur_.vc_Area_Surface_Mur_Nette_m2 = l_test.SurfaceNette;
                }
                else
                {
                    mur_.vc_Longueur_m = wall.GetWallLength_m();
                    mur_.vc_Area_Surface_Mur_Brute_m2 = wall.GetSurfaceBrute_m2();
                    mur_.vc_Area_Surface_Mur_Nette_m2 = wall.GetSurfaceNette_m2();
                }


                mur_.vc_Present = wall.GetWallIsPresent();

                mur_.vc_Nb_Tremies = wall._tremies.Count;
                foreach (Tremie tremie in wall._tremies)
                {
                    Tremies_Export_DB val = new Tremies_Export_DB();
                    val.vc_Surface_Tremie_m2 = tremie.GetGrossSurfaceFloor_m2();
                    val.vc_Perimetre_Tremie_m2 = tremie.GetPerimetre_m();
                    val.vc_Nb_Coupes = tremie.vcTheWalls.Count();

                    foreach (Wall waltremie in tremie.vcTheWalls)
                    {
                        Tremies_Coupes_DB vg = new Tremies_Coupes_DB();
                        vg.vc_Coordonnee_S1_Coupe = waltremie._vertexStart.GetCenter();
                        vg.vc_ID_Coordonnee_S1_Coupe = waltremie._vertexStart.vcID;
                        vg.vc_Coordonnee_S2_Coupe = waltremie._vertexEnd.GetCenter();
                        vg.vc_ID_Coordonnee_S2_Coupe = waltremie._vertexEnd.vcID;

                        val.vc_CoupesDesTremies_DB.Add(vg);
                    }
                    mur_.vc_LesTremiesDansLeMur.Add(val);
                }
                foreach (Fissure fissure in wall._fissures)
                {
                    // Fissure and Amiante objects are added as the same instances, not rebuilt.
                    mur_.vc_LesFissuresDansLeMur.Add(fissure);
                }
                foreach (Amiante amiante in wall._amiantes)
                {
                    mur_.vc_AmianteDansLeMur.Add(amiante);
                }
                mur_Export_DBs.Add(mur_);
            }
            l_clsInfoDetailLoad.Murs = mur_Export_DBs;


            #region Calcul les dimensions autrement, seulement si elles ne sont pas présence dans la db
            if (va_I_clsInfoDetailLoad.DimensionsLocal.Longueur == 0)
            {
                l_clsInfoDetailLoad.DimensionsLocal.Longueur = GetDimensionsMaxLocal("X");
            }
            else
            {
                l_clsInfoDetailLoad.DimensionsLocal.Longueur = va_I_clsInfoDetailLoad.DimensionsLocal.Longueur;
            }

            if (va_I_clsInfoDetailLoad.DimensionsLocal.Largeur == 0)
            {
                l_clsInfoDetailLoad.DimensionsLocal.Largeur = GetDimensionsMaxLocal("Y");
            }
            else
            {
                l_clsInfoDetailLoad.DimensionsLocal.Largeur = va_I_clsInfoDetailLoad.DimensionsLocal.Largeur;
            }

            if (va_I_clsInfoDetailLoad.DimensionsLocal.Hauteur == 0)
            {
                l_clsInfoDetailLoad.DimensionsLocal.Hauteur = GetHauteurMaxLocal();
            }
            else
            {
                l_clsInfoDetailLoad.DimensionsLocal.Hauteur = va_I_clsInfoDetailLoad.DimensionsLocal.Hauteur;
            }

            // Computed once and used as the default for both floor and ceiling gross surface.
            float l_SurfaceBrute = GetGrossSurfaceFloor_m2();
            if (va_I_clsInfoDetailLoad.DimensionsLocal.SurfaceSolBrute == 0)
            {
                l_clsInfoDetailLoad.DimensionsLocal.SurfaceSolBrute = (decimal)l_SurfaceBrute;
            }
            else
            {
                l_clsInfoDetailLoad.DimensionsLocal.SurfaceSolBrute = va_I_clsInfoDetailLoad.DimensionsLocal.SurfaceSolBrute;
            }

            if (va_I_clsInfoDetailLoad.DimensionsLocal.SurfacePlafondBrute == 0)
            {
                l_clsInfoDetailLoad.DimensionsLocal.SurfacePlafondBrute = (decimal)l_SurfaceBrute;
            }
            else
            {
                l_clsInfoDetailLoad.DimensionsLocal.SurfacePlafondBrute = va_I_clsInfoDetailLoad.DimensionsLocal.SurfacePlafondBrute;
            }

            if (va_I_clsInfoDetailLoad.DimensionsLocal.Perimetre == 0)
            {
                l_clsInfoDetailLoad.DimensionsLocal.Perimetre = (decimal)GetPerimetre_m();
            }
            else
            {
                l_clsInfoDetailLoad.DimensionsLocal.Perimetre = va_I_clsInfoDetailLoad.DimensionsLocal.Perimetre;
            }
            #endregion

            l_clsInfoDetailLoad.DimensionsLocal.TypePlancher = va_I_clsInfoDetailLoad.DimensionsLocal.TypePlancher;
            l_clsInfoDetailLoad.DimensionsLocal.EpaisseurPlancher = va_I_clsInfoDetailLoad.DimensionsLocal.EpaisseurPlancher;

            // ToList builds new lists holding the same elements as the argument's lists.
            l_clsInfoDetailLoad.lstTremies = va_I_clsInfoDetailLoad.lstTremies.ToList();
            l_clsInfoDetailLoad.lstTremiesPlafond = va_I_clsInfoDetailLoad.lstTremiesPlafond.ToList();
            l_clsInfoDetailLoad.lstPoteaux = va_I_clsInfoDetailLoad.lstPoteaux.ToList();
            l_clsInfoDetailLoad.lstCaniveaux = va_I_clsInfoDetailLoad.lstCaniveaux.ToList();
            l_clsInfoDetailLoad.lstPuisards = va_I_clsInfoDetailLoad.lstPuisards.ToList();
            l_clsInfoDetailLoad.lstAmiantePlafond = va_I_clsInfoDetailLoad.lstAmiantePlafond.ToList();
            l_clsInfoDetailLoad.lstAmianteSol = va_I_clsInfoDetailLoad.lstAmianteSol.ToList();
            l_clsInfoDetailLoad.lstMurInterieur = va_I_clsInfoDetailLoad.lstMurInterieur.ToList();

            return l_clsInfoDetailLoad;
        }

        /// <summary>
        /// Rebuilds vertices and walls from stored data, appending to the current lists. The first
        /// pass makes one vertex per wall from its S1 point, in wall order. The second pass indexes
        /// vcTheVertices by stored ID, so the lists must start empty and the IDs must run 0..n-1 in
        /// that order.
        /// </summary>
        public void ImportFromDatabase(clsInfoDetailLocal va_I_clsInfoDetailLoad)
        {
            foreach (Mur_Export_DB murDB in va_I_clsInfoDetailLoad.Murs)
            {
                Vertex l_Vertex = new Vertex(murDB.vc_Coordonnee_S1.X, murDB.vc_Coordonnee_S1.Y, vcDiagramControl, vcSizeVertices);
                l_Vertex.vcID = murDB.vc_ID_Coordonnee_S1;
                vcTheVertices.Add(l_Vertex);
                l_Vertex.vctheVertexShape.Tag = new TagItem("vertex", l_Vertex);
            }

            foreach (Mur_Export_DB item in va_I_clsInfoDetailLoad.Murs)
            {
                // Wall endpoints are looked up by stored vertex ID used as a list index.
                Wall l_Wall = new Wall(vcDiagramControl, vcTheVertices[item.vc_ID_Coordonnee_S1], vcTheVertices[item.vc_ID_Coordonnee_S2], vcSizeVertices);
                l_Wall._wallShape.Tag = new TagItem("mur", l_Wall);
                // Metres are converted to decimal, scaled to pixels and truncated, e.g. 2.5 m
                // gives 250.
                l_Wall.SetHeight_px((int)((decimal)item.vc_Hauteur_m * 100));

                // Thickness is scaled to pixels and truncated to an int.
                l_Wall._widthJustValue = (int)(item.vc_Epaisseur_m * 100);

                #region Changer si le wall exist ou non
                bool l_wallIsPresent = item.vc_Present;
                l_Wall.SetWallIsPresent(l_wallIsPresent);
                #endregion


                #region Ajoute les tremies des murs dans ce murs
                for (int i = 0; i < item.vc_LesTremiesDansLeMur.Count; i++)
                {
                    // Tremies, their cut vertices and cut walls are built with null diagram
                    // control arguments.
                    Tremie l_Tremie = new Tremie(null);
                    #region Crée les coordonnées de coupe d'un tremie
                    for (int j = 0; j < item.vc_LesTremiesDansLeMur[i].vc_Nb_Coupes; j++)
                    {
                        Vertex l_VertexCoupe = new Vertex(item.vc_LesTremiesDansLeMur[i].vc_CoupesDesTremies_DB[j].vc_Coordonnee_S1_Coupe.X, item.vc_LesTremiesDansLeMur[i].vc_CoupesDesTremies_DB[j].vc_Coordonnee_S1_Coupe.Y, null, l_Tremie.vcSizeVertices);
                        l_VertexCoupe.vcID = item.vc_LesTremiesDansLeMur[i].vc_CoupesDesTremies_DB[j].vc_ID_Coordonnee_S1_Coupe;
                        l_Tremie.vcTheVertices.Add(l_VertexCoupe);
                    }
                    #endregion
                    #region Crée le mur qui relie les deux points ensemble
                    for (int j = 0; j < item.vc_LesTremiesDansLeMur[i].vc_Nb_Coupes; j++)
                    {
                        // Cut walls find their vertices by stored ID used as an index into the
                        // tremie's own vertex list.
                        Wall l_Wallcoupe = new Wall(null, l_Tremie.vcTheVertices[item.vc_LesTremiesDansLeMur[i].vc_CoupesDesTremies_DB[j].vc_ID_Coordonnee_S1_Coupe], l_Tremie.vcTheVertices[item.vc_LesTremiesDansLeMur[i].vc_CoupesDesTremies_DB[j].vc_ID_Coordonnee_S2_Coupe], l_Tremie.vcSizeVertices);
                        l_Tremie.vcTheWalls.Add(l_Wallcoupe);
                    }
                    #endregion
                    #region Ajout du tremie dans le mur
                    l_Wall._tremies.Add(l_Tremie);
                    #endregion
                }
                #endregion

                #region Ajout list de fissures
                foreach (Fissure fissure in item.vc_LesFissuresDansLeMur)
                {
                    l_Wall._fissures.Add(fissure);
                }
                #endregion

                #region Ajout list d'amiante
                foreach (Amiante amiante in item.vc_AmianteDansLeMur)
                {
                    l_Wall._amiantes.Add(amiante);
                }
                #endregion

                #region Ajout des caractéristiques d'un mur courbé si les données sont conforme
                // A non-zero curvature turns the straight wall into a CurvedWall using the stored
                // swap flag and curvature, then copies height, width, presence, tremies, fissures
                // and amiante into it.
                if (item.vc_Fleche_cm != 0)
                {
                    //Se débarraser du mur créé au tout début
                    vcDiagramControl.Items.Remove(l_Wall._wallShape);

                    //Créer un mur courbé à la place
                    CurvedWall curvedWall = new CurvedWall(vcDiagramControl, l_Wall._vertexStart, l_Wall._vertexEnd, l_Wall._graphicalWidth, item.vc_SwapCoordinates, item.vc_Fleche_cm);
                    curvedWall.SetHeight_px(l_Wall.GetHeight_px());
                    curvedWall._widthJustValue = l_Wall._widthJustValue;
                    curvedWall.SetWallIsPresent(l_Wall.GetWallIsPresent());
                    foreach (Tremie l_TremieCopie in l_Wall._tremies) curvedWall._tremies.Add(l_TremieCopie);
                    foreach (Fissure l_FissureCopie in l_Wall._fissures) curvedWall._fissures.Add(l_FissureCopie);
                    foreach (Amiante l_AmianteCopie in l_Wall._amiantes) curvedWall._amiantes.Add(l_AmianteCopie);

                    //Remplacer le l_Mur avec curvedWall
                    l_Wall = curvedWall;

                    //Ajouter le mur courbé dans la graphique
                    vcDiagramControl.Items.Add(l_Wall._wallShape);
                }
                #endregion



                // Imported walls start unhighlighted.
                l_Wall.IsLastSelectedWall(false);
                vcTheWalls.Add(l_Wall);
            }

            // Restacks so vertex handles sit above the imported walls.
            BringWallsToFront();
            BringVerticesToFront();
        }
    }
}
