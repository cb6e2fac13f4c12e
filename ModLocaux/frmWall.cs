/*
 * Edits one wall in a diagram view. The wall is drawn as a fixed rectangle; on it the user traces
 * openings (Tremie polygons) vertex by vertex, moves their vertices by dragging or through two
 * spin editors, splits their segments, and places Fissure and Amiante markers. Openings are
 * changed in place in the wall's _tremies list as the user works. Fissure and Amiante items exist
 * only as tagged diagram shapes until cmdOK_Click rebuilds the wall's two lists from them. Each
 * geometric check runs before a change is applied, through
 * checkIfThereISIntersectionWhenDrawingVertices for traced clicks and
 * checkIfThereISIntersectionWhen_Modifying_Vertices for moves; both end in
 * CheckCollisionTremiesSegments or CheckTremiesInsideTremie, which show their own warning. Diagram
 * coordinates are pixels, the wall spans x from 0 to its length and y from minus its height to 0,
 * and the spin editors show pixels divided by 100 with y negated.
 */
using DevExpress.XtraDiagram;
using DevExpress.XtraPrinting;
using DevExpress.Diagram.Core;
using Dictionnaire;
using IHM_Communs;
using ModLocaux.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ModLocaux
{

    /// <summary>
    /// Holds one Wall for the life of the form; edits to its openings go straight into that Wall's
    /// lists, so the caller sees opening changes even when the form is closed without cmdOK.
    /// </summary>
    public class frmWall : Form
    {
        /// <summary>
        /// Wall being edited, as passed by the caller; its _tremies list is changed in place, its
        /// _fissures and _amiantes lists only in cmdOK_Click.
        /// </summary>
        private Wall vc_TheWallToUse;
        /// <summary>
        /// Opening being traced in creation mode; created on entering that mode and added to
        /// vc_TheWallToUse._tremies only once it closes successfully.
        /// </summary>
        private Tremie vc_newTremie;
        /// <summary>
        /// Set between the two clicks of cmdChangerMode; DC_Wall_MouseClick adds vertices only
        /// while it is true and otherwise treats clicks as selection.
        /// </summary>
        private bool vc_CreatingTremie;
        /// <summary>
        /// Vertex centre X at the start of a drag, recorded by DC_Wall_ItemsMoving and used by
        /// DC_Wall_CustomItemDragResult to put the vertex back when the drop position is rejected.
        /// </summary>
        private int vc_current_vertex_initial_X;
        /// <summary>
        /// Y counterpart of vc_current_vertex_initial_X, in diagram pixels, so negative inside the
        /// wall.
        /// </summary>
        private int vc_current_vertex_initial_Y;
        /// <summary>
        /// Axis held fixed by the last traced segment in 90-degree mode; None means the next click
        /// chooses the axis from its distances to the last vertex.
        /// </summary>
        private LastVertex_Axis vcLastVertexAxis;
        /// <summary>
        /// Set once by the constructor; frmWall_Load, disableEnableVerticesControls and the Add
        /// methods read it to lock editing.
        /// </summary>
        private bool vc_LectureSeule;
        /// <summary>
        /// Guard flag: while true, the spin editors' EditValueChanged handlers do nothing, so
        /// values written by code are not sent back through RecalculateVerticesOnKeyEnter as a
        /// vertex move.
        /// </summary>
        private bool vc_SelectionMurEnCours;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Diagram holding every shape; Items[0] must remain the wall rectangle added first by
        /// DraWall, because hit tests, bound checks and the width argument of
        /// CheckTremiesInsideTremie read it by index.
        /// </summary>
        private DevExpress.XtraDiagram.DiagramControl DC_Wall;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.Label lblWallSurface_LxH;
        private System.Windows.Forms.Label lblWallSurfaceAvecTremies;
        private System.Windows.Forms.GroupBox grbData;
        private System.Windows.Forms.Label lblNombreTremies;
        private System.Windows.Forms.Button cmdChangerMode;
        private System.Windows.Forms.GroupBox grbVertices;
        private System.Windows.Forms.Label lblVertexPosY;
        private System.Windows.Forms.Label lblVertexPosX;
        private System.Windows.Forms.CheckBox chkMode90Degrees;
        /// <summary>
        /// X of the selected vertex in diagram pixels divided by 100.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit speVertexPosX;
        /// <summary>
        /// Y of the selected vertex in diagram pixels divided by -100, so values grow upward from
        /// the base of the wall.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit speVertexPosY;
        private System.Windows.Forms.TableLayoutPanel tlpInfoMur;
        private System.Windows.Forms.Label lblWallSurface_LxH_Value;
        private System.Windows.Forms.Label lblWallSurfaceAvecTremies_Value;
        private System.Windows.Forms.Label lblNombreTremies_Value;
        /// <summary>
        /// Shown on a right-click on an opening segment; its single item splits that segment.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuWalls;
        private System.Windows.Forms.ToolStripMenuItem toolSplitCut;
        private System.Windows.Forms.TableLayoutPanel tlpDiagram;
        private System.Windows.Forms.Button cmdOK;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribControlPrincipal;
        private DevExpress.XtraBars.BarButtonItem bbiFissure;
        private DevExpress.XtraBars.BarButtonItem bbiPDF;
        private DevExpress.XtraBars.BarButtonItem bbiAmiante;
        private DevExpress.XtraBars.BarButtonItem bbiCaniveau;
        private DevExpress.XtraBars.BarToggleSwitchItem btsAffichage;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem bsiTremie;
        private DevExpress.XtraBars.BarCheckItem bciVuePlafond;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpLocal;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEdition;
        /// <summary>
        /// Mirrors chkMode90Degrees, which the designer sets checked;
        /// chkMode90Degrees_CheckedChanged flips this field instead of reading the box, so both
        /// must start true.
        /// </summary>
        private bool vcMode90Degress = true;

        /// <summary>
        /// DC0371 - Affichage des murs pour tremies et fissure
        /// </summary>
        public frmWall(Wall va_R_theWall, bool va_I_LectureSeule = false)
        {
            // Controls must exist before the fields below are set; nothing is drawn until
            // frmWall_Load.
            InitializeComponent();
            vc_TheWallToUse = va_R_theWall;
            vc_LectureSeule = va_I_LectureSeule;
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
        }

        /// <summary>
        /// Builds the diagram in a fixed order: the wall first so that it becomes Items[0], then
        /// the openings, Fissure and Amiante shapes above it, then view fitting, labels and, when
        /// read-only, locking.
        /// </summary>
        private void frmWall_Load(object sender, EventArgs e)
        {
            var units = DC_Wall.OptionsView.MeasureUnit.StepsData;
            // Keeps the current ruler step data but sets 100 pixels per unit, the same factor the
            // spin editors divide by.
            DC_Wall.OptionsView.MeasureUnit = new MeasureUnit(GraphicsDpi.Pixel, 100, "Metros", units);
            // Must precede every other Items.Add, since the rest of the form treats Items[0] as
            // the wall.
            DraWall();
            LoadTremies();
            LoadFissures();
            LoadAmiantes();
            // Shrinks the page to 1×1 before fitting, so FitToItems works from the drawn items
            // rather than from a page-sized area.
            DC_Wall.OptionsView.PageSize = new System.Drawing.SizeF(1, 1);
            DC_Wall.FitToItems(DC_Wall.Items);
            // The wall lies above y = 0, so the view is scrolled to the origin with bottom
            // alignment to show its base.
            DC_Wall.ScrollToPoint(new DevExpress.Utils.PointFloat(0, 0), DevExpress.Utils.HorzAlignment.Near, DevExpress.Utils.VertAlignment.Bottom);
            refreshWallSurface_lbls();
            // Spin editors start disabled and at zero until a vertex is selected.
            disableEnableVerticesControls(false);
            // Clears any vertex a loaded opening still reports as selected, so the drag and spin
            // handlers start with no target.
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                v_I_tremi.ChangeLastCreatedOrSelectedVertex(null);
            }
            // Undo and Redo get empty actions and a can-execute of false, which disables them; the
            // diagram history then cannot bring shapes back without the handlers that keep the
            // Tremie lists in step.
            DC_Wall.Commands.RegisterHandlers(x =>
            {
                x.RegisterHandler(DiagramCommandsBase.UndoCommand, () => { }, () => false);
                x.RegisterHandler(DiagramCommandsBase.RedoCommand, () => { }, () => false);
            }, false);
            // Désactive les intereactions avec le plan en mode lecture seule
            if (vc_LectureSeule == true)
            {
                // Detaching these handlers stops clicks, drags and deletions on the diagram from
                // reaching the code that updates the Wall model.
                DC_Wall.CustomItemDragResult -= DC_Wall_CustomItemDragResult;
                DC_Wall.ItemsDeleting -= DC_Wall_ItemsDeleting;
                DC_Wall.ItemsMoving -= DC_Wall_ItemsMoving;
                DC_Wall.BeforeItemsMoving -= DC_Wall_BeforeItemsMoving;
                DC_Wall.MouseClick -= DC_Wall_MouseClick;
                // Turns off the commands that would change the wall or its markers.
                cmdChangerMode.Enabled = false;
                cmdOK.Enabled = false;
                bbiAmiante.Enabled = false;
                bbiFissure.Enabled = false;
                bbiCaniveau.Enabled = false;
                chkMode90Degrees.Enabled = false;

            }
        }

        /// <summary>
        /// Clears vertex and segment selection on every opening when the form goes away, because
        /// the Tremie objects stay inside the Wall after the form is gone.
        /// </summary>
        private void frmWall_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                v_I_tremi.ChangeLastCreatedOrSelectedVertex(null);
            }
            DeselectCut();
            DC_Wall.ClearSelection();
        }

        /// <summary>
        /// Two-click workflow: the first click enters creation mode with a new Tremie, the second
        /// validates and closes it. A failed check returns while still in creation mode, so the
        /// user can add more vertices and try again.
        /// </summary>
        private void cmdChangerMode_Click(object sender, EventArgs e)
        {
            // Drops any right-click segment selection so that a pending split cannot apply while
            // tracing.
            DeselectCut();
            // Si on est déjà en mode création, on veut vérifier si on arrive à fermer
            if (vc_CreatingTremie == true)
            {
                // On vérifie déjà qu'il y a au moins 2 pans pour créer un local
                if (vc_newTremie.vcTheWalls.Count < 2)
                {
                    // Fewer than two segments cannot enclose an area; the warning is shown and
                    // tracing continues.
                    MessageBox.Show(DictionnaireAppli.GetValeur("warning_frmWall_AtLeast2Cuts"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // On vérifie ensuite qu'il n'y ait pas de chevauchements sur un autre local
                if (checkIfThereISIntersectionWhenDrawingVertices(vc_newTremie.vcTheVertices[0].GetCenter(), true) == true)
                {
                    // Closing draws a segment from the last vertex back to vertex 0; passing
                    // vertex 0 with the closing flag tests that segment against the others,
                    // skipping the first and last segments, which share its ends. The called check
                    // has already shown the warning.
                    return;
                }
                // On vérifie ensuite qu'il n'y ait pas de local pour chaque tremi d'un local déjà tracé
                foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
                {
                    // Each opening already in the wall is tested against the finished polygon of
                    // the new one.
                    if (v_I_tremi != vc_newTremie)
                    {
                        if (vc_newTremie.vcTheVertices.Count >= 1)
                        {
                            // Polygon of vertex centres in tracing order.
                            List<Point> v_I_ModifyingTremie_Polygon = new List<Point>();
                            foreach (Vertex v_I_vertex in vc_newTremie.vcTheVertices)
                            {
                                v_I_ModifyingTremie_Polygon.Add(v_I_vertex.GetCenter());
                            }
                            // Only the other opening's first vertex is tested against the new
                            // polygon; crossings between segments were already handled by the
                            // segment checks.
                            if (CheckTremiesInsideTremie(v_I_ModifyingTremie_Polygon.ToArray(), v_I_ModifyingTremie_Polygon.Count, v_I_tremi) == true)
                            {
                                return;
                            }
                        }
                    }
                }
                //Si on arrive ici, c'est qu'il n'y a pas de problème, donc:
                // 1) Ajouter un dernier vertex (lien entre vertex actuel et premier vertex)
                // 2) Dessiner la surface local
                // 3) Ajouter ce tremi à notre liste
                vc_newTremie.AddFinalWall();
                // Vertices, segments and surface all exist now; the surface is drawn only after
                // AddFinalWall has added the closing segment.
                vc_newTremie.DrawLocalSurface();
                // From here on the edit-mode handlers, which scan vc_TheWallToUse._tremies, can
                // see the new opening.
                vc_TheWallToUse._tremies.Add(vc_newTremie);
                //Fin du processus de création
                vc_newTremie.vcSurfaceShape.CanSelect = true;
                // Making the surface deletable is what lets DC_Wall_ItemsDeleting receive it to
                // remove the whole opening.
                vc_newTremie.vcSurfaceShape.CanDelete = true;
                // Back to edit mode: refreshes the surface labels and re-enables vertex moves on
                // every opening.
                changeToEditionMode();
                return;
            }
            // Entering creation mode: vertices of closed openings are frozen so that clicks and
            // drags cannot change them during tracing.
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                v_I_tremi.AllowSelectingandMovingVertices(false);
            }
            // On active le mode création
            vc_CreatingTremie = true;
            // Bound to DC_Wall from the start, but kept out of the wall's list until it is closed.
            vc_newTremie = new Tremie(this.DC_Wall);
            cmdChangerMode.Text = DictionnaireAppli.GetValeur("lbl_frmWall_ClickToCloseOpening");
            cmdChangerMode.ForeColor = System.Drawing.Color.DarkOrange;
            // No axis yet, so the second vertex picks its axis from the click's distances.
            vcLastVertexAxis = LastVertex_Axis.None;
            DeselectObjects();
        }

        /// <summary>
        /// Returns true, after a warning, when the given opening's first vertex lies inside the
        /// polygon passed in. The wall rectangle's width is forwarded as the last argument of
        /// PointIsInsidePolygon. A false result only means that vertex is outside; overlapping
        /// segments are caught by the segment checks.
        /// </summary>
        private bool CheckTremiesInsideTremie(Point[] va_I_ModifyingTremie_Polygon, int va_I_ModifyingTremie_Polygon_numberVertices, Tremie va_I_TremieAlreadyPresentInTheMur)
        {
            // On vérifie que cet tremie ne soit pas à l'intérieur du nouveau/ancien tremie
            if (va_I_TremieAlreadyPresentInTheMur.PointIsInsidePolygon(va_I_TremieAlreadyPresentInTheMur.vcTheVertices[0].GetCenter(), va_I_ModifyingTremie_Polygon, va_I_ModifyingTremie_Polygon_numberVertices, (int)this.DC_Wall.Items[0].Width) == true)
            {
                MessageBox.Show(DictionnaireAppli.GetValeur("warning_frmWall_TremieDansTremie"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            // Ok
            return false;
        }

        /// <summary>
        /// Common exit from creation mode after a successful close.
        /// </summary>
        private void changeToEditionMode()
        {
            // Reset so that a later tracing starts with a free axis choice.
            this.vcLastVertexAxis = LastVertex_Axis.None;
            vc_CreatingTremie = false;
            cmdChangerMode.Text = DictionnaireAppli.GetValeur("lbl_frmWall_ClickToStartOpening");
            cmdChangerMode.ForeColor = System.Drawing.Color.Green;
            refreshWallSurface_lbls();
            // Undoes the freeze applied on entering creation mode.
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                v_I_tremi.AllowSelectingandMovingVertices(true);
            }
            DeselectObjects();
        }

        /// <summary>
        /// Adds the wall as a fixed rectangle whose bottom edge is on y = 0 and which extends
        /// upward by its height. A length of 500 px and a height of 250 px give x from 0 to 500 and
        /// y from -250 to 0. Every Can flag is false, so it serves only as backdrop and click
        /// target.
        /// </summary>
        private void DraWall()
        {
            DiagramShape v_I_wall = new DiagramShape(BasicShapes.Rectangle, 0, vc_TheWallToUse.GetHeight_px() * -1, vc_TheWallToUse.CalculateWallLength_px(), vc_TheWallToUse.GetHeight_px());
            v_I_wall.MinHeight = 1;
            v_I_wall.MinWidth = 1;
            v_I_wall.Appearance.Font = new System.Drawing.Font("Times New Roman", 20.0f);
            v_I_wall.Appearance.BorderSize = 0;
            v_I_wall.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            v_I_wall.CanCopy = false;
            v_I_wall.CanRotate = false;
            v_I_wall.CanEdit = false;
            v_I_wall.CanSelect = false;
            v_I_wall.CanDelete = false;
            v_I_wall.CanMove = false;
            v_I_wall.CanResize = false;
            DC_Wall.Items.Add(v_I_wall);
        }

        /// <summary>
        /// Puts each stored opening back into this diagram: its vertex and segment shapes, then its
        /// surface, then segments and vertices raised above that surface so they stay clickable,
        /// and finally vertex moves enabled.
        /// </summary>
        private void LoadTremies()
        {
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                // Si le diagram control du tremi pas encore set
                // Ce cas arrivera lors de l'ouverture d'un mur sauvegarde
                if (v_I_tremi.vcDiagramControl == null)
                {
                    v_I_tremi.vcDiagramControl = this.DC_Wall;
                }

                // Ajout des points dynamiques
                foreach (Vertex v_I_vertex in v_I_tremi.vcTheVertices)
                {
                    DC_Wall.Items.Add(v_I_vertex.vctheVertexShape);
                }

                // Ajout des pans
                foreach (Wall v_I_wall in v_I_tremi.vcTheWalls)
                {
                    DC_Wall.Items.Add(v_I_wall._wallShape);
                }

                // DERNIER: On dessine le tremie local et on verifie quelques settings
                v_I_tremi.DrawLocalSurface();

                // Si shape du tremi pas encore add
                if (!DC_Wall.Items.Contains(v_I_tremi.vcSurfaceShape))
                {
                    // The Contains test keeps the surface from being added twice when it is
                    // already in the diagram.
                    DC_Wall.Items.Add(v_I_tremi.vcSurfaceShape);
                }

                // Selectable and deletable so that DC_Wall_ItemsDeleting can remove the whole
                // opening through its surface.
                v_I_tremi.vcSurfaceShape.CanSelect = true;
                v_I_tremi.vcSurfaceShape.CanDelete = true;

                // Ajouts des premier plans
                v_I_tremi.BringWallsToFront();
                // Vertices are raised after segments, so they end up on top where the two overlap
                // at a corner.
                v_I_tremi.BringVerticesToFront();

                // On active la select/move des points existants
                v_I_tremi.AllowSelectingandMovingVertices(true);
            }
        }

        /// <summary>
        /// Rebuilds one shape per stored Fissure with its saved position, size and angle.
        /// </summary>
        private void LoadFissures()
        {
            foreach (Fissure v_I_fissu in vc_TheWallToUse._fissures)
            {
                AddFissure(v_I_fissu.X, v_I_fissu.Y, v_I_fissu.Height, v_I_fissu.Width, v_I_fissu.Angle);
            }
        }

        /// <summary>
        /// Same as LoadFissures for the stored Amiante markers.
        /// </summary>
        private void LoadAmiantes()
        {
            foreach (Amiante v_I_amian in vc_TheWallToUse._amiantes)
            {
                AddAmiante(v_I_amian.X, v_I_amian.Y, v_I_amian.Height, v_I_amian.Width, v_I_amian.Angle);
            }
        }

        /// <summary>
        /// Writes the gross surface, the net surface and the number of openings. A curved wall
        /// exposes its surfaces as the SurfaceBrute and SurfaceNette properties instead of the
        /// Get…_m2 methods, so it is cast first; a wall flagged curved whose cast gives null falls
        /// back to the methods.
        /// </summary>
        private void refreshWallSurface_lbls()
        {
            CurvedWall v_I_curvedWall = null;
            if (vc_TheWallToUse.IsCurved == true)
            {
                v_I_curvedWall = vc_TheWallToUse as CurvedWall;
                //vc_TheWallToUse es de tipo Wall, convirtiendo a CurvedWall que porque no le aparecen las surfaces...
                //curvedWall.tipo = CurvedWall y la class curvedWall extiende de Wall y al llegar aquí no le muestra las superfícies lo convierto para que puedan aparacer
            }
            if (v_I_curvedWall != null)
            {
                lblWallSurface_LxH_Value.Text = v_I_curvedWall.SurfaceBrute.ToString() + " m²";
                lblWallSurfaceAvecTremies_Value.Text = v_I_curvedWall.SurfaceNette.ToString() + " m²";
            }
            else
            {
                lblWallSurface_LxH_Value.Text = vc_TheWallToUse.GetSurfaceBrute_m2().ToString() + " m²";
                lblWallSurfaceAvecTremies_Value.Text = vc_TheWallToUse.GetSurfaceNette_m2().ToString() + " m²";
            }

            // These labels are reset to black on every refresh.
            lblWallSurfaceAvecTremies.ForeColor = System.Drawing.Color.Black;
            lblWallSurfaceAvecTremies_Value.ForeColor = System.Drawing.Color.Black;
            lblNombreTremies_Value.Text = vc_TheWallToUse._tremies.Count.ToString();
        }

        /// <summary>
        /// In creation mode a click on the wall adds a vertex after clamping, snapping and checks.
        /// In edit mode a left click on a vertex selects it for the spin editors, and a right click
        /// on an opening segment selects that segment and opens the split menu.
        /// </summary>
        private void DC_Wall_MouseClick(object sender, MouseEventArgs e)
        {
            if (vc_CreatingTremie == true)
            {
                // Topmost shape under the cursor; a vertex is added only when this is the wall
                // itself and nothing is selected.
                DiagramShape hitItem = this.DC_Wall.CalcHitItem(e.Location) as DiagramShape;
                if (hitItem != null)
                {
                    // Si l'item qui est cliqué est le mur
                    if (this.DC_Wall.Items[0] == hitItem && this.DC_Wall.SelectedItems.Count <= 0)
                    {
                        // On essaye de récupérer les coordonnées de la souris
                        DevExpress.Utils.PointFloat v_I_coord = DC_Wall.PointToDocument(new DevExpress.Utils.PointFloat(e.Location));
                        // Document coordinates rounded to whole pixels, that is steps of 0.01 in
                        // the spin editors.
                        Point v_I_MouseCoords = new Point((int)Math.Round(v_I_coord.X), (int)Math.Round(v_I_coord.Y));
                        // Si les coordonnées sont en dehors du mur en 0
                        if (v_I_MouseCoords.X < 0 || v_I_MouseCoords.Y > 0)
                        {
                            // x below 0 is left of the wall, and y above 0 is below its base.
                            MessageBox.Show(DictionnaireAppli.GetValeur("warning_frmWall_ImpossibleOpeningVoid"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }


                        //Verification delta x et y avec dernier point si mode 90 degress
                        float v_delta_x = 0;
                        // Distances to the last vertex; both stay 0 for the first vertex of an
                        // opening.
                        float v_delta_y = 0;

                        if (vc_newTremie.vcLastCreatedOrSelectedVertex != null)
                        {
                            v_delta_x = Math.Abs(vc_newTremie.vcLastCreatedOrSelectedVertex.GetX() - v_I_MouseCoords.X);
                            v_delta_y = Math.Abs(vc_newTremie.vcLastCreatedOrSelectedVertex.GetY() - v_I_MouseCoords.Y);
                        }

                        // 90-degree snap: one coordinate of the last vertex is copied so that the
                        // new segment is vertical or horizontal. With no axis yet, the larger
                        // distance wins: last vertex (100, -50) and click (130, -200) give dx 30
                        // and dy 150, so X becomes 100 and the segment is vertical. After that the
                        // held axis alternates, making a right angle at each corner.
                        if (vcMode90Degress == true && vc_newTremie.vcLastCreatedOrSelectedVertex != null)
                        {
                            if (vcLastVertexAxis == LastVertex_Axis.None)
                            {
                                if (v_delta_x < v_delta_y)
                                {
                                    v_I_MouseCoords.X = vc_newTremie.vcLastCreatedOrSelectedVertex.GetX();
                                }
                                else
                                {
                                    v_I_MouseCoords.Y = vc_newTremie.vcLastCreatedOrSelectedVertex.GetY();
                                }
                            }
                            else if (vcLastVertexAxis == LastVertex_Axis.X)
                            {
                                // Last segment held X, so this one holds Y and is horizontal.
                                v_I_MouseCoords.Y = vc_newTremie.vcLastCreatedOrSelectedVertex.GetY();

                            }
                            else if (vcLastVertexAxis == LastVertex_Axis.Y)
                            {
                                // Last segment held Y, so this one holds X and is vertical.
                                v_I_MouseCoords.X = vc_newTremie.vcLastCreatedOrSelectedVertex.GetX();
                            }
                        }



                        // On vérifier s'il n'y siste pas déjà le point
                        if (checkIfThereISIntersectionWhenDrawingVertices(v_I_MouseCoords, false) == true)
                        {
                            // The check has already shown its warning; the click is dropped and
                            // the axis state is left as it was.
                            return;
                        }

                        //Mise dans mode 90 degress
                        if (vcMode90Degress == true && vc_newTremie.vcLastCreatedOrSelectedVertex != null)
                        {
                            // The axis advances only after the checks pass, with the same rule as
                            // the snap above, so the next click alternates from this segment.
                            if (vcLastVertexAxis == LastVertex_Axis.None)
                            {
                                if (v_delta_x < v_delta_y)
                                {
                                    vcLastVertexAxis = LastVertex_Axis.X;
                                }
                                else
                                {
                                    vcLastVertexAxis = LastVertex_Axis.Y;
                                }
                            }
                            else if (vcLastVertexAxis == LastVertex_Axis.X)
                            {
                                vcLastVertexAxis = LastVertex_Axis.Y;

                            }
                            else if (vcLastVertexAxis == LastVertex_Axis.Y)
                            {
                                vcLastVertexAxis = LastVertex_Axis.X;
                            }
                        }

                        // Ok
                        vc_newTremie.AddVertex(v_I_MouseCoords.X, v_I_MouseCoords.Y);
                    }
                }
                // Si on clique Ailleurs (en dehors du mur) et pas sur un anciene tremie --> msg d'erreur
                else if (this.DC_Wall.SelectedItems.Count <= 0)
                {
                    // With nothing selected, a click that hits no shape is refused with a warning;
                    // when something is selected it is ignored silently.
                    MessageBox.Show(DictionnaireAppli.GetValeur("warning_frmWall_ImpossibleOpeningVoid"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else //Ce else correspond à la selection d'un mur pour le SplitCutInHalf
            {
                //On désactive le contrôle  speVertex
                disableEnableVerticesControls(false);
                // On deselectionne les points et walls actuellement selectionnés
                foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
                {
                    // Every selection is cleared first, so only the opening that owns the clicked
                    // shape ends up with a selection.
                    v_I_tremi.ChangeLastCreatedOrSelectedVertex(null);
                    v_I_tremi.ChangeLastSelectedWall(null);
                }

                DiagramShape v_I_hitItem = this.DC_Wall.CalcHitItem(e.Location) as DiagramShape;

                if (v_I_hitItem != null)
                {
                    // Si l'item qui est cliqué n'est pas le mur
                    if (this.DC_Wall.Items[0] != v_I_hitItem)
                    {
                        foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
                        {
                            foreach (Vertex v_I_vertex in v_I_tremi.vcTheVertices)
                            {
                                // Si on clique sur un vertex
                                if (v_I_vertex.vctheVertexShape == v_I_hitItem)
                                {
                                    // Enables the spin editors before filling them;
                                    // populateVertexControls raises the guard so that this fill
                                    // does not move the vertex.
                                    disableEnableVerticesControls(true);
                                    v_I_tremi.ChangeLastCreatedOrSelectedVertex(v_I_vertex);
                                    populateVertexControls(v_I_vertex);
                                }
                            }
                            foreach (Wall v_I_wall in v_I_tremi.vcTheWalls)
                            {
                                // Si on clique sur un wall
                                if (v_I_wall._wallShape == v_I_hitItem)
                                {
                                    // Et si on a clique avec le bouton droit
                                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                                    {
                                        // The segment is recorded before the menu opens, because
                                        // contextMenuWalls_Opening enables the split item from it.
                                        v_I_tremi.ChangeLastSelectedWall(v_I_wall);
                                        contextMenuWalls.Show(System.Windows.Forms.Control.MousePosition);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only single-item deletions. Fissure and Amiante shapes need confirmation. An
        /// opening surface, tagged "local", takes its segment shapes, its vertex shapes and its
        /// Tremie entry with it. Other shapes are deleted with no extra step.
        /// </summary>
        private void DC_Wall_ItemsDeleting(object sender, DiagramItemsDeletingEventArgs e)
        {
            try
            {
                if (e.Items.Count == 1)
                {
                    if (e.Items[0].Tag != null && e.Items[0].Tag.GetType() == typeof(TagItem))
                    {
                        TagItem v_I_tag = (TagItem)e.Items[0].Tag;
                        if (v_I_tag.type == "amiante" || v_I_tag.type == "fissure")
                        {
                            // Answering No cancels, and the shape stays.
                            if (MessageBox.Show("Souhaitez-vous supprimer cet élément ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            {
                                e.Cancel = true;
                            }
                        }
                        else if (v_I_tag.type == "local")
                        {
                            // Selection is cleared before shapes are removed, so the drag and spin
                            // handlers find no selected vertex on the opening being deleted.
                            DeselectObjects();
                            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
                            {
                                v_I_tremi.ChangeLastCreatedOrSelectedVertex(null);
                            }
                            DC_Wall.ClearSelection();

                            // S'il s'agit d'un local
                            bool v_I_oneLocalDeleted = false;
                            // Finds the Tremie whose surface is the shape being deleted.
                            foreach (DiagramShape v_I_diaShap in e.Items)
                            {
                                foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
                                {
                                    if (v_I_tremi.vcSurfaceShape == v_I_diaShap)
                                    {
                                        // Suppression des murs
                                        foreach (Wall v_I_wall in v_I_tremi.vcTheWalls)
                                        {
                                            // Only segment and vertex shapes are removed here; the
                                            // surface is the item of this event, and the diagram
                                            // deletes it once the event completes without Cancel.
                                            DC_Wall.Items.Remove(v_I_wall._wallShape);
                                        }
                                        v_I_tremi.vcTheWalls.Clear();
                                        // Suppression des points dynamiques:
                                        foreach (Vertex v_I_vertex in v_I_tremi.vcTheVertices)
                                        {
                                            DC_Wall.Items.Remove(v_I_vertex.vctheVertexShape);
                                        }
                                        v_I_tremi.vcTheVertices.Clear();
                                        // Suppression du l'item dans la liste
                                        vc_TheWallToUse._tremies.Remove(v_I_tremi);
                                        // The flag and the two breaks leave both loops right after
                                        // Remove, since going on with a foreach over the changed
                                        // _tremies list would throw.
                                        v_I_oneLocalDeleted = true;
                                    }
                                    if (v_I_oneLocalDeleted == true) break;
                                }
                                if (v_I_oneLocalDeleted == true) break;
                            }
                            // Queued with BeginInvoke so that the labels refresh after this event
                            // returns, once the diagram has finished the deletion.
                            this.BeginInvoke(new Action(() => { refreshWallSurface_lbls(); }));
                        }
                    }
                }
                else
                {
                    // A multiple selection is refused as a whole, Fissure and Amiante shapes
                    // included.
                    MessageBox.Show("Suppression multiple impossible.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                }
            }
            catch (System.Exception v_ex)
            {
                // Exceptions are reported and not rethrown; the deletion then goes ahead unless
                // Cancel was already set.
                OutilsIHM.TraiteException(v_ex, string.Empty, true);
            }


        }

        /// <summary>
        /// Runs when a drag ends. The moved item is taken as the selected vertex of the opening
        /// found by the scan. Its top-left is rounded to whole pixels, then its centre is checked:
        /// a rejected centre restores the position saved at drag start, an accepted one is written
        /// into the Tremie. Labels are refreshed in both cases.
        /// </summary>
        private void DC_Wall_CustomItemDragResult(object sender, DiagramCustomItemDragResultEventArgs e)
        {
            // Si un dessin a été déplacé est détecté
            if (e.Result == System.Windows.Forms.DragDropEffects.Move)
            {
                // On recherche le tremi qui a ce vertex selectionné
                Tremie v_I_tremi = null;
                // If several openings report a selected vertex, the last one in the list wins, the
                // same rule as in the other handlers.
                foreach (Tremie v_I_tremii in vc_TheWallToUse._tremies)
                {
                    if (v_I_tremii.vcLastCreatedOrSelectedVertex != null)
                    {
                        v_I_tremi = v_I_tremii;
                    }
                }

                if (v_I_tremi != null)
                {
                    // On peut clamper à 10mm près la position de la shape
                    DevExpress.Utils.PointFloat v_I_newDiagramPosition = new DevExpress.Utils.PointFloat((int)Math.Round(e.Items[0].Position.X), (float)(int)Math.Round(e.Items[0].Position.Y));
                    // C'est pas encore bouger ici, il faut le bouger manuellement en utilisant newDiagramPosition
                    e.Items[0].Position = v_I_newDiagramPosition;
                    // Si MouseCoords ne traverse rien
                    if (checkIfThereISIntersectionWhen_Modifying_Vertices(
                        (int)Math.Round(e.Items[0].Position.X + (e.Items[0].Size.Width / 2)),
                        (int)Math.Round(e.Items[0].Position.Y + (e.Items[0].Size.Height / 2)))
                        == true)
                    {
                        // Restores vc_current_vertex_initial_X/Y, saved by DC_Wall_ItemsMoving at
                        // its Start stage, and puts the spin editors back in step.
                        v_I_tremi.RecalculerProprietesVertex(v_I_tremi.vcLastCreatedOrSelectedVertex, vc_current_vertex_initial_X, vc_current_vertex_initial_Y);
                        populateVertexControls(v_I_tremi.vcLastCreatedOrSelectedVertex);
                        return;
                    }
                    // Centre is top-left plus half the size: a 10×10 vertex shape at (245, -125)
                    // gives (250, -120).
                    v_I_tremi.RecalculerProprietesVertex(v_I_tremi.vcLastCreatedOrSelectedVertex,
                        (int)Math.Round(e.Items[0].Position.X + (e.Items[0].Size.Width / 2)),
                        (int)Math.Round(e.Items[0].Position.Y + (e.Items[0].Size.Height / 2)));
                    populateVertexControls(v_I_tremi.vcLastCreatedOrSelectedVertex);
                }
            }
            refreshWallSurface_lbls();
        }

        /// <summary>
        /// Returns true when moving the selected vertex to (X, Y) is not allowed: outside the wall
        /// rectangle, a moved segment crossing a non-adjacent segment of the same opening, crossing
        /// any segment of another opening, or the reshaped polygon enclosing another opening.
        /// Segment and nesting failures show their own warning, while the wall-bounds test returns
        /// silently. With no selected vertex, only the bounds are tested.
        /// </summary>
        private bool checkIfThereISIntersectionWhen_Modifying_Vertices(int va_I_New_X, int va_I_New_Y)
        {
            //Check côtés du mur
            if (va_I_New_X < this.DC_Wall.Items[0].Bounds.Left)
            {
                // Bounds are those of Items[0]: with the wall at y from -H to 0, Top is -H and
                // Bottom is 0, and points exactly on an edge are accepted.
                return true;
            }
            if (va_I_New_X > this.DC_Wall.Items[0].Bounds.Right)
            {
                return true;
            }
            if (va_I_New_Y < this.DC_Wall.Items[0].Bounds.Top)
            {
                return true;
            }
            if (va_I_New_Y > this.DC_Wall.Items[0].Bounds.Bottom)
            {
                return true;
            }

            // On recherche le tremi qui a ce vertex selectionné
            Tremie v_I_tremi = null;
            // Same owner lookup as the drag handlers: the last opening that reports a selected
            // vertex.
            foreach (Tremie v_I_tremii in vc_TheWallToUse._tremies)
            {
                if (v_I_tremii.vcLastCreatedOrSelectedVertex != null)
                {
                    v_I_tremi = v_I_tremii;
                }
            }

            // S'il y a un tremi
            if (v_I_tremi != null)
            {
                // Vertex ID
                int v_vertexID = v_I_tremi.vcLastCreatedOrSelectedVertex.vcID;
                // Point concerné (le nouveau)
                Point v_I_Point = new Point(va_I_New_X, va_I_New_Y);
                // Ligne A
                List<Point> v_I_ligneA = new List<Point>();
                // Ligne B
                List<Point> v_I_ligneB = new List<Point>();

                //Préparation des lignes dynamiques
                int v_numWall = v_vertexID - 1;
                // Segment vertexID-1 comes into the vertex and segment vertexID leaves it; for
                // vertex 0 the incoming index wraps to the last segment. Line A is the incoming
                // segment redrawn to the new point, line B the outgoing one redrawn from it.
                if (v_numWall == -1)
                {
                    v_numWall = v_I_tremi.vcTheWalls.Count - 1;
                }
                v_I_ligneA.Add(v_I_tremi.vcTheWalls[v_numWall]._vertexStart.GetCenter());
                v_I_ligneA.Add(v_I_Point);
                v_I_ligneB.Add(v_I_Point);
                v_I_ligneB.Add(v_I_tremi.vcTheWalls[v_vertexID]._vertexEnd.GetCenter());

                //Préparation des lignes stables
                //Pour que le premier et le dernier mur (lignes stables) s'arrêtent au nouveau point synamique
                int v_numStableWallStart2 = v_vertexID - 2;
                // Neighbours of the moving lines: segment vertexID-2 shares line A's fixed start
                // and segment vertexID+1 shares line B's fixed end, so each is skipped for the
                // line it touches. With 4 segments and vertexID 0, the moving segments are 3 and
                // 0, -2 wraps to 2 and +1 is 1; with vertexID 1 they are 0 and 1, -1 wraps to 3
                // and +1 is 2.
                if (v_numStableWallStart2 == -1)
                {
                    v_numStableWallStart2 = v_I_tremi.vcTheWalls.Count - 1;
                }
                else if (v_numStableWallStart2 == -2)
                {
                    v_numStableWallStart2 = v_I_tremi.vcTheWalls.Count - 2;
                }
                int v_numStableWallStart = v_vertexID + 1;
                if (v_numStableWallStart > v_I_tremi.vcTheWalls.Count - 1)
                {
                    v_numStableWallStart = 0;
                }



                //Boucle pour tester si passage dynamique traverse les autres segments du tremi dynamique
                for (int i = 0; i < v_I_tremi.vcTheWalls.Count; i++)
                {
                    //Test avec les segments précédent et suivant exclus
                    if (v_numWall != i
                        && v_vertexID != i)
                    {
                        // Test ligne dynamique A
                        if (v_numStableWallStart2 != i
                     && CheckCollisionTremiesSegments(v_I_tremi, v_I_tremi.vcTheWalls[i]._vertexStart.GetCenter(), v_I_tremi.vcTheWalls[i]._vertexEnd.GetCenter(), v_I_ligneA[0], v_I_ligneA[1]) == true)
                        {
                            // For a triangle no self-crossing test runs: with vertexID 0, segments
                            // 2 and 0 move and segment 1 is a neighbour of both lines.
                            return true;
                        }

                        // Test ligne dynamique B
                        if (v_numStableWallStart != i
                        && CheckCollisionTremiesSegments(v_I_tremi, v_I_tremi.vcTheWalls[i]._vertexStart.GetCenter(), v_I_tremi.vcTheWalls[i]._vertexEnd.GetCenter(), v_I_ligneB[0], v_I_ligneB[1]) == true)
                        {
                            return true;
                        }
                    }
                }

                // On créé le tremi pour chaque tremi d'un local déjà tracé
                // Pour chaque tremi déjà existant
                foreach (Tremie v_I_tremi2 in vc_TheWallToUse._tremies)
                {
                    // Both moving lines are then tested against each segment of each other
                    // opening.
                    if (v_I_tremi2 != v_I_tremi)
                    {
                        if (v_I_tremi.vcTheVertices.Count >= 1)
                        {
                            // Checker que les lignes dynamiques i-1 et i+1 du nouveau tremi ne chevauchent pas les ligne de l'ancien tremi
                            foreach (Wall v_I_wall in v_I_tremi2.vcTheWalls)
                            {
                                if (CheckCollisionTremiesSegments(v_I_tremi, v_I_wall._vertexStart.GetCenter(), v_I_wall._vertexEnd.GetCenter(), v_I_ligneA[0], v_I_ligneA[1]) == true)
                                {
                                    return true;
                                }
                                if (CheckCollisionTremiesSegments(v_I_tremi, v_I_wall._vertexStart.GetCenter(), v_I_wall._vertexEnd.GetCenter(), v_I_ligneB[0], v_I_ligneB[1]) == true)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                // On créé le tremi pour chaque tremi d'un local déjà tracé
                // Pour chaque tremi déjà existant
                foreach (Tremie v_I_tremi2 in vc_TheWallToUse._tremies)
                {
                    if (v_I_tremi2 != v_I_tremi)
                    {
                        if (v_I_tremi.vcTheVertices.Count >= 1)
                        {
                            // Vérification que le nouveau tremi du local ne soit pas à l'intérieur d'un autre déjà existant
                            // On réalise ce test seulement s'il y a en face un polygon déjà existant
                            // On créé une liste d'objects points pour checker l'intérieur des autres  
                            List<Point> v_I_ModifyingTremie_Polygon = new List<Point>();
                            // Polygon of the current vertex centres with the moved vertex replaced
                            // by the new point.
                            for (int j = 0; j < v_I_tremi.vcTheVertices.Count; j++)
                            {
                                if (j == v_vertexID)
                                {
                                    v_I_ModifyingTremie_Polygon.Add(v_I_Point);
                                }
                                else
                                {
                                    v_I_ModifyingTremie_Polygon.Add(v_I_tremi.vcTheVertices[j].GetCenter());
                                }
                            }

                            // Starting from the extreme float values lets the first point set all
                            // four bounds.
                            float v_smallestX = float.MaxValue;
                            float v_biggestX = float.MinValue;
                            float v_smallestY = float.MaxValue;
                            float v_biggestY = float.MinValue;
                            //BoundingBox source: https://stackoverflow.com/questions/13774897/how-to-find-out-bounding-box-of-polygon
                            foreach (Point point in v_I_ModifyingTremie_Polygon)
                            {
                                if (point.X < v_smallestX) v_smallestX = point.X;
                                if (point.X > v_biggestX) v_biggestX = point.X;
                                if (point.Y < v_smallestY) v_smallestY = point.Y;
                                if (point.Y > v_biggestY) v_biggestY = point.Y;
                            }

                            // On crée le rectangle avec les coordonnées min et max qu'on vient de déterminer pour chercher les points à l'intérieur de ces bornes "à peu près"
                            RectangleF v_I_theShapePolygonBounds = RectangleF.FromLTRB(v_smallestX, v_smallestY, v_biggestX, v_biggestY);

                            // On teste si le polygon (local) est à l'intérieur du rectangle (pour pouvoir avoir les points à l'intérieur du polygon qui nous assure pas de ne pas passer un en-dehors car ce ne sont pas deux objets cartésiens équivalents)
                            if (v_I_theShapePolygonBounds.Contains(v_I_tremi2.vcSurfaceShape.Bounds) == true)
                            {
                                // On passe l'array des points du tremi que le user est de modifier
                                if (CheckTremiesInsideTremie(v_I_ModifyingTremie_Polygon.ToArray(), v_I_ModifyingTremie_Polygon.Count, v_I_tremi2) == true)
                                {
                                    // Reached only when the other opening's surface bounds fit
                                    // inside the bounding box, a cheap filter before the
                                    // point-in-polygon test, which decides and shows the warning.
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            // No rule broken, or no opening owns a selected vertex.
            return false;
        }

        /// <summary>
        /// Tests two segments given by their endpoints with Tremie.CheckIfLinearSegmentsIntersect
        /// and shows the overlap warning on a hit, so a true result from any caller already comes
        /// with a message. The Tremie argument only supplies that method.
        /// </summary>
        private bool CheckCollisionTremiesSegments(Tremie va_I_newTremi, Point va_I_Segment_1_Point_1, Point va_I_Segment_1_Point_2, Point va_I_Segment_2_Point_1, Point va_I_Segment_2_Point_2)
        {
            if (va_I_newTremi.CheckIfLinearSegmentsIntersect(Point.Round(va_I_Segment_1_Point_1), Point.Round(va_I_Segment_1_Point_2), Point.Round(va_I_Segment_2_Point_1), Point.Round(va_I_Segment_2_Point_2)) == true)
            {
                MessageBox.Show(DictionnaireAppli.GetValeur("warning_frmWall_ChevauchementTremies"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            return false;
        }


        /// <summary>
        /// Clears the vertex selection of the opening being traced, if any, and resets the spin
        /// editors.
        /// </summary>
        private void DeselectObjects()
        {
            if (vc_newTremie != null)
            {
                vc_newTremie.ChangeLastCreatedOrSelectedVertex(null);
            }

            // Tremies/Verts:
            disableEnableVerticesControls(false);
        }

        /// <summary>
        /// Enables the spin editors only when asked and not read-only, and sets them to zero. The
        /// guard is raised around these writes so that zeroing is not taken as a move of the
        /// selected vertex to (0, 0).
        /// </summary>
        private void disableEnableVerticesControls(bool vf_I_Vertex_Controls)
        {
            vc_SelectionMurEnCours = true;
            // Vertex
            this.speVertexPosX.Enabled = vf_I_Vertex_Controls && !vc_LectureSeule;
            this.speVertexPosY.Enabled = vf_I_Vertex_Controls && !vc_LectureSeule;

            this.speVertexPosX.Value = 0;
            this.speVertexPosY.Value = 0;

            vc_SelectionMurEnCours = false;
        }

        /// <summary>
        /// Returns true, after a warning, when the line from the last traced vertex to the
        /// candidate point would cross an earlier segment of the opening or a segment of another
        /// opening. The last segment is skipped because it shares the last vertex with the line;
        /// when closing, the first segment is skipped too because the closing line ends on vertex
        /// 0. Exceptions are reported and rethrown.
        /// </summary>
        private bool checkIfThereISIntersectionWhenDrawingVertices(Point va_I_MouseCoords, bool va_I_tryingToCloseLocal)
        {
            try
            {
                // Si c'est le premier tronçon...
                foreach (Wall va_I_wall in vc_newTremie.vcTheWalls)
                {
                    // ... adjacent à celui en création, on le skip
                    if (va_I_wall != vc_newTremie.vcTheWalls[vc_newTremie.vcTheWalls.Count - 1])
                    {
                        // ... et que l'utilisateur est en train de fermer le local, on le skip
                        if (!(va_I_tryingToCloseLocal == true && va_I_wall == vc_newTremie.vcTheWalls[0]))
                        {
                            if (CheckCollisionTremiesSegments(vc_newTremie,
                                va_I_wall._vertexStart.GetCenter(),
                                va_I_wall._vertexEnd.GetCenter(),
                                vc_newTremie.vcTheVertices[vc_newTremie.vcTheVertices.Count - 1].GetCenter(),
                                va_I_MouseCoords) == true)
                            {
                                return true;
                            }
                        }
                    }
                }

                // Checker que les lignes en cours de tracé ne chevauchent pas les ligne de l'ancien tremi
                foreach (Tremie v_I_tremi2 in vc_TheWallToUse._tremies)
                {
                    if (v_I_tremi2 != vc_newTremie)
                    {
                        // Before the first vertex there is no line to test.
                        if (vc_newTremie.vcTheVertices.Count >= 1)
                        {
                            foreach (Wall v_I_wall in v_I_tremi2.vcTheWalls)
                            {
                                if (CheckCollisionTremiesSegments(vc_newTremie,
                                    v_I_wall._vertexStart.GetCenter(),
                                    v_I_wall._vertexEnd.GetCenter(),
                                    vc_newTremie.vcTheVertices[vc_newTremie.vcTheVertices.Count - 1].GetCenter(),
                                    va_I_MouseCoords) == true)
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }

                return false;
            }
            catch (System.Exception v_ex)
            {
                OutilsIHM.TraiteException(v_ex, string.Empty, true);
                // Rethrown after reporting, so DC_Wall_MouseClick and cmdChangerMode_Click do not
                // go on with an unchecked point.
                throw;
            }
        }

        /// <summary>
        /// Shows the vertex in the spin editors, X divided by 100 and Y by -100: a vertex at (250,
        /// -120) reads 2.50 and 1.20.
        /// </summary>
        private void populateVertexControls(Vertex va_I_selectedVertex)
        {
            // On met le booléen check à true pour ne pas écrire et recaluler directement à chaque set du spinn edit
            vc_SelectionMurEnCours = true;

            // Start : Coordonnées
            this.speVertexPosX.Value = (decimal)va_I_selectedVertex.GetX() / 100;
            this.speVertexPosY.Value = (decimal)va_I_selectedVertex.GetY() / -100;

            vc_SelectionMurEnCours = false;
        }

        /// <summary>
        /// At the start of a drag, clears vertex selection on every opening, then selects the
        /// dragged shape when it is an opening vertex and shows it in the spin editors. It reads
        /// SelectedItems[0], so it expects the drag to involve at least one selected item.
        /// </summary>
        private void DC_Wall_BeforeItemsMoving(object sender, DiagramBeforeItemsMovingEventArgs e)
        {
            disableEnableVerticesControls(false);
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                v_I_tremi.ChangeLastCreatedOrSelectedVertex(null);
            }

            Tremie v_I_FinaleChoosedTremi = null;
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                foreach (Vertex v_I_vertex in v_I_tremi.vcTheVertices)
                {
                    // Quand il détecte un mouvement il vérifie si les coordonnées correspondent à un dynamic vertex, s'il correspond, il procède au mouvement et à l'affcihage et modification des speVertexX/speVertexY
                    if (DC_Wall.SelectedItems[0] == v_I_vertex.vctheVertexShape)
                    {
                        v_I_FinaleChoosedTremi = v_I_tremi;

                        // Selects only when the dragged vertex is not already the opening's
                        // selected one, so the same vertex is not reloaded into the editors.
                        if (v_I_FinaleChoosedTremi.vcLastCreatedOrSelectedVertex == null
                            || (v_I_FinaleChoosedTremi.vcLastCreatedOrSelectedVertex != null
                            && DC_Wall.SelectedItems[0] != v_I_FinaleChoosedTremi.vcLastCreatedOrSelectedVertex.vctheVertexShape))
                        {
                            disableEnableVerticesControls(true);
                            v_I_FinaleChoosedTremi.ChangeLastCreatedOrSelectedVertex(v_I_vertex);
                            populateVertexControls(v_I_vertex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A typed value moves the vertex only when the change does not come from code.
        /// </summary>
        private void speVertexPosX_EditValueChanged(object sender, EventArgs e)
        {
            if (!vc_SelectionMurEnCours)
            {
                RecalculateVerticesOnKeyEnter();
            }
        }

        private void speVertexPosY_EditValueChanged(object sender, EventArgs e)
        {
            if (!vc_SelectionMurEnCours)
            {
                RecalculateVerticesOnKeyEnter();
            }
        }

        /// <summary>
        /// Converts the spin values back to pixels (2.50 and 1.20 give 250 and -120), checks that
        /// target, then either restores the editors or moves the vertex and refreshes the labels.
        /// It runs for each opening that reports a selected vertex.
        /// </summary>
        private void RecalculateVerticesOnKeyEnter()
        {
            // On recherche le tremi qui a ce vertex selectionné
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                if (v_I_tremi.vcLastCreatedOrSelectedVertex != null)
                {
                    if (checkIfThereISIntersectionWhen_Modifying_Vertices(
                        (int)Math.Round(speVertexPosX.Value * 100), (int)Math.Round(speVertexPosY.Value * -100)) == true)
                    {
                        // On remet les anciennes valeurs
                        populateVertexControls(v_I_tremi.vcLastCreatedOrSelectedVertex);
                        // The refused values are replaced by the vertex's unchanged position; the
                        // guard set in populateVertexControls keeps this from coming back here.
                        return;
                    }
                    v_I_tremi.RecalculerProprietesVertex(v_I_tremi.vcLastCreatedOrSelectedVertex, (int)Math.Round(speVertexPosX.Value * 100), (int)Math.Round(speVertexPosY.Value * -100));
                    refreshWallSurface_lbls();
                    populateVertexControls(v_I_tremi.vcLastCreatedOrSelectedVertex);
                }
            }
        }

        /// <summary>
        /// Follows a drag in three stages: Start saves the selected vertex position for a possible
        /// restore, Continue shows the live centre in the spin editors with change events muted,
        /// and Finish writes the final centre with events live.
        /// </summary>
        private void DC_Wall_ItemsMoving(object sender, DiagramItemsMovingEventArgs e)
        {
            if (e.Stage == DiagramActionStage.Start)
            {
                // On recherche le tremi qui a ce vertex selectionné
                Tremie v_I_tremi = null;
                foreach (Tremie v_I_tremii in vc_TheWallToUse._tremies)
                {
                    if (v_I_tremii.vcLastCreatedOrSelectedVertex != null)
                    {
                        v_I_tremi = v_I_tremii;
                    }
                }
                if (v_I_tremi != null)
                {
                    // Read by DC_Wall_CustomItemDragResult if the drop is refused.
                    vc_current_vertex_initial_X = v_I_tremi.vcLastCreatedOrSelectedVertex.GetX();
                    vc_current_vertex_initial_Y = v_I_tremi.vcLastCreatedOrSelectedVertex.GetY();
                }
            }
            else if (e.Stage == DiagramActionStage.Continue)
            {
                // On met le booléen check à true pour ne pas écrire et recaluler directement à chaque set du spinn edit
                // On recherche le tremi qui a ce vertex selectionné
                Tremie v_I_tremi = null;
                foreach (Tremie v_I_tremii in vc_TheWallToUse._tremies)
                {
                    if (v_I_tremii.vcLastCreatedOrSelectedVertex != null)
                    {
                        v_I_tremi = v_I_tremii;
                    }
                }
                if (v_I_tremi != null)
                {
                    vc_SelectionMurEnCours = true;
                    // Centre from top-left plus half of vcSizeVertices: with size 10 and position
                    // (245, -125) the editors show 2.50 and 1.20.
                    this.speVertexPosX.Value = (((decimal)e.Items[0].NewDiagramPosition.X + ((decimal)v_I_tremi.vcSizeVertices / 2))) / 100;
                    this.speVertexPosY.Value = (((decimal)e.Items[0].NewDiagramPosition.Y + ((decimal)v_I_tremi.vcSizeVertices / 2))) / -100;

                    vc_SelectionMurEnCours = false;
                }
            }
            else if (e.Stage == DiagramActionStage.Finish)
            {
                Tremie v_I_tremi = null;
                foreach (Tremie v_I_tremii in vc_TheWallToUse._tremies)
                {
                    if (v_I_tremii.vcLastCreatedOrSelectedVertex != null)
                    {
                        v_I_tremi = v_I_tremii;
                    }
                }
                if (v_I_tremi != null)
                {
                    // The guard is off here, so a value that changes fires EditValueChanged and
                    // goes through RecalculateVerticesOnKeyEnter, which checks and applies the
                    // move.
                    vc_SelectionMurEnCours = false;
                    this.speVertexPosX.Value = (((decimal)e.Items[0].NewDiagramPosition.X + ((decimal)v_I_tremi.vcSizeVertices / 2))) / 100;
                    this.speVertexPosY.Value = (((decimal)e.Items[0].NewDiagramPosition.Y + ((decimal)v_I_tremi.vcSizeVertices / 2))) / -100;
                }
            }
        }

        /// <summary>
        /// Flips the flag instead of reading Checked, so it depends on vcMode90Degress and the box
        /// starting equal. The axis is reset so that the next segment chooses freely.
        /// </summary>
        private void chkMode90Degrees_CheckedChanged(object sender, EventArgs e)
        {
            vcMode90Degress = !vcMode90Degress;
            vcLastVertexAxis = LastVertex_Axis.None;
        }

        /// <summary>
        /// Enables the split item only when some opening has a selected segment, as set by a right
        /// click in DC_Wall_MouseClick.
        /// </summary>
        private void contextMenuWalls_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Wall v_I_WallToCheck = null;

            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                if (v_I_tremi.vcLastSelectedWall != null)
                {
                    v_I_WallToCheck = v_I_tremi.vcLastSelectedWall;
                }
            }

            if (v_I_WallToCheck != null)
            {
                toolSplitCut.Enabled = true;
            }
            else
            {
                toolSplitCut.Enabled = false;
            }
        }

        private void toolSplitCut_Click(object sender, EventArgs e)
        {
            SplitCutInHalf();
        }

        /// <summary>
        /// Splits the selected segment of the last opening that reports one, then clears segment
        /// and vertex selection.
        /// </summary>
        private void SplitCutInHalf()
        {
            // On recherche le tremi qui a ce mur selectionné
            Tremie va_I_tremiToUse = null;
            foreach (Tremie v_I_tremii in vc_TheWallToUse._tremies)
            {
                if (v_I_tremii.vcLastSelectedWall != null)
                {
                    va_I_tremiToUse = v_I_tremii;
                }
            }

            // S'il y a un tremi
            if (va_I_tremiToUse != null && va_I_tremiToUse.vcLastSelectedWall != null)
            {
                va_I_tremiToUse.SplitTheLineCut(this.DC_Wall);
            }

            // On nettoie pour éviter les soucis si le user recommence
            DeselectCut();

            //Trigger dynamic lines:
            DeselectObjects();
        }

        private void DeselectCut()
        {
            foreach (Tremie v_I_tremi in vc_TheWallToUse._tremies)
            {
                v_I_tremi.ChangeLastSelectedWall(null);
            }
        }

        /// <summary>
        /// Places a 100×100 Fissure at the left edge of the wall, at mid-height: a wall 250 px high
        /// gives y = -125.
        /// </summary>
        private void bbiFissure_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                AddFissure(0, (vc_TheWallToUse.GetHeight_px() / -2f), 100f, 100f, 0f);
            }
            catch (Exception v_ex)
            {
                OutilsIHM.TraiteException(v_ex, string.Empty, true);
            }
        }

        /// <summary>
        /// Same placement as bbiFissure_ItemClick, with a 70×70 Amiante image.
        /// </summary>
        private void bbiAmiante_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                AddAmiante(0, (vc_TheWallToUse.GetHeight_px() / -2f), 70f, 70f, 0f);
            }
            catch (Exception v_ex)
            {
                OutilsIHM.TraiteException(v_ex, string.Empty, true);
            }
        }

        /// <summary>
        /// Creates the Fissure shape; its TagItem of type "fissure" is what cmdOK_Click and
        /// DC_Wall_ItemsDeleting recognise. In read-only mode it is inert; otherwise it can be
        /// moved, rotated, resized and deleted, but never copied or edited.
        /// </summary>
        private void AddFissure(float va_I_X, float va_I_Y, float va_I_Height, float va_I_Width, float va_I_Angle)
        {
            try
            {
                DiagramShape v_I_fissuri = new DiagramShape(DecorativeShapes.LightningBolt, va_I_X, va_I_Y, va_I_Width, va_I_Height);
                v_I_fissuri.Angle = va_I_Angle;
                v_I_fissuri.Appearance.BackColor = Color.Gray;
                v_I_fissuri.Tag = new TagItem("fissure", v_I_fissuri);
                v_I_fissuri.CanCopy = false;
                v_I_fissuri.CanRotate = !vc_LectureSeule;
                v_I_fissuri.CanEdit = false;
                v_I_fissuri.CanSelect = !vc_LectureSeule;
                v_I_fissuri.CanDelete = !vc_LectureSeule;
                v_I_fissuri.CanMove = !vc_LectureSeule;
                v_I_fissuri.CanResize = !vc_LectureSeule;
                DC_Wall.Items.Add(v_I_fissuri);
            }
            catch (Exception v_ex)
            {
                OutilsIHM.TraiteException(v_ex, string.Empty, true);
            }

        }
        /// <summary>
        /// Amiante counterpart of AddFissure using the bundled image; unlike a Fissure it can never
        /// be resized, so its saved size stays as given.
        /// </summary>
        private void AddAmiante(float va_I_X, float va_I_Y, float va_I_Height, float va_I_Width, float va_I_Angle)
        {
            try
            {
                DiagramImage v_I_amiant = new DiagramImage();
                v_I_amiant.Size = new SizeF(va_I_Width, va_I_Height);
                v_I_amiant.Position = new DevExpress.Utils.PointFloat(va_I_X, va_I_Y);
                v_I_amiant.Image = Resources.picto_amiante;
                v_I_amiant.Tag = new TagItem("amiante", v_I_amiant);
                v_I_amiant.Angle = va_I_Angle;
                v_I_amiant.CanCopy = false;
                v_I_amiant.CanRotate = !vc_LectureSeule;
                v_I_amiant.CanEdit = false;
                v_I_amiant.CanSelect = !vc_LectureSeule;
                v_I_amiant.CanDelete = !vc_LectureSeule;
                v_I_amiant.CanMove = !vc_LectureSeule;
                v_I_amiant.CanResize = false;
                DC_Wall.Items.Add(v_I_amiant);
            }
            catch (Exception v_ex)
            {
                OutilsIHM.TraiteException(v_ex, string.Empty, true);
            }
        }

        /// <summary>
        /// Rebuilds the wall's _fissures and _amiantes from the tagged diagram shapes, so deleted
        /// shapes disappear and moved ones keep their new position, size and angle. Openings are
        /// not handled here because they were edited in place. Closing without this button leaves
        /// both lists as they were on entry.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            //Lister opénings dynamiques et les rajouter au mur
            vc_TheWallToUse._fissures.Clear();
            // Clearing first makes the lists match the diagram exactly, with no second copy of the
            // markers loaded at start.
            vc_TheWallToUse._amiantes.Clear();
            foreach (DiagramItem diagramItem in this.DC_Wall.Items)
            {
                // Only shapes carrying a TagItem are markers; the wall and the opening shapes are
                // skipped unless tagged "fissure" or "amiante".
                if (diagramItem.Tag != null && diagramItem.Tag.GetType() == typeof(TagItem))
                {
                    if (((TagItem)diagramItem.Tag).type == "fissure")
                    {
                        Fissure v_I_fissuri = new Fissure();
                        v_I_fissuri.X = diagramItem.X;
                        v_I_fissuri.Y = diagramItem.Y;
                        v_I_fissuri.Height = diagramItem.Height;
                        v_I_fissuri.Width = diagramItem.Width;
                        v_I_fissuri.Angle = diagramItem.Angle;
                        vc_TheWallToUse._fissures.Add(v_I_fissuri);
                    }
                    if (((TagItem)diagramItem.Tag).type == "amiante")
                    {
                        Amiante v_I_amian = new Amiante();
                        v_I_amian.X = diagramItem.X;
                        v_I_amian.Y = diagramItem.Y;
                        v_I_amian.Height = diagramItem.Height;
                        v_I_amian.Width = diagramItem.Width;
                        v_I_amian.Angle = diagramItem.Angle;
                        vc_TheWallToUse._amiantes.Add(v_I_amian);
                    }
                }
            }
            this.Close();
        }

        /// <summary>
        /// Designer disposal of the components container, which owns dockManager1 and
        /// contextMenuWalls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the diagram fills tlpDiagram, a right-docked panel holds the vertex
        /// editors, surface labels, mode button and OK, and the ribbon exposes the Fissure and
        /// Amiante buttons. The DC_Wall event subscriptions made here are the ones frmWall_Load
        /// removes in read-only mode, and chkMode90Degrees starts checked to match vcMode90Degress.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWall));
            this.DC_Wall = new DevExpress.XtraDiagram.DiagramControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cmdOK = new System.Windows.Forms.Button();
            this.grbVertices = new System.Windows.Forms.GroupBox();
            this.speVertexPosY = new DevExpress.XtraEditors.SpinEdit();
            this.speVertexPosX = new DevExpress.XtraEditors.SpinEdit();
            this.lblVertexPosY = new System.Windows.Forms.Label();
            this.lblVertexPosX = new System.Windows.Forms.Label();
            this.grbData = new System.Windows.Forms.GroupBox();
            this.tlpInfoMur = new System.Windows.Forms.TableLayoutPanel();
            this.lblWallSurface_LxH = new System.Windows.Forms.Label();
            this.lblWallSurfaceAvecTremies = new System.Windows.Forms.Label();
            this.lblNombreTremies = new System.Windows.Forms.Label();
            this.lblNombreTremies_Value = new System.Windows.Forms.Label();
            this.lblWallSurfaceAvecTremies_Value = new System.Windows.Forms.Label();
            this.lblWallSurface_LxH_Value = new System.Windows.Forms.Label();
            this.cmdChangerMode = new System.Windows.Forms.Button();
            this.chkMode90Degrees = new System.Windows.Forms.CheckBox();
            this.contextMenuWalls = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolSplitCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tlpDiagram = new System.Windows.Forms.TableLayoutPanel();
            this.ribControlPrincipal = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bbiFissure = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPDF = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAmiante = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCaniveau = new DevExpress.XtraBars.BarButtonItem();
            this.btsAffichage = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.bsiTremie = new DevExpress.XtraBars.BarButtonItem();
            this.bciVuePlafond = new DevExpress.XtraBars.BarCheckItem();
            this.rbpLocal = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgEdition = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.DC_Wall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.grbVertices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosX.Properties)).BeginInit();
            this.grbData.SuspendLayout();
            this.tlpInfoMur.SuspendLayout();
            this.contextMenuWalls.SuspendLayout();
            this.tlpDiagram.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribControlPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // DC_Wall
            // 
            resources.ApplyResources(this.DC_Wall, "DC_Wall");
            this.DC_Wall.Name = "DC_Wall";
            this.DC_Wall.OptionsBehavior.GlueToItemDistance = 5F;
            this.DC_Wall.OptionsBehavior.ResizingMode = DevExpress.Diagram.Core.ResizingMode.Live;
            this.DC_Wall.OptionsBehavior.ScrollMode = DevExpress.Diagram.Core.DiagramScrollMode.Content;
            this.DC_Wall.OptionsBehavior.SelectedStencils = new DevExpress.Diagram.Core.StencilCollection(new string[] {
            "BasicShapes",
            "BasicFlowchartShapes"});
            this.DC_Wall.OptionsBehavior.SelectionMode = DevExpress.Diagram.Core.SelectionMode.Extended;
            this.DC_Wall.OptionsBehavior.SnapToItemsDistance = 2F;
            this.DC_Wall.OptionsExport.PrintExportMode = DevExpress.Diagram.Core.PrintExportMode.Content;
            this.DC_Wall.OptionsView.PageMargin = new System.Windows.Forms.Padding(0);
            this.DC_Wall.OptionsView.PaperKind = System.Drawing.Printing.PaperKind.Letter;
            this.DC_Wall.OptionsView.ScrollMargin = new System.Windows.Forms.Padding(0);
            this.DC_Wall.CustomItemDragResult += new System.EventHandler<DevExpress.XtraDiagram.DiagramCustomItemDragResultEventArgs>(this.DC_Wall_CustomItemDragResult);
            this.DC_Wall.ItemsDeleting += new System.EventHandler<DevExpress.XtraDiagram.DiagramItemsDeletingEventArgs>(this.DC_Wall_ItemsDeleting);
            this.DC_Wall.ItemsMoving += new System.EventHandler<DevExpress.XtraDiagram.DiagramItemsMovingEventArgs>(this.DC_Wall_ItemsMoving);
            this.DC_Wall.BeforeItemsMoving += new System.EventHandler<DevExpress.XtraDiagram.DiagramBeforeItemsMovingEventArgs>(this.DC_Wall_BeforeItemsMoving);
            this.DC_Wall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DC_Wall_MouseClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.ID = new System.Guid("6ab411f0-2149-48d5-9d75-c4b9024cc2a7");
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockTop = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowAutoHideButton = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(274, 200);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cmdOK);
            this.dockPanel1_Container.Controls.Add(this.grbVertices);
            this.dockPanel1_Container.Controls.Add(this.grbData);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // cmdOK
            // 
            resources.ApplyResources(this.cmdOK, "cmdOK");
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // grbVertices
            // 
            this.grbVertices.Controls.Add(this.speVertexPosY);
            this.grbVertices.Controls.Add(this.speVertexPosX);
            this.grbVertices.Controls.Add(this.lblVertexPosY);
            this.grbVertices.Controls.Add(this.lblVertexPosX);
            resources.ApplyResources(this.grbVertices, "grbVertices");
            this.grbVertices.Name = "grbVertices";
            this.grbVertices.TabStop = false;
            // 
            // speVertexPosY
            // 
            resources.ApplyResources(this.speVertexPosY, "speVertexPosY");
            this.speVertexPosY.Name = "speVertexPosY";
            this.speVertexPosY.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speVertexPosY.Properties.Buttons"))))});
            this.speVertexPosY.Properties.DisplayFormat.FormatString = "n2";
            this.speVertexPosY.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosY.Properties.EditFormat.FormatString = "n2";
            this.speVertexPosY.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosY.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speVertexPosY.Properties.Mask.EditMask = resources.GetString("speVertexPosY.Properties.Mask.EditMask");
            this.speVertexPosY.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speVertexPosY.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speVertexPosY.Properties.MaxLength = 6;
            this.speVertexPosY.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speVertexPosY.EditValueChanged += new System.EventHandler(this.speVertexPosY_EditValueChanged);
            // 
            // speVertexPosX
            // 
            resources.ApplyResources(this.speVertexPosX, "speVertexPosX");
            this.speVertexPosX.Name = "speVertexPosX";
            this.speVertexPosX.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("speVertexPosX.Properties.Buttons"))))});
            this.speVertexPosX.Properties.DisplayFormat.FormatString = "n2";
            this.speVertexPosX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosX.Properties.EditFormat.FormatString = "n2";
            this.speVertexPosX.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.speVertexPosX.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.speVertexPosX.Properties.Mask.EditMask = resources.GetString("speVertexPosX.Properties.Mask.EditMask");
            this.speVertexPosX.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("speVertexPosX.Properties.Mask.UseMaskAsDisplayFormat")));
            this.speVertexPosX.Properties.MaxLength = 6;
            this.speVertexPosX.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            131072});
            this.speVertexPosX.EditValueChanged += new System.EventHandler(this.speVertexPosX_EditValueChanged);
            // 
            // lblVertexPosY
            // 
            resources.ApplyResources(this.lblVertexPosY, "lblVertexPosY");
            this.lblVertexPosY.Name = "lblVertexPosY";
            // 
            // lblVertexPosX
            // 
            resources.ApplyResources(this.lblVertexPosX, "lblVertexPosX");
            this.lblVertexPosX.Name = "lblVertexPosX";
            // 
            // grbData
            // 
            this.grbData.Controls.Add(this.tlpInfoMur);
            this.grbData.Controls.Add(this.cmdChangerMode);
            this.grbData.Controls.Add(this.chkMode90Degrees);
            resources.ApplyResources(this.grbData, "grbData");
            this.grbData.Name = "grbData";
            this.grbData.TabStop = false;
            // 
            // tlpInfoMur
            // 
            resources.ApplyResources(this.tlpInfoMur, "tlpInfoMur");
            this.tlpInfoMur.Controls.Add(this.lblWallSurface_LxH, 0, 0);
            this.tlpInfoMur.Controls.Add(this.lblWallSurfaceAvecTremies, 0, 1);
            this.tlpInfoMur.Controls.Add(this.lblNombreTremies, 0, 2);
            this.tlpInfoMur.Controls.Add(this.lblNombreTremies_Value, 1, 2);
            this.tlpInfoMur.Controls.Add(this.lblWallSurfaceAvecTremies_Value, 1, 1);
            this.tlpInfoMur.Controls.Add(this.lblWallSurface_LxH_Value, 1, 0);
            this.tlpInfoMur.Name = "tlpInfoMur";
            // 
            // lblWallSurface_LxH
            // 
            resources.ApplyResources(this.lblWallSurface_LxH, "lblWallSurface_LxH");
            this.lblWallSurface_LxH.Name = "lblWallSurface_LxH";
            // 
            // lblWallSurfaceAvecTremies
            // 
            resources.ApplyResources(this.lblWallSurfaceAvecTremies, "lblWallSurfaceAvecTremies");
            this.lblWallSurfaceAvecTremies.Name = "lblWallSurfaceAvecTremies";
            // 
            // lblNombreTremies
            // 
            resources.ApplyResources(this.lblNombreTremies, "lblNombreTremies");
            this.lblNombreTremies.Name = "lblNombreTremies";
            // 
            // lblNombreTremies_Value
            // 
            resources.ApplyResources(this.lblNombreTremies_Value, "lblNombreTremies_Value");
            this.lblNombreTremies_Value.Name = "lblNombreTremies_Value";
            // 
            // lblWallSurfaceAvecTremies_Value
            // 
            resources.ApplyResources(this.lblWallSurfaceAvecTremies_Value, "lblWallSurfaceAvecTremies_Value");
            this.lblWallSurfaceAvecTremies_Value.Name = "lblWallSurfaceAvecTremies_Value";
            // 
            // lblWallSurface_LxH_Value
            // 
            resources.ApplyResources(this.lblWallSurface_LxH_Value, "lblWallSurface_LxH_Value");
            this.lblWallSurface_LxH_Value.Name = "lblWallSurface_LxH_Value";
            // 
            // cmdChangerMode
            // 
            resources.ApplyResources(this.cmdChangerMode, "cmdChangerMode");
            this.cmdChangerMode.ForeColor = System.Drawing.Color.Green;
            this.cmdChangerMode.Name = "cmdChangerMode";
            this.cmdChangerMode.UseVisualStyleBackColor = true;
            this.cmdChangerMode.Click += new System.EventHandler(this.cmdChangerMode_Click);
            // 
            // chkMode90Degrees
            // 
            resources.ApplyResources(this.chkMode90Degrees, "chkMode90Degrees");
            this.chkMode90Degrees.Checked = true;
            this.chkMode90Degrees.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMode90Degrees.Name = "chkMode90Degrees";
            this.chkMode90Degrees.UseVisualStyleBackColor = true;
            this.chkMode90Degrees.CheckedChanged += new System.EventHandler(this.chkMode90Degrees_CheckedChanged);
            // 
            // contextMenuWalls
            // 
            this.contextMenuWalls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolSplitCut});
            this.contextMenuWalls.Name = "contextMenuWalls";
            resources.ApplyResources(this.contextMenuWalls, "contextMenuWalls");
            this.contextMenuWalls.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuWalls_Opening);
            // 
            // toolSplitCut
            // 
            this.toolSplitCut.Name = "toolSplitCut";
            resources.ApplyResources(this.toolSplitCut, "toolSplitCut");
            this.toolSplitCut.Click += new System.EventHandler(this.toolSplitCut_Click);
            // 
            // tlpDiagram
            // 
            resources.ApplyResources(this.tlpDiagram, "tlpDiagram");
            this.tlpDiagram.Controls.Add(this.DC_Wall, 0, 0);
            this.tlpDiagram.Name = "tlpDiagram";
            // 
            // ribControlPrincipal
            // 
            this.ribControlPrincipal.AllowMinimizeRibbon = false;
            this.ribControlPrincipal.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Orange;
            this.ribControlPrincipal.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35);
            this.ribControlPrincipal.ExpandCollapseItem.Id = 0;
            this.ribControlPrincipal.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribControlPrincipal.ExpandCollapseItem,
            this.bbiFissure,
            this.bbiPDF,
            this.bbiAmiante,
            this.bbiCaniveau,
            this.btsAffichage,
            this.barSubItem1,
            this.bsiTremie,
            this.bciVuePlafond});
            resources.ApplyResources(this.ribControlPrincipal, "ribControlPrincipal");
            this.ribControlPrincipal.MaxItemId = 13;
            this.ribControlPrincipal.Name = "ribControlPrincipal";
            this.ribControlPrincipal.OptionsMenuMinWidth = 385;
            this.ribControlPrincipal.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbpLocal});
            this.ribControlPrincipal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribControlPrincipal.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribControlPrincipal.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribControlPrincipal.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribControlPrincipal.ShowQatLocationSelector = false;
            this.ribControlPrincipal.ShowToolbarCustomizeItem = false;
            this.ribControlPrincipal.Toolbar.ShowCustomizeItem = false;
            this.ribControlPrincipal.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // bbiFissure
            // 
            resources.ApplyResources(this.bbiFissure, "bbiFissure");
            this.bbiFissure.Id = 1;
            this.bbiFissure.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiFissure.ImageOptions.Image")));
            this.bbiFissure.Name = "bbiFissure";
            this.bbiFissure.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiFissure.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFissure_ItemClick);
            // 
            // bbiPDF
            // 
            resources.ApplyResources(this.bbiPDF, "bbiPDF");
            this.bbiPDF.Id = 2;
            this.bbiPDF.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbiPDF.ImageOptions.SvgImage")));
            this.bbiPDF.Name = "bbiPDF";
            this.bbiPDF.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bbiAmiante
            // 
            resources.ApplyResources(this.bbiAmiante, "bbiAmiante");
            this.bbiAmiante.Id = 3;
            this.bbiAmiante.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiAmiante.ImageOptions.Image")));
            this.bbiAmiante.Name = "bbiAmiante";
            this.bbiAmiante.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.bbiAmiante.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAmiante_ItemClick);
            // 
            // bbiCaniveau
            // 
            resources.ApplyResources(this.bbiCaniveau, "bbiCaniveau");
            this.bbiCaniveau.Id = 4;
            this.bbiCaniveau.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bbiCaniveau.ImageOptions.Image")));
            this.bbiCaniveau.Name = "bbiCaniveau";
            this.bbiCaniveau.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btsAffichage
            // 
            this.btsAffichage.BindableChecked = true;
            resources.ApplyResources(this.btsAffichage, "btsAffichage");
            this.btsAffichage.Checked = true;
            this.btsAffichage.Id = 5;
            this.btsAffichage.Name = "btsAffichage";
            this.btsAffichage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 8;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // bsiTremie
            // 
            resources.ApplyResources(this.bsiTremie, "bsiTremie");
            this.bsiTremie.Id = 11;
            this.bsiTremie.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bsiTremie.ImageOptions.Image")));
            this.bsiTremie.Name = "bsiTremie";
            this.bsiTremie.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // bciVuePlafond
            // 
            resources.ApplyResources(this.bciVuePlafond, "bciVuePlafond");
            this.bciVuePlafond.Id = 12;
            this.bciVuePlafond.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("bciVuePlafond.ImageOptions.Image")));
            this.bciVuePlafond.Name = "bciVuePlafond";
            this.bciVuePlafond.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // rbpLocal
            // 
            this.rbpLocal.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rbpLocal.Appearance.Font")));
            this.rbpLocal.Appearance.Options.UseFont = true;
            this.rbpLocal.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgEdition});
            this.rbpLocal.Name = "rbpLocal";
            resources.ApplyResources(this.rbpLocal, "rbpLocal");
            // 
            // rpgEdition
            // 
            this.rpgEdition.ItemLinks.Add(this.bbiFissure);
            this.rpgEdition.ItemLinks.Add(this.bbiAmiante);
            this.rpgEdition.Name = "rpgEdition";
            resources.ApplyResources(this.rpgEdition, "rpgEdition");
            // 
            // frmWall
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpDiagram);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.ribControlPrincipal);
            this.Name = "frmWall";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWall_FormClosing);
            this.Load += new System.EventHandler(this.frmWall_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DC_Wall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.grbVertices.ResumeLayout(false);
            this.grbVertices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speVertexPosX.Properties)).EndInit();
            this.grbData.ResumeLayout(false);
            this.grbData.PerformLayout();
            this.tlpInfoMur.ResumeLayout(false);
            this.tlpInfoMur.PerformLayout();
            this.contextMenuWalls.ResumeLayout(false);
            this.tlpDiagram.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribControlPrincipal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Coordinate held constant by the last traced segment in 90-degree mode: X for a vertical
        /// segment, Y for a horizontal one, None before the first snap or after a reset.
        /// </summary>
        private enum LastVertex_Axis
        {
            None = 0,
            X = 1,
            Y = 2,
        }
    }
}
