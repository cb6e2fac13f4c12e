/*
 * Adds wall splitting to a Local-derived outline drawn in a DevExpress diagram. SplitTheLineCut
 * inserts a vertex at the midpoint of the last selected wall and keeps vertex IDs, vertex list
 * positions and wall list positions aligned. It then rewires the walls so wall i runs from vertex
 * i to vertex i+1, with the last wall closing back on vertex 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraDiagram;
using IHM_Communs;
using System.Resources;

namespace ModLocaux
{
    public class Tremie : Local
    {
        public Tremie(DiagramControl va_R_DiagramControl)
        {
            #region // ENG // VARIABLE INITIALIZATIONS
            // Vertex markers are 8 pixels square, and this same size is passed to every Vertex and
            // Wall created here.
            vcSizeVertices = 8;
            vcSurfaceColor = Color.White;
            vcDiagramControl = va_R_DiagramControl;
            vcTheWalls = new List<Wall>();
            vcTheVertices = new List<Vertex>();
            #endregion
        }       
        /// <summary>
        /// METHOD TO  SPLIT THE SELECTED WALL BY A NEW VERTEX
        /// </summary>
        /// <param name="va_I_DiagramControl"></param>
        public void SplitTheLineCut(DiagramControl va_I_DiagramControl)
        {
            //Position
            Point vl_P_StartpointWall = vcLastSelectedWall._vertexStart.GetCenter();
            Point vl_P_EndpointWall = vcLastSelectedWall._vertexEnd.GetCenter();
            // Integer division truncates: a wall from (10,20) to (15,40) gives deltas 2 and 10, so
            // the new vertex lands at (12,30).
            int vl_I_xDelta = (vl_P_EndpointWall.X - vl_P_StartpointWall.X) / 2;
            int vl_I_yDelta = (vl_P_EndpointWall.Y - vl_P_StartpointWall.Y) / 2;
            int vl_I_newX = vl_P_StartpointWall.X+vl_I_xDelta;
            int vl_I_newY = vl_P_StartpointWall.Y+vl_I_yDelta;
            
            //Add the new vertex and the wall
            Vertex vl_OBJ_NewVertex = new Vertex(vl_I_newX, vl_I_newY, va_I_DiagramControl, vcSizeVertices);
            // The start vertex ID is used as a list index, so IDs must equal positions in
            // vcTheVertices for the insert to land right after the start vertex.
            int vl_I_IndexStartSelectedWall = vcLastSelectedWall._vertexStart.vcID + 1;
            vl_OBJ_NewVertex.vcID= vl_I_IndexStartSelectedWall;
            Wall vl_OBJ_newWall;

            //Reorganize the list of vertices and the ID's
            for (int i = vl_I_IndexStartSelectedWall; i < vcTheVertices.Count; i++)
            {
                // Each later vertex ID moves up by one before the insert, so IDs stay equal to
                // list positions afterwards.
                vcTheVertices[i].vcID = i+1;
            }
            vcTheVertices.Insert(vl_OBJ_NewVertex.vcID, vl_OBJ_NewVertex);
            vl_OBJ_newWall = new Wall(va_I_DiagramControl, vcLastSelectedWall._vertexStart, vl_OBJ_NewVertex, vcSizeVertices);
            vcTheWalls.Insert(vl_OBJ_NewVertex.vcID, vl_OBJ_newWall);

            //Recalulate the start and end vertex for all walls
            for (int i = 0; i < vcTheWalls.Count; i++)
            {
                // Because walls are rewired by position, the wall inserted at the new index ends
                // up spanning from the new vertex to the next one. The selected wall now ends at
                // the new vertex.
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

            //Recalculate every vertex center            
            foreach (Vertex vl_Itm_Vertex in vcTheVertices)
            {
                RecalculerProprietesVertex(vl_Itm_Vertex, vl_Itm_Vertex.GetX(), vl_Itm_Vertex.GetY(), false);
            }  

            //Update the wall properties    
            RecalculateWallProperties_UserButton(vl_OBJ_newWall, vcLastSelectedWall.GetHeight_px(), vcLastSelectedWall.GetWallIsPresent(), vcLastSelectedWall._widthJustValue);
            
            BringVerticesToFront();
            AllowSelectingandMovingVertices(true);
            vl_OBJ_newWall.IsLastSelectedWall(false);
        }
    }
}
