/*
 * Runs an interactive plan editor for one room. The user draws the room's outline as vertices on
 * DC_Local, then edits walls and vertices and places elements: tremies, poteaux, puisards,
 * caniveaux, asbestos markers and interior walls. Everything is saved back into the
 * clsInfoDetailLocal given to the constructor. A Local object, created in frmLocal_Load, owns the
 * wall and vertex model; the form converts its document units to metres by dividing by 100, and
 * negates Y for display. A three-state mode, cycled by cmdChangerMode, decides what a click on the
 * diagram does, and each element shape carries a TagItem whose type string routes its drawing,
 * editing, deletion and saving. The caller reads the result through GetInfoLocal after
 * cmdEnregistrerDB_Click has filled it and closed the form.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Communs;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraDiagram;
using IHM_Communs;
using ModLocaux.Properties;
using static Communs.Global;

#pragma warning disable CA1416


namespace ModLocaux
{
    public partial class frmLocal : Form
    {
        /// <summary>
        /// Editing state cycled by cmdChangerMode_Click. Aucune means clicks on the diagram do
        /// nothing. Dessin means each click adds a vertex. Modification means clicks select a wall
        /// or vertex and fill the side panel.
        /// </summary>
        private enum Operation_Mode
        {
            Aucune,
            Dessin,
            Modification
        }

        /// <summary>
        /// In 90-degree drawing mode, records which coordinate the last segment copied from the
        /// previous vertex. The next click then locks the other coordinate, so segments alternate
        /// between vertical and horizontal.
        /// </summary>
        private enum LastVertex_Axis
        {
            None,
            X,
            Y,

        }

        /// <summary>
        /// Starts at the default Aucune until frmLocal_Load or a button click switches it;
        /// DisableEnableControls reads it to decide what is enabled.
        /// </summary>
        private Operation_Mode vcCurrentMode;

        /// <summary>
        /// Model of walls and vertices drawn on DC_Local. It is created only in frmLocal_Load,
        /// which is why DC_Local_CustomDrawItem checks it for null before use.
        /// </summary>
        Local vcTheLocal;


        /// <summary>
        /// Set back to None whenever a drawing restarts, the outline is closed or the 90-degree
        /// option changes, so the next click picks its axis from the mouse offset again.
        /// </summary>
        LastVertex_Axis vcLastVertexAxis = LastVertex_Axis.None;

        /// <summary>
        /// Mirrors chkMode90Degrees, which the designer also sets checked. The two start equal, and
        /// chkMode90Degrees_CheckedChanged flips this field on every change.
        /// </summary>
        bool vcMode90Degress = true;

        /// <summary>
        /// Room data received from the caller. cmdEnregistrerDB_Click writes dimensions and element
        /// lists back into it, and GetInfoLocal returns it.
        /// </summary>
        clsInfoDetailLocal vc_clsInfoDetailLoad;

        /// <summary>
        /// Vertex centre captured when a drag starts (ItemsMoving, Start stage).
        /// DC_PaintZone_CustomItemDragResult puts the vertex back here when the move is refused, so
        /// the Start stage must run before the drag result.
        /// </summary>
        int vcCurrentVertexBeforeDrag_X;
        int vcCurrentVertexBeforeDrag_Y;

        /// <summary>
        /// Integer value of Global.TypeAction. Consulter loads the stored outline and elements;
        /// Ajouter starts from an empty plan.
        /// </summary>
        private int vc_TypeAction;
        /// <summary>
        /// True once walls exist. DisableEnableControls uses it to hide the manual length, width
        /// and height fields and to enable the ribbon element buttons.
        /// </summary>
        private bool vc_SchemaExiste;
        /// <summary>
        /// Re-entrancy guard. It is set while the form itself writes the wall or vertex spin edits
        /// or the real-wall check box, so their change handlers skip the geometry recalculation
        /// that a user edit would trigger.
        /// </summary>
        private bool vc_SelectionMurEnCours;
        /// <summary>
        /// True while the ceiling view is shown. It changes which items are drawn and selectable,
        /// the colour of the surface, and whether new tremies are tagged for the ceiling.
        /// </summary>
        private bool vc_AffichagePlafond;
        /// <summary>
        /// Set only around ResetAllTheLocal calls, so that DC_Local_ItemsDeleting accepts the
        /// multi-item deletion those calls cause.
        /// </summary>
        private bool vc_ResetLocalEnCours;
        /// <summary>
        /// Read-only flag. It is ANDed into almost every enable and permission flag, and in
        /// frmLocal_Load it detaches the drag, move and delete handlers.
        /// </summary>
        private bool vc_LectureSeule;

        /// <summary>
        /// Optional room name, shown in the ribbon page title when it is not empty.
        /// </summary>
        private string vc_NomLocal;

        /// <summary>
        /// Builds the form and fills the side panel from the given data. It does not touch the
        /// diagram, which frmLocal_Load fills once the control exists. Any exception is reported
        /// and then rethrown, so the caller sees construction fail.
        /// </summary>
        public frmLocal(clsInfoDetailLocal va_I_clsInfoDetailLoad, int va_I_TypeAction, bool va_I_LectureSeule = false, string va_I_NomLocal = null)
        {
            try
            {
                InitializeComponent();

                vc_NomLocal = va_I_NomLocal;
                // A non-empty name is appended in quotes after the page's existing caption.
                if (!string.IsNullOrEmpty(vc_NomLocal))
                {
                    // Mettre en place le titre de la page
                    rbpLocal.Text = rbpLocal.Text + " \"" + vc_NomLocal + "\"";
                }

                //initialisation des traductions des controles Winform
                IHM_Communs.clsXMLTradEcran.InitialiseEcranCustom(this, string.Empty);

                // The labels have been translated by the call above, so each tag set here holds
                // the translated caption. VerifieControleObligatoire checks these tags at save
                // time.
                DefinirControleObligatoire();
                OutilsIHM.AfficheControles(this.Controls);
                OutilsIHM.AfficheControles(this.tlpInfosLocal.Controls);

                DefinirToolTips();

                // The action, read-only flag and data are stored only after the display helpers
                // have run, so none of them affects that setup.
                vc_TypeAction = va_I_TypeAction;
                vc_LectureSeule = va_I_LectureSeule;
                vc_clsInfoDetailLoad = va_I_clsInfoDetailLoad;

                // A stored wall count above zero means an outline was drawn before. This hides the
                // manual dimension fields and enables the element buttons.
                if (vc_clsInfoDetailLoad.NbMurs > 0)
                {
                    vc_SchemaExiste = true;
                }

                // When consulting, the fields show the stored values. ChangeToEditionMode later
                // overwrites only the fields that are still zero.
                if (va_I_TypeAction == (int)Global.TypeAction.Consulter)
                {
                    speNbMurs.Value = vc_clsInfoDetailLoad.NbMurs;
                    speLongueur.Value = va_I_clsInfoDetailLoad.DimensionsLocal.Longueur;
                    speLargeur.Value = va_I_clsInfoDetailLoad.DimensionsLocal.Largeur;
                    speHauteur.Value = va_I_clsInfoDetailLoad.DimensionsLocal.Hauteur;
                    speSurfaceSol.Value = va_I_clsInfoDetailLoad.DimensionsLocal.SurfaceSolBrute;
                    spePerimetre.Value = va_I_clsInfoDetailLoad.DimensionsLocal.Perimetre;
                    speSurfacePlafond.Value = va_I_clsInfoDetailLoad.DimensionsLocal.SurfacePlafondBrute;
                    optPlancheChape.Checked = va_I_clsInfoDetailLoad.DimensionsLocal.TypePlancher == (int)Local.eTypePlancher.Chape;
                    optPlancherBeton.Checked = va_I_clsInfoDetailLoad.DimensionsLocal.TypePlancher == (int)Local.eTypePlancher.Beton;
                    speEpaisseurPlancher.Value = va_I_clsInfoDetailLoad.DimensionsLocal.EpaisseurPlancher;

                    // Ne pas autoriser la modification directe de hauteur, longueur et largeur une fois que le local est créé.
                    speHauteur.Enabled = false;
                    // Stored dimensions are locked here; ResetLocal is what enables length, width
                    // and height again.
                    speLongueur.Enabled = false;
                    speLargeur.Enabled = false;

                }
                else
                {
                    // Any action other than Consulter starts from zeros with the concrete floor
                    // selected, which overrides the designer's default choice of chape.
                    speNbMurs.Value = 0;
                    speLongueur.Value = 0;
                    speLargeur.Value = 0;
                    speHauteur.Value = 0;
                    speSurfaceSol.Value = 0;
                    spePerimetre.Value = 0;
                    speSurfacePlafond.Value = 0;
                    optPlancheChape.Checked = false;
                    optPlancherBeton.Checked = true;
                    speEpaisseurPlancher.Value = 0;
                }

                // The form always opens in floor view.
                vc_AffichagePlafond = false;

            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);
                // The error is reported and then rethrown, so the form is never shown half-built.
                throw;
            }

        }

        /// <summary>
        /// When function 2231 is not granted, the mode button, save button, all three edit groups
        /// and the diagram are disabled, whatever the read-only flag says. It is called at the end
        /// of frmLocal_Load, so it overrides the enables set by the mode switches there.
        /// </summary>
        private void GestionDroitsEcran()
        {
            if (Communs.Global.FonctionAutorisee(2231) == false)
            {
                cmdChangerMode.Enabled = false;
                cmdEnregistrerDB.Enabled = false;
                grbWalls.Enabled = false;
                grbVertices.Enabled = false;
                grbLocal.Enabled = false;
                DC_Local.Enabled = false;
            }
        }

        /// <summary>
        /// Each button gets its own ToolTip instance with shortened delays. The texts come from the
        /// application dictionary, except the curvature label's text, which is fixed.
        /// </summary>
        private void DefinirToolTips()
        {
            ToolTip vf_Tooltip = OutilsIHM.InitTooltip();
            vf_Tooltip.SetToolTip(cmdCalculSurfaceSol, Dictionnaire.DictionnaireAppli.GetValeur("ToolTip_frmLocal_cmdCalculSurfaceSol"));
            makeToolTipsFaster(vf_Tooltip);
            //---------------------------------------------------------------------------
            ToolTip vf_Tooltip2 = OutilsIHM.InitTooltip();
            vf_Tooltip2.SetToolTip(cmdCalculPerimetre, Dictionnaire.DictionnaireAppli.GetValeur("Tooltip_frmLocal_cmdCalculPerimetre"));
            makeToolTipsFaster(vf_Tooltip2);
            //---------------------------------------------------------------------------
            ToolTip vf_Tooltip3 = OutilsIHM.InitTooltip();
            vf_Tooltip3.SetToolTip(cmdCalculSurfacePlafond, Dictionnaire.DictionnaireAppli.GetValeur("Tooltip_frmLocal_cmdCalculSurfacePlafond"));
            makeToolTipsFaster(vf_Tooltip3);
            //---------------------------------------------------------------------------
            ToolTip vf_Tooltip4 = OutilsIHM.InitTooltip();
            vf_Tooltip4.SetToolTip(lblCurve, "Médiatrice entre le centre de la corde et le point d'intersection avec l'arc");
            makeToolTipsFaster(vf_Tooltip4);
        }

        private void makeToolTipsFaster(ToolTip vf_Tooltip)
        {
            // Delays are in milliseconds: a tip stays up for 10 seconds and appears after 1 ms.
            vf_Tooltip.AutoPopDelay = 10000;
            vf_Tooltip.InitialDelay = 1;
            vf_Tooltip.ReshowDelay = 1;
        }

        private void DefinirControleObligatoire()
        {
            // Each tag pairs the mandatory marker with the caption of the label beside the field.
            speLongueur.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, lblLongueur.Text);
            speLargeur.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, lblLargeur.Text);
            speHauteur.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, lblHauteur.Text);
            speSurfaceSol.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, lblSurfaceSol.Text);
            spePerimetre.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, lblPerimetre.Text);
            speSurfacePlafond.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, lblSurfacePlafond.Text);
            speEpaisseurPlancher.Tag = new IHM_Communs.Cyretor_Tag(Communs.Global.eTypeControle.OBLIGATOIRE, lblEpaisseur.Text);
        }

        private bool VerifieControleObligatoire()
        {
            // The seven fields are checked in order. Once one fails, the rest are not checked, so
            // only the first failing field is tested per attempt.
            bool vf_Valide = OutilsIHM.VerifieControleObligatoires(speLongueur);
            if (vf_Valide)
            {
                vf_Valide = OutilsIHM.VerifieControleObligatoires(speLargeur);
            }
            if (vf_Valide)
            {
                vf_Valide = OutilsIHM.VerifieControleObligatoires(speHauteur);
            }
            if (vf_Valide)
            {
                vf_Valide = OutilsIHM.VerifieControleObligatoires(speSurfaceSol);
            }
            if (vf_Valide)
            {
                vf_Valide = OutilsIHM.VerifieControleObligatoires(spePerimetre);
            }
            if (vf_Valide)
            {
                vf_Valide = OutilsIHM.VerifieControleObligatoires(speSurfacePlafond);
            }
            if (vf_Valide)
            {
                vf_Valide = OutilsIHM.VerifieControleObligatoires(speEpaisseurPlancher);
            }
            return vf_Valide;
        }
        // Permet de démarrer l'application en plein panel, dés qu'on passe en XtraUI. Sinon la taille par défaut est enregistrée dans le designer...
        private void frmLocal_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            // The model is bound to DC_Local and filled with the stored walls and vertices. Every
            // later handler and Add method depends on it, so nothing may use vcTheLocal before
            // this line.
            vcTheLocal = new Local(DC_Local);
            vcTheLocal.ImportFromDatabase(vc_clsInfoDetailLoad);

            // The existing ruler tick steps are kept, but the unit is redefined so that 100
            // document pixels read as one metre. This is the factor behind every division and
            // multiplication by 100 in the form; for example, a vertex at X = 250 shows as 2.50.
            TickStepsData[] vl_Steps = DC_Local.OptionsView.MeasureUnit.StepsData;
            DC_Local.OptionsView.MeasureUnit = new MeasureUnit(DevExpress.XtraPrinting.GraphicsDpi.Pixel, 100, "Metres", vl_Steps);
            // Page of 100 by 100 document units.
            DC_Local.OptionsView.PageSize = new SizeF(100, 100);
            
            DC_Local.FitToPage();
            DevExpress.Diagram.Core.Native.ZoomActions.SetZoom(DC_Local, 1); // Obligatoire de mettre le zoom à 1 pour avoir les mesures exactes en cm (et vice-versa)

            // Undo and redo are registered with an empty action and a can-execute that returns
            // false, so neither command can run on the diagram.
            DC_Local.Commands.RegisterHandlers(h => {
                // Disable the undo command.
                h.RegisterHandler(DiagramCommandsBase.UndoCommand, () => { }, () => false);
                // Disable the redo command.
                h.RegisterHandler(DiagramCommandsBase.RedoCommand, () => { }, () => false);
            });
            
            // When consulting, an outline with walls goes straight to modification mode and is
            // marked finished, so saving exports it. An outline without walls stays in none mode
            // with the groups disabled.
            if (vc_TypeAction == (int)Global.TypeAction.Consulter)
            {
                if (vcTheLocal.vcTheWalls.Count > 0)
                {
                    // The mode switch draws the local surface before the elements below are added.
                    // Elements stored with X or Y equal to 0 are placed relative to
                    // vcSurfaceShape, which depends on that.
                    ChangeToEditionMode();
                    vcTheLocal.vcLocalTermine = true;
                }
                else
                {
                    ChangeToNoneMode();
                    DisableEnableControls(false, false, false);
                }

                // Each stored list may be null and is skipped in that case. Ceiling tremies go
                // through the same AddTremie with the ceiling flag set.
                if (vc_clsInfoDetailLoad.lstTremies != null)
                {
                    foreach (TremieBase vl_tremieBase in vc_clsInfoDetailLoad.lstTremies)
                    {
                        AddTremie(vl_tremieBase);
                    }
                }

                if (vc_clsInfoDetailLoad.lstTremiesPlafond != null)
                {
                    foreach (TremieBase vl_tremieBase in vc_clsInfoDetailLoad.lstTremiesPlafond)
                    {
                        AddTremie(vl_tremieBase, true);
                    }
                }

                if (vc_clsInfoDetailLoad.lstPoteaux != null)
                {
                    foreach (PoteauBase vl_poteauBase in vc_clsInfoDetailLoad.lstPoteaux)
                    {
                        AddPoteau(vl_poteauBase);
                    }
                }

                if (vc_clsInfoDetailLoad.lstPuisards != null)
                {
                    foreach (PuisardBase vl_puisardBase in vc_clsInfoDetailLoad.lstPuisards)
                    {
                        AddPuisard(vl_puisardBase);
                    }
                }

                if (vc_clsInfoDetailLoad.lstCaniveaux != null)
                {
                    foreach (CaniveauBase vl_CaniveauBase in vc_clsInfoDetailLoad.lstCaniveaux)
                    {
                        AddCaniveau(vl_CaniveauBase);
                    }
                }

                // Ceiling asbestos is added with the floor flag false (tag amiante) and floor
                // asbestos with it true (tag amiante_sol). cmdEnregistrerDB_Click maps the two
                // tags back to the same two lists.
                if (vc_clsInfoDetailLoad.lstAmiantePlafond != null)
                {
                    foreach (Amiante vl_Amiante in vc_clsInfoDetailLoad.lstAmiantePlafond)
                    {
                        AddAmiante(vl_Amiante, false);
                    }
                }

                if (vc_clsInfoDetailLoad.lstAmianteSol != null)
                {
                    foreach (Amiante vl_Amiante in vc_clsInfoDetailLoad.lstAmianteSol)
                    {
                        AddAmiante(vl_Amiante, true);
                    }
                }

                if (vc_clsInfoDetailLoad.lstMurInterieur != null)
                {
                    foreach (MurInterieur vl_MurInterieur in vc_clsInfoDetailLoad.lstMurInterieur)
                    {
                        AddMurInterieur(vl_MurInterieur);
                    }
                }




            }
            else if (vc_TypeAction == (int)Global.TypeAction.Ajouter)
            {
                // A new local starts in none mode with the wall, vertex and local groups all
                // disabled.
                ChangeToNoneMode();
                DisableEnableControls(false, false, false);
                
            }

            // Applies colours and per-item permissions to everything just added.
            ConfigureAppearanceItems();

            // Rights are applied last so they override every enable set above.
            GestionDroitsEcran();

            // In read-only mode the drag, delete and move handlers are detached. Click and
            // double-click stay attached, and the dialogs receive the read-only flag instead.
            if (vc_LectureSeule == true)
            {
                DC_Local.CustomItemDragResult -= DC_PaintZone_CustomItemDragResult;
                DC_Local.ItemsDeleting -= DC_Local_ItemsDeleting;
                DC_Local.ItemsMoving -= DC_PaintZone_ItemsMoving;
                DC_Local.BeforeItemsMoving -= DC_PaintZone_BeforeItemsMoving;
            }

        }

        // Permet d'ajuster le zoom au moment d'afficher la fenêtre
        private void frmLocal_Shown(object sender, EventArgs e)
        {
            // Puts document point (-100, 100), one metre left of and one metre below the origin,
            // at the near, bottom edge of the visible area once the form is on screen.
            DC_Local.ScrollToPoint(new PointFloat(-100, 100), HorzAlignment.Near, VertAlignment.Bottom);
            // Fixes the property panel width at display time, over the designer size.
            properties.Width = 400;
            
        }

        private void frmLocal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The diagram's selection is cleared before the form closes.
            DC_Local.ClearSelection();
        }

        // Permet de changement le mode en Dessin, en Aucune ou en Modification
        private void cmdChangerMode_Click(object sender, EventArgs e)
        {


            // The button cycles Aucune, then Dessin, then Modification. From Modification it
            // returns to Aucune only through ResetLocal, after the user confirms.
            if (vcCurrentMode == Operation_Mode.Aucune)
            {
                ChangeToDrawMode();
            }
            else if (vcCurrentMode == Operation_Mode.Dessin)
            {
                // With fewer than two walls there is no outline to close. The user may cancel the
                // drawing instead; the model is then cleared with the reset flag set, so the bulk
                // deletion is accepted.
                if (vcTheLocal.vcTheWalls.Count < 2)
                {
                    if (MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Q_frmLocal_AnnulerDefinitionSchema"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        vc_ResetLocalEnCours = true;
                        vcTheLocal.ResetAllTheLocal();
                        vc_ResetLocalEnCours = false;
                        vcLastVertexAxis = LastVertex_Axis.None;
                        speNbMurs.Value = 0;
                        ChangeToNoneMode();
                        DisableEnableControls(false, false, true);
                    }
                }
                else
                {
                    // Closing the outline adds a segment from the last vertex back to vertex 0.
                    // That point is checked for crossings first, and if one is found the mode does
                    // not change.
                    Point vl_LastVertexCoords = vcTheLocal.vcTheVertices[0].GetCenter();

                    bool vl_IsThereIntersection = CheckIfThereISIntersectionWhenDrawingVertices(vl_LastVertexCoords, true);
                    if (vl_IsThereIntersection)
                    {
                        return;
                    }
                    // The closing wall is created before the mode switch, so ChangeToEditionMode
                    // counts it in speNbMurs.
                    vcTheLocal.AddFinalWall();
                    ChangeToEditionMode();


                }
            }
            else if (vcCurrentMode ==Operation_Mode.Modification)
            {
                ResetLocal();
            }
            // Runs after every branch, including a refused reset, so item looks follow the current
            // mode.
            ConfigureAppearanceItems();
        }

        /// <summary>
        /// Enters Modification mode. It locks the 90-degree option, draws the surface, fills each
        /// dimension field still at zero from the model, and allows walls and vertices to be
        /// selected and moved.
        /// </summary>
        private void ChangeToEditionMode()
        {
            chkMode90Degrees.Enabled = false;
            vcLastVertexAxis = LastVertex_Axis.None;
            speNbMurs.Value = vcTheLocal.vcTheWalls.Count;
            // The schema counts as existing as soon as the displayed wall count is above zero.
            vc_SchemaExiste = (speNbMurs.Value > 0);
            

            // Créer la surface du local pour pouvoir alimenter les Dimensions max du Local.
            vcTheLocal.DrawLocalSurface();

            // A field is recomputed when either the stored value or the displayed value is zero; a
            // stored Longueur of 6.00 is kept, while 0 becomes the model's X extent. The ceiling
            // surface is also taken from the floor surface.
            if ((vc_clsInfoDetailLoad.DimensionsLocal.SurfaceSolBrute == 0) || (speSurfaceSol.Value == 0))
            {
                speSurfaceSol.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
            }
            if ((vc_clsInfoDetailLoad.DimensionsLocal.SurfacePlafondBrute == 0) || (speSurfacePlafond.Value == 0))
            {
                speSurfacePlafond.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
            }
            if ((vc_clsInfoDetailLoad.DimensionsLocal.Perimetre == 0) || (spePerimetre.Value == 0))
            {
                spePerimetre.Value = Convert.ToDecimal(vcTheLocal.GetPerimetre_m());
            }
            if ((vc_clsInfoDetailLoad.DimensionsLocal.Hauteur == 0) || (speHauteur.Value == 0))
            {
                speHauteur.Value = vcTheLocal.GetHauteurMaxLocal();
            }
            if ((vc_clsInfoDetailLoad.DimensionsLocal.Longueur == 0) || (speLongueur.Value == 0))
            {
                speLongueur.Value = vcTheLocal.GetDimensionsMaxLocal("X");
            }
            if ((vc_clsInfoDetailLoad.DimensionsLocal.Largeur == 0) || (speLargeur.Value == 0))
            {
                speLargeur.Value = vcTheLocal.GetDimensionsMaxLocal("Y");
            }
            if ((vc_clsInfoDetailLoad.NbMurs == 0) || (speNbMurs.Value == 0))
            {
                speNbMurs.Value = vcTheLocal.vcTheWalls.Count;
            }
            vcCurrentMode = Operation_Mode.Modification;
            cmdChangerMode.Text = Dictionnaire.DictionnaireAppli.GetValeur("lbl_frmLocal_Reset");
            cmdChangerMode.ForeColor = System.Drawing.Color.Red;
            // The button now resets the whole local, so it needs function 2232 and must not be
            // read-only.
            cmdChangerMode.Enabled = (Communs.Global.FonctionAutorisee(2232) && (!vc_LectureSeule));
            vcTheLocal.AllowSelectingWalls(true);
            vcTheLocal.AllowSelectingandMovingVertices(true);
            // PDF export is first allowed from three walls upward. DeselectObjects below then sets
            // it again through DisableEnableControls, from vc_SchemaExiste and the mode.
            bbiPDF.Enabled = ((vcTheLocal.vcTheWalls.Count >= 3) && (!vc_LectureSeule));
            DeselectObjects();
        }

        /// <summary>
        /// Changes only the mode and the button caption; callers decide which controls to disable
        /// afterwards.
        /// </summary>
        private void ChangeToNoneMode()
        {
            vcCurrentMode = Operation_Mode.Aucune;
            cmdChangerMode.Text = Dictionnaire.DictionnaireAppli.GetValeur("lbl_frmLocal_Function_ChangeToNoneMode");
            cmdChangerMode.ForeColor = System.Drawing.Color.Black;

        }

        private void ChangeToDrawMode()
        {
            // Entering drawing mode clears any selection so the first click is not tied to a
            // previously selected vertex.
            vcCurrentMode = Operation_Mode.Dessin;
            cmdChangerMode.Text = Dictionnaire.DictionnaireAppli.GetValeur("lbl_frmLocal_Function_ChangeToDrawMode");
            cmdChangerMode.ForeColor = System.Drawing.Color.Green;
            DeselectObjects();

        }

        /// <summary>
        /// Asks for confirmation, then clears the model, zeroes the computed fields, enables the
        /// manual dimensions and the 90-degree option again, and returns to Aucune. Returns true
        /// only if the user accepted.
        /// </summary>
        private bool ResetLocal()
        {
            DeselectObjects();
            if (MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("Q_frmLocal_ResetLocal"), string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Selection and moving are switched off before ResetAllTheLocal. The reset flag
                // lets DC_Local_ItemsDeleting accept the multi-item deletion that the reset
                // causes.
                vc_ResetLocalEnCours = true;
                vcTheLocal.AllowSelectingWalls(false);
                vcTheLocal.AllowSelectingandMovingVertices(false);
                vcTheLocal.ResetAllTheLocal();
                vcTheLocal.vcLocalTermine = false;
                vc_ResetLocalEnCours = false;
                speSurfaceSol.Value = 0;
                speSurfacePlafond.Value = 0;
                spePerimetre.Value = 0;
                // Height is read from the model after the reset rather than set to zero.
                speHauteur.Value = vcTheLocal.GetHauteurMaxLocal();
                speLongueur.Value = 0;
                speLargeur.Value = 0;
                speNbMurs.Value = 0;
                speNbMurs.Value = 0;
                vc_SchemaExiste = false;
                chkMode90Degrees.Enabled = true;
                vcLastVertexAxis = LastVertex_Axis.None;
                bbiPDF.Enabled = false;
                // The mode must be Aucune before DisableEnableControls runs, because that method
                // reads vcCurrentMode.
                ChangeToNoneMode();
                DisableEnableControls(false, false, false);
                speHauteur.Enabled = true;
                speLongueur.Enabled = true;
                speLargeur.Enabled = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        private void DeselectObjects()
        {
            // Clears both model selections and zeroes the panel fields, then refreshes item looks,
            // so a wall is no longer drawn as selected.
            vcTheLocal.ChangeLastCreatedOrSelectedVertex(null);
            vcTheLocal.ChangeLastSelectedWall(null);
            DisableEnableControls(false, false, false);

            ConfigureAppearanceItems();

        }


        private void DC_Local_MouseClick(object sender, MouseEventArgs e)
        {
           
            // DEBUT - Click pour le mode Dessin
            if (vcCurrentMode == Operation_Mode.Dessin)
            {
                // In drawing mode each click becomes a vertex unless the new segment would cross
                // an existing wall.
                PointFloat vl_coords = DC_Local.PointToDocument(new PointFloat(e.Location)); // Les conversions document en float ne sont plus des nombres entiers
                Point vl_MouseCoords = new Point((int)Math.Round(vl_coords.X), (int)Math.Round(vl_coords.Y)); // Conversion des coordonnées

                // Vérifier qu'il n'y a pas de croisement entre les murs avant d'ajouter le point
                if (CheckIfThereISIntersectionWhenDrawingVertices(vl_MouseCoords, false))
                {
                    // The check has already shown the warning, so the click is simply ignored.
                    return;
                }

                    // Calcul de l'axe X / Y pour dessiner le mur à la vertical ou à l'horizontale UNIQUEMENT SI LE MODE 90 DEGRE EST ACTIF
                    if (vcMode90Degress && (vcTheLocal.vcLastCreatedOrSelectedVertex != null))
                    {
                        // Without a locked axis, the smaller offset picks the axis. With the last
                        // vertex at (100, 100) and a click at (110, 400), dx = 10 is smaller than
                        // dy = 300, so X is forced to 100 and the segment is vertical.
                        if (vcLastVertexAxis==LastVertex_Axis.None)
                        {
                            float vl_DistanceFromLastVertex_X = Math.Abs(vcTheLocal.vcLastCreatedOrSelectedVertex.GetX() - vl_MouseCoords.X);
                            float vl_DistanceFromLastVertex_Y = Math.Abs(vcTheLocal.vcLastCreatedOrSelectedVertex.GetY() - vl_MouseCoords.Y);
                            if (vl_DistanceFromLastVertex_X < vl_DistanceFromLastVertex_Y)
                            {
                                vl_MouseCoords.X = vcTheLocal.vcLastCreatedOrSelectedVertex.GetX();
                                vcLastVertexAxis = LastVertex_Axis.X;
                            }
                            else
                            {
                                vl_MouseCoords.Y = vcTheLocal.vcLastCreatedOrSelectedVertex.GetY();
                                vcLastVertexAxis = LastVertex_Axis.Y;
                            }

                        }
                        else if (vcLastVertexAxis== LastVertex_Axis.X)
                        {
                            // After a vertical segment the next one must be horizontal, so Y is
                            // forced to the previous vertex's Y whatever the click offset.
                            vl_MouseCoords.Y = vcTheLocal.vcLastCreatedOrSelectedVertex.GetY();
                            vcLastVertexAxis = LastVertex_Axis.Y;
                        }
                        else if (vcLastVertexAxis==LastVertex_Axis.Y)
                        {
                            // After a horizontal segment the next one is forced vertical by
                            // copying X.
                            vl_MouseCoords.X = vcTheLocal.vcLastCreatedOrSelectedVertex.GetX();
                            vcLastVertexAxis = LastVertex_Axis.X;
                        }

                    }

                    // Coordinates are whole document units at this point; the wall count shown is
                    // read back from the model after the vertex is added.
                    vcTheLocal.AddVertex(vl_MouseCoords.X, vl_MouseCoords.Y);

                    speNbMurs.Value = vcTheLocal.vcTheWalls.Count;

                
            } // Fin du clic
            else if (vcCurrentMode == Operation_Mode.Modification)
            {
                // Any hit item that is not a DiagramShape becomes null here and is handled like a
                // click on empty space.
                DiagramShape vl_ItemOnClick = DC_Local.CalcHitItem(e.Location) as DiagramShape;

                if (vl_ItemOnClick != null)
                {
                    // récupération des droits
                    vl_ItemOnClick.CanMove = (vl_ItemOnClick.CanMove == true) && (!vc_LectureSeule);
                    // Each permission keeps its current value only outside read-only mode. In
                    // read-only mode every flag on the clicked shape ends up false.
                    vl_ItemOnClick.CanResize = (vl_ItemOnClick.CanResize == true) && (!vc_LectureSeule);
                    vl_ItemOnClick.CanDelete &= (!vc_LectureSeule);
                    vl_ItemOnClick.CanRotate = (vl_ItemOnClick.CanRotate == true) && (!vc_LectureSeule);
                    vl_ItemOnClick.CanCopy &= (!vc_LectureSeule);
                    vl_ItemOnClick.CanEdit = (vl_ItemOnClick.CanEdit == true) && (!vc_LectureSeule);

                    // The hit shape is compared with each wall shape, then each vertex shape. A
                    // match selects that object, clears the other kind of selection and fills its
                    // panel with the guard set.
                    foreach (Wall vl_TheWall in vcTheLocal.vcTheWalls)
                    {
                        if (vl_TheWall._wallShape == vl_ItemOnClick)
                        {
                            DisableEnableControls(true, false, false);
                            vcTheLocal.ChangeLastCreatedOrSelectedVertex(null);
                            vcTheLocal.ChangeLastSelectedWall(vl_TheWall);
                            PopulateWallControls();
                        }
                    }

                    foreach (Vertex vl_TheVertex in vcTheLocal.vcTheVertices)
                    {
                        if (vl_TheVertex.vctheVertexShape == vl_ItemOnClick)
                        {
                            DisableEnableControls(false, true, false);
                            vcTheLocal.ChangeLastSelectedWall(null);
                            vcTheLocal.ChangeLastCreatedOrSelectedVertex(vl_TheVertex);
                            PopulateVertexControls();
                        }

                    }
                }
                else
                {
                    // A click on empty space enables only the local-level group.
                    DisableEnableControls(false, false, true);
                    vcTheLocal.ChangeLastSelectedWall(null);
                    vcTheLocal.ChangeLastCreatedOrSelectedVertex(null);
                }

                // Check c'est le clic droit est activé pour afficher le menu contextuel 
                if (e.Button == MouseButtons.Right)
                {
                    // The menu is shown at the screen cursor after the selection is updated, so
                    // contextMenuLocaux_Opening sees the wall just clicked.
                    contextMenuLocaux.Show(Control.MousePosition);
                }

                // Refresh so that a newly selected wall loses the greyed look reserved for
                // unselected walls with tremies.
                ConfigureAppearanceItems();


            }
        }
        
        // Pour ouvrir les fenêtres de formulaires ou tremies quand on double-clic sur les éléments du schéma
        private void DC_Local_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           
            try
            {
                // Errors from the dialogs are reported and swallowed here, so a failed edit leaves
                // the plan open.
                DiagramItem vl_ItemOnClick = DC_Local.CalcHitItem(e.Location);

                if ((vl_ItemOnClick != null) && (vl_ItemOnClick.Tag != null))
                {
                    // GetType() == typeof(TagItem) accepts only TagItem itself, not a derived
                    // type; every handler in this form uses the same test.
                    if (vl_ItemOnClick.Tag.GetType() == typeof(TagItem))
                    {
                        TagItem vl_TagItem = (TagItem)vl_ItemOnClick.Tag;
                        if (vl_TagItem.type == "poteau")
                        {
                            PoteauBase vl_PoteauBase = (PoteauBase)vl_TagItem.objet;
                            using (frmModLocauxConfigPoteaux vl_Form = new frmModLocauxConfigPoteaux(vl_PoteauBase, (int)Global.TypeAction.Consulter, vc_LectureSeule))
                            {
                                vl_Form.ShowDialog();
                                // Poteau sizes are copied as they are, whereas the other elements
                                // are multiplied by 100. AddPoteau follows the same rule, so a
                                // poteau's Longueur and Largeur are already in document units.
                                vl_ItemOnClick.Height = vl_PoteauBase.Longueur;
                                vl_ItemOnClick.Width = vl_PoteauBase.Largeur;
                                vl_ItemOnClick.Tag = new TagItem("poteau", vl_PoteauBase);
                            }
                        }
                        else if (vl_TagItem.type == "puisard")
                        {
                            PuisardBase vl_PuisardBase = (PuisardBase)vl_TagItem.objet;
                            using (frmModLocauxConfigPuisard vl_Form = new frmModLocauxConfigPuisard(vl_PuisardBase, (int)Global.TypeAction.Consulter, vc_LectureSeule))
                            {
                                vl_Form.ShowDialog();
                                // A Longueur of 0.5 m gives an item height of 50 document units.
                                vl_ItemOnClick.Height = 100 * vl_PuisardBase.Longueur; //Ajustement de l'item en fonction des nouvelles proprités
                                vl_ItemOnClick.Width = 100 * vl_PuisardBase.Largeur;
                                vl_ItemOnClick.Tag = new TagItem("puisard", vl_PuisardBase);
                            }
                        }
                        else if ((vl_TagItem.type == "tremie") || (vl_TagItem.type == "tremie_plafond"))
                        {
                            TremieBase vl_TremieBase = (TremieBase)vl_TagItem.objet;
                            using (frmModLocauxConfigTremies vl_Form = new frmModLocauxConfigTremies(vl_TremieBase, (int)Global.TypeAction.Consulter, vc_LectureSeule))
                            {
                                vl_Form.ShowDialog();
                                vl_ItemOnClick.Height = 100 * vl_TremieBase.Longueur; //Ajustement de l'item en fonction des nouvelles proprités
                                vl_ItemOnClick.Width = 100 * vl_TremieBase.Largeur;
                                // The tag keeps its original type, so a ceiling tremie stays on
                                // the ceiling after editing.
                                vl_ItemOnClick.Tag = new TagItem(vl_TagItem.type, vl_TremieBase);
                            }
                        }
                        else if (vl_TagItem.type == "caniveau")
                        {
                            CaniveauBase vl_CaniveauBase = (CaniveauBase)vl_TagItem.objet;
                            using (frmModLocauxConfigCaniveau vl_Form = new frmModLocauxConfigCaniveau(vl_CaniveauBase, (int)Global.TypeAction.Consulter, vc_LectureSeule))
                            {
                                vl_Form.ShowDialog();
                                vl_ItemOnClick.Height = 100 * vl_CaniveauBase.Longueur;
                                vl_ItemOnClick.Width = 100 * vl_CaniveauBase.Largeur;
                                vl_ItemOnClick.Tag = new TagItem("caniveau", vl_CaniveauBase);
                            }

                        }
                        else if (vl_TagItem.type == "mur")
                        {
                            // The wall dialog opens only in modification mode with a selected
                            // wall. The first click of the double-click has already run
                            // DC_Local_MouseClick, which selects the wall under the cursor.
                            if (vcCurrentMode == Operation_Mode.Modification && vcTheLocal.vcLastSelectedWall != null)
                            {
                                frmWall vl_FormWall = new frmWall(vcTheLocal.vcLastSelectedWall, vc_LectureSeule);
                                vl_FormWall.ShowDialog();
                            }

                        }
                        else if (vl_TagItem.type == "mur_interieur")
                        {
                            MurInterieur vl_MurInterieureBase = (MurInterieur)vl_TagItem.objet;
                            using (frmModLocauxConfigMurInterieur vl_Form = new frmModLocauxConfigMurInterieur(vl_MurInterieureBase, (int)Global.TypeAction.Consulter, vc_LectureSeule))
                            {
                                vl_Form.ShowDialog();
                                // Interior walls map thickness to width and length to height.
                                vl_ItemOnClick.Height = 100 * vl_MurInterieureBase.Longueur; //Ajustement de l'item en fonction des nouvelles proprités
                                vl_ItemOnClick.Width = 100 * vl_MurInterieureBase.Epaisseur;
                                vl_ItemOnClick.Tag = new TagItem("mur_interieur", vl_MurInterieureBase);
                            }
                            }
                    }

                }
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);
            }
        }

        // Cette fonction permet de savoir s'il y a un croisement entre deux murs qui résulte du dernier point créé à celui que l'utilisateur souhaite créer.
        private bool CheckIfThereISIntersectionWhenDrawingVertices(Point va_I_MouseCoords, bool va_I_tryingToCloseLocal)
        {
            // Tests the segment from the last vertex to the candidate point against every wall
            // except the last one, which already ends at that vertex and would always touch it.
            // When closing, the first wall is skipped too because it starts at the target vertex;
            // with walls 0, 1 and 2, closing tests only wall 1. With no walls the loop does not
            // run.
            foreach (Wall vl_TheWall in vcTheLocal.vcTheWalls)
            {
                if (vl_TheWall != vcTheLocal.vcTheWalls[vcTheLocal.vcTheWalls.Count - 1])//On retire la création du mur avec le dernier vertex pour faire la comparaison.
                {
                    if (!va_I_tryingToCloseLocal || (vl_TheWall != vcTheLocal.vcTheWalls[0])) //Petite subtilité ici, le but étant de fermer le dessin, il ne faut pas comparer le premier vertex avec le dernier.
                    {
                        // Wall ends and the candidate are rounded to whole points before the
                        // segment test done by the model.
                        if (vcTheLocal.CheckIfLinearSegmentsIntersect(Point.Round(vl_TheWall._vertexStart.GetCenter()),
                                 Point.Round(vl_TheWall._vertexEnd.GetCenter()),
                                 Point.Round(vcTheLocal.vcTheVertices[vcTheLocal.vcTheVertices.Count - 1].GetCenter()),
                                 Point.Round(va_I_MouseCoords)))

                        {

                            System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("warning_frmLocal_ChevauchementMurs"),
                           string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // The warning is shown and the method stops at the first crossing
                            // found.
                            return true;

                        }
                    }
                    
                }
            }
            return false;
        }

        // Remplir les controles de murs (longueur, largeur, hauteur et Reel)
        private void PopulateWallControls()
        {
            // The guard stops the spin edits' change handlers from writing these values back into
            // the wall.
            vc_SelectionMurEnCours = true;
            speWallsHeight.Value = Convert.ToDecimal(vcTheLocal.vcLastSelectedWall.GetWallHeight_m());
            speWallsWidth.Value = Convert.ToDecimal(vcTheLocal.vcLastSelectedWall.GetWidthJustValue_m());
            // Curved walls show arc length and curvature, both kept in document units and divided
            // by 100, so a Courbure of 35 shows 0.35. Straight walls use the model's metre getters
            // and hide the curvature field.
            if (vcTheLocal.vcLastSelectedWall.IsCurved && vcTheLocal.vcLastSelectedWall is CurvedWall wall)
            {
                speWallsLength.Value = Convert.ToDecimal(wall.Length) / 100;
                lblCurve.Visible = true;
                speCourbure.Visible = true;
                speCourbure.Value = Convert.ToDecimal(wall.Courbure / 100);
                lblWallsSurface_LxH_Value.Text = wall.SurfaceBrute.ToString() +" m²";
            }
            else
            {
                speWallsLength.Value = Convert.ToDecimal(vcTheLocal.vcLastSelectedWall.GetWallLength_m());
                lblCurve.Visible = false;
                speCourbure.Visible = false;
                lblWallsSurface_LxH_Value.Text = vcTheLocal.vcLastSelectedWall.GetSurfaceBrute_m2().ToString()+ " m²";
            }
            
            
            // Under the guard, setting the check box does not trigger chkRealWall_CheckedChanged's
            // recalculation.
            chkRealWall.Checked = vcTheLocal.vcLastSelectedWall.GetWallIsPresent();
            lblWallsSurface_LxH_Value.Enabled = true;
            lblWallsSurface_LxH.Enabled = true;
            vc_SelectionMurEnCours = false;
        }

        // Populer les contrôles de points comprenant la X et Y
        private void PopulateVertexControls()
        {
            // Nothing is shown when no vertex is selected, and the fields keep their last values.
            if (vcTheLocal.vcLastCreatedOrSelectedVertex != null)
            {
                vc_SelectionMurEnCours = true;
                speVertexPosX.Value = Convert.ToDecimal(vcTheLocal.vcLastCreatedOrSelectedVertex.GetX()) / 100;
                // Document Y grows downward, so it is negated for display: Y = -250 shows 2.50.
                speVertexPosY.Value = Convert.ToDecimal(vcTheLocal.vcLastCreatedOrSelectedVertex.GetY()) / -100;
                vc_SelectionMurEnCours = false;
            }
        }

        // Activer ou désactiver des contrôles
        private void DisableEnableControls(bool vf_I_Wall_Controls, bool vf_I_Vertex_Controls, bool va_I_ControlesLocal)
        {
            // The guard is held while the fields are zeroed, so the reset is not taken as a user
            // edit by their change handlers.
            vc_SelectionMurEnCours = true;
            // Each group is enabled only when requested and outside read-only mode, but its values
            // are zeroed in every case.
            grbWalls.Enabled = (vf_I_Wall_Controls && (!vc_LectureSeule));
            speWallsLength.Value = 0;
            speWallsHeight.Value = 0;
            speWallsWidth.Value = 0;
            lblWallsSurface_LxH_Value.Text = "0 m²";

            grbVertices.Enabled = (vf_I_Vertex_Controls && (!vc_LectureSeule));
            speVertexPosX.Value = 0;
            speVertexPosY.Value = 0;

            // The local group is usable only when neither a wall nor a vertex is selected and the
            // user is not drawing.
            grbLocal.Enabled = (!vf_I_Wall_Controls && !vf_I_Vertex_Controls && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));

            // Manual length, width and height are offered only while no outline exists.
            lblLargeur.Visible = !vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule);
            speLargeur.Visible = !vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule);
            lblLongueur.Visible = !vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule);
            speLongueur.Visible = !vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule);
            lblHauteur.Visible = !vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule);
            speHauteur.Visible = !vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule);

            bbiAmiante.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));
            bbiCaniveau.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));
            bbiMurInterieur.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));
            bbiPoteau.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));
            bbiPuisard.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));
            bbiTremie.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));
            // Unlike the element buttons, PDF export does not depend on read-only mode.
            bbiPDF.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin));

            bciVuePlafond.Enabled = (vc_SchemaExiste && (vcCurrentMode != Operation_Mode.Dessin) && (!vc_LectureSeule));
            cmdEnregistrerDB.Enabled = (vcCurrentMode != Operation_Mode.Dessin && (!vc_LectureSeule));
            cmdChangerMode.Enabled = (!vc_LectureSeule);
           
            

            vc_SelectionMurEnCours = false;
        }

        // Méthode qui s'active lorsqu'on relache la souris lorsqu'on fait bouger un point.
        private void DC_PaintZone_CustomItemDragResult(object sender, DiagramCustomItemDragResultEventArgs e)
        {
            // Acts only on the first dragged item, when it is tagged as a vertex and the drop was
            // a move outside read-only mode.
            if ((e.Items[0] != null) && (e.Items[0].Tag != null) && (e.Items[0].Tag.GetType() == typeof(TagItem)))
            {
                if (((TagItem)e.Items[0].Tag).type == "vertex")
                {
                    if ((e.Result == DragDropEffects.Move) && (!vc_LectureSeule))
                    {
                        // The shape's top-left is snapped to whole units, and the vertex
                        // coordinate is the shape centre, position plus half its size. Position
                        // (95.4, -205.2) with size 10 becomes (95, -205), centre (100, -200),
                        // shown as 1.00 and 2.00.
                        PointFloat vl_pp2 = new PointFloat((int)Math.Round(e.Items[0].Position.X), (int)Math.Round(e.Items[0].Position.Y));
                        e.Items[0].Position = vl_pp2;

                        bool IntersectionDetected = checkIfThereISIntersectionWhen_Modifying_Vertices((int)Math.Round(e.Items[0].Position.X + e.Items[0].Size.Width / 2),
                             (int)Math.Round(e.Items[0].Position.Y + e.Items[0].Size.Height / 2));
                        // A crossing puts the vertex back at the centre saved when the drag
                        // started.
                        if (IntersectionDetected)
                        {
                            // Replacer le vertex à son origine
                            vcTheLocal.RecalculerProprietesVertex(vcTheLocal.vcLastCreatedOrSelectedVertex, vcCurrentVertexBeforeDrag_X, vcCurrentVertexBeforeDrag_Y, false);
                        }
                        else
                        {
                            // 1 recalculer le pourtour de minur
                            // 2 appliquer les modifications à la surface du sol
                            // 3 recalcule le M3 max 
                            if (vcTheLocal.VerifierIsOKayToDeleteTremies(vcTheLocal.vcLastCreatedOrSelectedVertex))
                            {
                                // When VerifierIsOKayToDeleteTremies returns true the vertex is
                                // moved and every derived field is refreshed from the model. When
                                // it returns false, the vertex is put back at the saved centre.
                                vcTheLocal.RecalculerProprietesVertex(vcTheLocal.vcLastCreatedOrSelectedVertex,
                               (int)Math.Round(e.Items[0].Position.X + e.Items[0].Size.Width / 2),
                               (int)Math.Round(e.Items[0].Position.Y + e.Items[0].Size.Height / 2), true);

                                // Recomputed values replace any manual entry. Floor and ceiling
                                // surfaces both come from GetGrossSurfaceFloor_m2.
                                speSurfaceSol.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
                                spePerimetre.Value = Convert.ToDecimal(vcTheLocal.GetPerimetre_m());
                                speSurfacePlafond.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
                                speHauteur.Value = vcTheLocal.GetHauteurMaxLocal();
                                speLongueur.Value = vcTheLocal.GetDimensionsMaxLocal("X");
                                speLargeur.Value = vcTheLocal.GetDimensionsMaxLocal("Y");
                                speNbMurs.Value = vcTheLocal.vcTheWalls.Count;
                            }
                            else // Remettre le vertex à son emplacement d'origine.
                            {
                                vcTheLocal.RecalculerProprietesVertex(vcTheLocal.vcLastCreatedOrSelectedVertex,
                                vcCurrentVertexBeforeDrag_X,
                                 vcCurrentVertexBeforeDrag_Y, false);
                            }
                           
                        }

                        // The panel is refreshed in every outcome, so it shows where the vertex
                        // ended up.
                        PopulateVertexControls();
                    }
                }
            }
        }

        // Sur la méthode standard de l'activation de l'item avant le déplacement (already handled) on vient gérer l'affichage des points coordonnées
        private void DC_PaintZone_BeforeItemsMoving(object sender, DiagramBeforeItemsMovingEventArgs e) // On vérifie quel item a été sélectionné.
        {
            // Nothing is selected or reordered while the plan is read-only.
            if (vc_LectureSeule)
            {
                return;
            }

            if ((e.Items.Count == 1) && (e.Items[0].Tag != null) && (e.Items[0].Tag.GetType() == typeof(TagItem)))
            {
                // A single floor tremie being dragged is brought to the front and nothing else is
                // done.
                if (((TagItem)e.Items[0].Tag).type == "tremie")
                {
                    vcTheLocal.vcDiagramControl.BringItemsToFront(e.Items);
                    return;
                }
            }

            // Selects the dragged vertex when no vertex is selected or the selected shape is not
            // the last selected vertex's shape, so the panel follows the drag. The loop compares
            // e.Items[0] with every vertex shape.
            if (vcTheLocal.vcLastCreatedOrSelectedVertex == null || (DC_Local.SelectedItems.Count > 0 && DC_Local.SelectedItems[0] != vcTheLocal.vcLastCreatedOrSelectedVertex.vctheVertexShape))
            {
                foreach (Vertex vl_Vertex in vcTheLocal.vcTheVertices)
                {
                    if (vl_Vertex.vctheVertexShape == e.Items[0]) //On remplit les controles coordonnées pour afficher le point sélectionné
                    {
                        DisableEnableControls(false, true, false);
                        vcTheLocal.ChangeLastSelectedWall(null);
                        vcTheLocal.ChangeLastCreatedOrSelectedVertex(vl_Vertex);
                        PopulateVertexControls();
                        ConfigureAppearanceItems();//Gère les droit de déplacement pour le vertex
                    }

                }
            }

            
        }

        // Permet d'afficher les modifications X si on change la valeur
        private void speVertexPosX_EditValueChanged(object sender, EventArgs e)
        {
            // Only user edits move the vertex; values written under the guard are ignored.
            if (!vc_SelectionMurEnCours)
            {
                RecalculateVerticesOnKeyEnter();
            }
        }

        // Permet d'afficher les modifications Y si on change la valeur
        private void speVertexPosY_EditValueChanged(object sender, EventArgs e)
        {
            if (!vc_SelectionMurEnCours)
            {
                RecalculateVerticesOnKeyEnter();

            }
        }

        // Fonction qui permet de recalculer les points MAIS uniquement si l'utilisateur souhaite déplacer son point après avoir défnini ses coordonnées
        private void RecalculateVerticesOnKeyEnter()
        {
            // Converts the displayed metres back to document units, X times 100 and Y times -100,
            // rounded: 2.50 and 1.25 give (250, -125). A crossing, or a false from
            // VerifierIsOKayToDeleteTremies, restores the fields from the vertex.
            if (vcTheLocal.vcLastCreatedOrSelectedVertex != null)
            {
                bool IntersectionDetected = checkIfThereISIntersectionWhen_Modifying_Vertices((int)Math.Round(speVertexPosX.Value * 100), (int)Math.Round(speVertexPosY.Value * -100));
                if (IntersectionDetected)
                {
                    PopulateVertexControls();
                    return;
                }

                // 1 recalculer le pourtour de minur
                // 2 appliquer les modifications à la surface du sol
                // 3 recalcule le M3 max 
                if (vcTheLocal.VerifierIsOKayToDeleteTremies(vcTheLocal.vcLastCreatedOrSelectedVertex))
                {
                    // The vertex is moved first, so the surface, perimeter and extents read below
                    // include the new position.
                    vcTheLocal.RecalculerProprietesVertex(vcTheLocal.vcLastCreatedOrSelectedVertex, (int)Math.Round(speVertexPosX.Value * 100), (int)Math.Round(speVertexPosY.Value * -100), true);
                    speSurfaceSol.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
                    spePerimetre.Value = Convert.ToDecimal(vcTheLocal.GetPerimetre_m());
                    speSurfacePlafond.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
                    speHauteur.Value = vcTheLocal.GetHauteurMaxLocal();
                    speLongueur.Value = vcTheLocal.GetDimensionsMaxLocal("X");
                    speLargeur.Value = vcTheLocal.GetDimensionsMaxLocal("Y");
                    speNbMurs.Value = vcTheLocal.vcTheWalls.Count;
                    PopulateVertexControls();
                }
                else
                {
                    PopulateVertexControls();
                }
               

            }
        }

        // Permet d'afficher les modifications de la longuer si on change la valeur
        private void speWallsLength_EditValueChanged(object sender, EventArgs e)
        {
            if (!vc_SelectionMurEnCours)
            {

                // The length is not among the values passed on. The call re-applies height, width
                // and the real flag, then rewrites the panel from the model.
                RecalculateWallOnKeyEnter();
            }
        }

        // Permet d'afficher les modifications de la hauteur si on change la valeur
        private void speWallsHeight_EditValueChanged(object sender, EventArgs e)
        {
            if (!vc_SelectionMurEnCours)
            {
                // A height change first needs the tremie check. When it passes, all tremies of the
                // wall are deleted before the wall is recalculated, and the local's maximum height
                // is refreshed.
                if (vcTheLocal.VerifierIsOKayToDeleteTremies(vcTheLocal.vcLastSelectedWall))
                {
                    vcTheLocal.vcLastSelectedWall.DeleteAllTremies();
                    RecalculateWallOnKeyEnter();
                    speHauteur.Value = vcTheLocal.GetHauteurMaxLocal();
                }
            }
        }

        // Permet d'afficher les modifications de la largeur / épaisseur si on change la valeur
        private void speWallsWidth_EditValueChanged(object sender, EventArgs e)
        {
            if (!vc_SelectionMurEnCours)
            {
                RecalculateWallOnKeyEnter();
            }
        }

        private void speCourbure_EditValueChanged(object sender, EventArgs e)
        {
            // Negative entries are clamped to 0. The assignment raises this handler again, and
            // that nested call finds 0.
            if (speCourbure.Value<0)
            {
                speCourbure.Value= 0;
            }
            if (!vc_SelectionMurEnCours)
            {
                if (vcTheLocal.vcLastSelectedWall is CurvedWall wall)
                {
                    // Curvature is stored in document units: 0.35 becomes 35. Perimeter and
                    // surface are then recomputed and the surface redrawn.
                    wall.Courbure = (float)(speCourbure.Value*100);
                    vcTheLocal.CalculerPerimetreEtSurface();
                    speSurfaceSol.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
                    spePerimetre.Value = Convert.ToDecimal(vcTheLocal.GetPerimetre_m());
                    speSurfacePlafond.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
                    vcTheLocal.DrawLocalSurface();
                }
            }
        }

        // Fonctions qui permet de recalculer les mur / point MAIS uniquement si l'utilisateur souhaite déplacer son point après avoir défnini ses coordonnées
        private void RecalculateWallOnKeyEnter()
        {
            // Metres become document units by truncation: 2.55 times 100 is 255. Values come from
            // the panel fields and the real-wall box, then the panel is rewritten from the model.
            if (vcTheLocal.vcLastSelectedWall != null)
            {
                int vl_NewHeight = (int)(speWallsHeight.Value * 100);
                int vl_NewWidth = (int)(speWallsWidth.Value * 100);
                vcTheLocal.RecalculateWallProperties_UserButton(vcTheLocal.vcLastSelectedWall, vl_NewHeight, chkRealWall.Checked, vl_NewWidth);
                PopulateWallControls();
            }
        }

        // Permet d'afficher les modifications de si c'est réel ou pas
        private void chkRealWall_CheckedChanged(object sender, EventArgs e)
        {
            if (!vc_SelectionMurEnCours)
            {
                // Toggling whether a wall is real can change the local's maximum height, so it is
                // read back.
                RecalculateWallOnKeyEnter();
                speHauteur.Value = vcTheLocal.GetHauteurMaxLocal();
            }
        }

        // Fonction qui détecte si il y a des croisements entre les murs
        private bool checkIfThereISIntersectionWhen_Modifying_Vertices(int va_I_New_X, int va_I_New_Y)
        {
            // Without a selected vertex there is nothing to test.
            if (vcTheLocal.vcLastCreatedOrSelectedVertex == null)
            {
                return false;
            }

            int vl_previousWallArrayIndex;
            // The vertex's vcID is used as the index of the wall that starts at it; the wall
            // before it, index minus one wrapping to the last, ends at it. Moving the vertex
            // replaces those two walls by the two segments built below.
            int vl_currentWallArrayIndex = vcTheLocal.vcLastCreatedOrSelectedVertex.vcID;
      
            Point vl_new_end_coords_currentWall = new Point(va_I_New_X, va_I_New_Y);

            List<Point> NewWallPointsDepartingVertex = new List<Point>();
            List<Point> NewWallPointsDestinationVertex = new List<Point>();

            vl_previousWallArrayIndex = vl_currentWallArrayIndex - 1;
            if (vl_previousWallArrayIndex == -1)
            {
                vl_previousWallArrayIndex = vcTheLocal.vcTheWalls.Count - 1;
            }

            // Departing segment: from the start of the previous wall to the new point. Destination
            // segment: from the new point to the end of the current wall.
            NewWallPointsDepartingVertex.Add(vcTheLocal.vcTheWalls[vl_previousWallArrayIndex]._vertexStart.GetCenter());
            NewWallPointsDepartingVertex.Add(vl_new_end_coords_currentWall);

            NewWallPointsDestinationVertex.Add(vl_new_end_coords_currentWall);
            NewWallPointsDestinationVertex.Add(vcTheLocal.vcTheWalls[vl_currentWallArrayIndex]._vertexEnd.GetCenter());

            int vl_nextWallArrayIndex;
            int vl_twoPreviousWallArrayIndex;
            

            // Index of the wall two positions back, wrapped the same way: with 4 walls, vcID 0
            // gives 2 and vcID 1 gives 3.
            vl_twoPreviousWallArrayIndex = vl_currentWallArrayIndex - 2;
            if (vl_twoPreviousWallArrayIndex == -1)
            {
                vl_twoPreviousWallArrayIndex = vcTheLocal.vcTheWalls.Count - 1;
            }
            else if (vl_twoPreviousWallArrayIndex == -2)
            {
                vl_twoPreviousWallArrayIndex = vcTheLocal.vcTheWalls.Count - 2;
            }


            // The next wall wraps to index 0 after the last.
            vl_nextWallArrayIndex = vl_currentWallArrayIndex + 1;
            if (vl_nextWallArrayIndex > (vcTheLocal.vcTheWalls.Count - 1))
            {
                vl_nextWallArrayIndex = 0;
            }

            // The two replaced walls are skipped. The departing segment is not tested against the
            // wall two back, which shares its start, and the destination segment is not tested
            // against the next wall, which shares its end. With 4 walls and vcID 0, wall 1 is
            // tested only against the departing segment and wall 2 only against the destination.
            for (int vl_i = 0; vl_i < vcTheLocal.vcTheWalls.Count; vl_i++)
            {
                if ((vl_previousWallArrayIndex != vl_i) && (vl_currentWallArrayIndex != vl_i))
                {
                    if (vl_twoPreviousWallArrayIndex != vl_i)
                    {
                        if (vcTheLocal.CheckIfLinearSegmentsIntersect(Point.Round(vcTheLocal.vcTheWalls[vl_i]._vertexStart.GetCenter()),
                                                    Point.Round(vcTheLocal.vcTheWalls[vl_i]._vertexEnd.GetCenter()),
                                                    Point.Round(NewWallPointsDepartingVertex[0]),
                                                    Point.Round(NewWallPointsDepartingVertex[1])))
                        {
                            
                            System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("warning_frmLocal_ChevauchementMurs"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return true;
                        }
                    }

                    if (vl_nextWallArrayIndex != vl_i)
                    {
                        if (vcTheLocal.CheckIfLinearSegmentsIntersect(Point.Round(vcTheLocal.vcTheWalls[vl_i]._vertexStart.GetCenter()),
                                                    Point.Round(vcTheLocal.vcTheWalls[vl_i]._vertexEnd.GetCenter()),
                                                    Point.Round(NewWallPointsDestinationVertex[0]),
                                                    Point.Round(NewWallPointsDestinationVertex[1])))



                        {
                            System.Windows.Forms.MessageBox.Show(Dictionnaire.DictionnaireAppli.GetValeur("warning_frmLocal_ChevauchementMurs"), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        // Méthode pour enregistrer le local dans la base de données
        private void cmdEnregistrerDB_Click(object sender, EventArgs e)
        {
            // Clears the selection and zeroes the panel before anything is read for saving.
            DeselectObjects();

            // Nothing is written and the form stays open unless every mandatory field passes and
            // StructureValide returns true.
            if (VerifieControleObligatoire() && StructureValide() )
            {
                

                // Alimenter les dimensions
                try
                {

                    // Dimensions are copied as displayed, including values typed by hand.
                    vc_clsInfoDetailLoad.DimensionsLocal.Longueur = speLongueur.Value;
                    vc_clsInfoDetailLoad.DimensionsLocal.Largeur = speLargeur.Value;
                    vc_clsInfoDetailLoad.DimensionsLocal.Hauteur = speHauteur.Value;
                    vc_clsInfoDetailLoad.DimensionsLocal.SurfaceSolBrute = speSurfaceSol.Value;
                    vc_clsInfoDetailLoad.DimensionsLocal.Perimetre = spePerimetre.Value;
                    vc_clsInfoDetailLoad.DimensionsLocal.SurfacePlafondBrute = speSurfacePlafond.Value;
                    vc_clsInfoDetailLoad.DimensionsLocal.TypePlancher = optPlancheChape.Checked ? ((int)Local.eTypePlancher.Chape) : ((int)(Local.eTypePlancher.Beton));
                    vc_clsInfoDetailLoad.DimensionsLocal.EpaisseurPlancher = speEpaisseurPlancher.Value;

                    // Refiltrer les surfaces au cas où l'utilisateur a bougé des choses
                    vc_clsInfoDetailLoad.lstTremies = new List<TremieBase>();
                    // Every element list is rebuilt from the diagram, so deleted elements drop out
                    // of the data and moved ones are saved where they now are.
                    vc_clsInfoDetailLoad.lstTremiesPlafond = new List<TremieBase>();
                    vc_clsInfoDetailLoad.lstPoteaux = new List<PoteauBase>();
                    vc_clsInfoDetailLoad.lstPuisards = new List<PuisardBase>();
                    vc_clsInfoDetailLoad.lstCaniveaux = new List<CaniveauBase>();
                    vc_clsInfoDetailLoad.lstAmiantePlafond = new List<Amiante>();
                    vc_clsInfoDetailLoad.lstAmianteSol = new List<Amiante>();
                    vc_clsInfoDetailLoad.lstMurInterieur = new List<MurInterieur>();


                    // Each item with a TagItem is routed by its type string. The element object in
                    // the tag receives the item's current angle and top-left position before it is
                    // added to its list. Walls, vertices and untagged items match no branch.
                    foreach (DiagramItem vl_Item in vcTheLocal.vcDiagramControl.Items)
                    {
                        if (vl_Item.Tag != null)
                        {
                            // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem

                            if (vl_Item.Tag.GetType() == typeof(TagItem))
                            {
                                // Et qu'elle est de type trémie
                                TagItem vl_TagItem = (TagItem)vl_Item.Tag;
                                if (vl_TagItem.type == "tremie")
                                {
                                    // On refile les infos de Diagram Items à l'objet correspondant dans la base
                                    TremieBase vl_TremieBaseTemp = (TremieBase)vl_TagItem.objet;
                                    vl_TremieBaseTemp.Angle = vl_Item.Angle;
                                    vl_TremieBaseTemp.X = vl_Item.X;
                                    vl_TremieBaseTemp.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstTremies.Add(vl_TremieBaseTemp);


                                }
                                else if (vl_TagItem.type == "tremie_plafond")
                                {

                                    // Et qu'elle est de type plafond, ajouter le bon objet
                                    TremieBase vl_TremieBaseTemp = (TremieBase)vl_TagItem.objet;
                                    vl_TremieBaseTemp.Angle = vl_Item.Angle;
                                    vl_TremieBaseTemp.X = vl_Item.X;
                                    vl_TremieBaseTemp.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstTremiesPlafond.Add(vl_TremieBaseTemp);
                                }
                                else if (vl_TagItem.type == "amiante")
                                {
                                    // Et qu'elle est de type amiante plafond, ajouter le bon objet
                                    Amiante vl_TAmiante = (Amiante)vl_TagItem.objet;
                                    vl_TAmiante.Angle = vl_Item.Angle;
                                    vl_TAmiante.X = vl_Item.X;
                                    vl_TAmiante.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstAmiantePlafond.Add(vl_TAmiante);
                                }
                                else if (vl_TagItem.type == "amiante_sol")
                                {
                                    // Et qu'elle est de type amiante sol, ajouter le bon objet
                                    Amiante vl_TAmiante = (Amiante)vl_TagItem.objet;
                                    vl_TAmiante.Angle = vl_Item.Angle;
                                    vl_TAmiante.X = vl_Item.X;
                                    vl_TAmiante.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstAmianteSol.Add(vl_TAmiante);
                                }
                                else if (vl_TagItem.type == "poteau")
                                {
                                    // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem
                                    // On refile les infos de Diagram Items à l'objet correspondant dans la base
                                    PoteauBase vl_PoteauBaseTemp = (PoteauBase)vl_TagItem.objet;
                                    vl_PoteauBaseTemp.Angle = vl_Item.Angle;
                                    vl_PoteauBaseTemp.X = vl_Item.X;
                                    vl_PoteauBaseTemp.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstPoteaux.Add(vl_PoteauBaseTemp);
                                }
                                else if (vl_TagItem.type == "puisard")
                                {
                                    // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem
                                    // On refile les infos de Diagram Items à l'objet correspondant dans la base
                                    PuisardBase vl_PuisardBaseTemp = (PuisardBase)vl_TagItem.objet;
                                    vl_PuisardBaseTemp.Angle = vl_Item.Angle;
                                    vl_PuisardBaseTemp.X = vl_Item.X;
                                    vl_PuisardBaseTemp.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstPuisards.Add(vl_PuisardBaseTemp);
                                }
                                else if (vl_TagItem.type == "caniveau")
                                {
                                    // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem
                                    // On refile les infos de Diagram Items à l'objet correspondant dans la base
                                    CaniveauBase vl_CaniveauBaseTemp = (CaniveauBase)vl_TagItem.objet;
                                    vl_CaniveauBaseTemp.Angle = vl_Item.Angle;
                                    vl_CaniveauBaseTemp.X = vl_Item.X;
                                    vl_CaniveauBaseTemp.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstCaniveaux.Add(vl_CaniveauBaseTemp);
                                }
                                else if (vl_TagItem.type == "mur_interieur")
                                {
                                    MurInterieur vl_MurInterieurBaseTemp = (MurInterieur)vl_TagItem.objet;
                                    vl_MurInterieurBaseTemp.Angle = vl_Item.Angle;
                                    vl_MurInterieurBaseTemp.X = vl_Item.X;
                                    vl_MurInterieurBaseTemp.Y = vl_Item.Y;
                                    vc_clsInfoDetailLoad.lstMurInterieur.Add(vl_MurInterieurBaseTemp);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure while collecting elements is reported, and saving continues with
                    // the lists as far as they were filled.
                    IHM_Communs.OutilsIHM.TraiteException(ex);
                
                }

                // Si le schéma est terminé, remplir les champs de la structure pour pouvoir l'envoyer
                if (vcTheLocal.vcLocalTermine)
                {
                    // Remplir l'objet de la classe Local qui sera retourné.
                    vc_clsInfoDetailLoad = vcTheLocal.ExportToDatabase(vc_clsInfoDetailLoad);
                    // A finished outline is exported by the model into the data object, which is
                    // then flagged as having a schema.
                    vc_clsInfoDetailLoad.SchemaExistant = true;


                    this.Close();
                }
                else
                {
                    // Without a finished outline, three positive manual dimensions produce four
                    // walls through InitialiseMursLocalSansSchema; 6 by 4 by 2.5 gives NbMurs 4.
                    // Otherwise the data is marked as having no schema and no walls.
                    if ((speLongueur.Value > 0) && (speLargeur.Value > 0) && (speHauteur.Value > 0))
                    {
                        vc_clsInfoDetailLoad.SchemaExistant = true;
                        vc_clsInfoDetailLoad.NbMurs = 4;
                        vc_clsInfoDetailLoad.Murs = vc_clsInfoDetailLoad.InitialiseMursLocalSansSchema(vc_clsInfoDetailLoad.DimensionsLocal);
                    }
                    else
                    {
                        vc_clsInfoDetailLoad.SchemaExistant = false;
                        vc_clsInfoDetailLoad.NbMurs = 0;
                        vc_clsInfoDetailLoad.Murs.Clear();
                    }
                    // The form closes on either branch; the caller then reads the result through
                    // GetInfoLocal.
                    this.Close();
                }
            }

            

        }

        // Gérer le toggle sur la checkbox du mode 90 degrés
        private void chkMode90Degrees_CheckedChanged(object sender, EventArgs e)
        {
            // The field is flipped rather than read from Checked, so it stays in step because both
            // start true. Clearing the axis lets the next segment choose its axis again.
            vcMode90Degress = !vcMode90Degress;
            vcLastVertexAxis = LastVertex_Axis.None;
        }

        private void DC_PaintZone_ItemsMoving(object sender, DiagramItemsMovingEventArgs e)
        {
            // Only single-item moves outside read-only mode, with a selected vertex, update the
            // side panel.
            if (e.Items.Count == 1 && (!vc_LectureSeule))
            {
                if (vcTheLocal.vcLastCreatedOrSelectedVertex!=null)
                {
                    if (e.Stage == DiagramActionStage.Start)
                    {
                        // The centre before the drag is kept so a refused move can be undone.
                        vcCurrentVertexBeforeDrag_X = vcTheLocal.vcLastCreatedOrSelectedVertex.GetX();
                        vcCurrentVertexBeforeDrag_Y = vcTheLocal.vcLastCreatedOrSelectedVertex.GetY();
                    }
                    else if (e.Stage == DiagramActionStage.Continue)
                    {
                        // During the drag the guard makes these live values display only.
                        vc_SelectionMurEnCours = true;
                        speVertexPosX.Value = Convert.ToDecimal((e.Items[0].NewDiagramPosition.X + vcTheLocal.vcSizeVertices / 2) / 100);
                        speVertexPosY.Value = Convert.ToDecimal((e.Items[0].NewDiagramPosition.Y + vcTheLocal.vcSizeVertices / 2) / -100);
                        vc_SelectionMurEnCours = false;
                    }
                    else if (e.Stage == DiagramActionStage.Finished)
                    {
                        // At the end of the drag the guard is off, so these assignments raise the
                        // EditValueChanged handlers, and RecalculateVerticesOnKeyEnter applies the
                        // final position. A NewDiagramPosition X of 95 with vcSizeVertices 10
                        // gives 1.00.
                        vc_SelectionMurEnCours = false;
                        speVertexPosX.Value = Convert.ToDecimal((e.Items[0].NewDiagramPosition.X + vcTheLocal.vcSizeVertices / 2) / 100);
                        speVertexPosY.Value = Convert.ToDecimal((e.Items[0].NewDiagramPosition.Y + vcTheLocal.vcSizeVertices / 2) / -100);
                    }
                }
            }
        }

        // Fonction publique qui est utilisée pour récupérer les informations entrés dans ce form dynamique, permet de choisir son local dans la liste dynamique qui permete d'y avoir accès
        public clsInfoDetailLocal GetInfoLocal()
        {
            // Returns the object written by cmdEnregistrerDB_Click, which may be the one returned
            // by ExportToDatabase.
            return vc_clsInfoDetailLoad;
        }

        private void speLongueur_Validated(object sender, EventArgs e)
        {
            // Validated fires when focus leaves the field, so the derived values appear after the
            // user moves on.
            CalculeSurfaceEtPerimetre();
        }

        private void speLargeur_Validated(object sender, EventArgs e)
        {
            CalculeSurfaceEtPerimetre();
        }

        /// <summary>
        /// Fills only fields still at zero, from a rectangle: 5 by 4 gives a surface of 20 and a
        /// perimeter of 18. A field the user already filled is kept. The perimeter also needs both
        /// sides non-zero, while the surfaces do not.
        /// </summary>
        private void CalculeSurfaceEtPerimetre()
        {
            decimal vl_Surface = speLongueur.Value * speLargeur.Value;
            decimal vl_Perimetre = 2 * speLongueur.Value + 2 * speLargeur.Value;
            if (speSurfaceSol.Value == 0)
            {
                speSurfaceSol.Value = vl_Surface;
            }
            if (speSurfacePlafond.Value == 0)
            {
                speSurfacePlafond.Value = vl_Surface;
            }
            if (spePerimetre.Value == 0 && speLongueur.Value!=0 && speLargeur.Value!=0)
            {
                spePerimetre.Value = vl_Perimetre;
            }
        }

        // Permet de calculer la surface au sol
        private void cmdCalculSurfaceSol_Click(object sender, EventArgs e)
        {
            // These buttons always replace the field with the model's value, even one typed by
            // hand.
            speSurfaceSol.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
        }

        // Permet de calculer le périmètre
        private void cmdCalculPerimetre_Click(object sender, EventArgs e)
        {
            spePerimetre.Value = Convert.ToDecimal(vcTheLocal.GetPerimetre_m());
        }

        // Permet de calculer la surface du plafond
        private void cmdCalculSurfacePlafond_Click(object sender, EventArgs e)
        {
            speSurfacePlafond.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
        }

        // On vérifie s'il y a actuellement un objet sélectionné, d'en avoir un ou s'il y a plus 3 murs pour permettre la coupure dans le menu contextuel
        private void contextMenuLocaux_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Splitting needs a selected wall and more than two walls. Curving needs a selected
            // wall that is not yet curved. Both are disabled in read-only mode.
            if (vcTheLocal.vcLastSelectedWall != null && vcTheLocal.vcTheWalls.Count>2)
            {
                toolSplitMur.Enabled= !vc_LectureSeule;
            }
            else
            {
                toolSplitMur.Enabled = false;
            }
            if (vcTheLocal.vcLastSelectedWall!=null && !vcTheLocal.vcLastSelectedWall.IsCurved)
            {
                toolCurveWall.Enabled= !vc_LectureSeule;
            }
            else
            {
                toolCurveWall.Enabled= false;
            }
        }

        private void toolSplitMur_Click(object sender, EventArgs e)
        {
            SplitMurInHalf();
        }

        private void toolCurveWall_Click(object sender, EventArgs e)
        {
            // The wall is curved only when the tremie check passes; the surfaces and perimeter are
            // then refreshed.
            if (vcTheLocal.VerifierIsOKayToDeleteTremies(vcTheLocal.vcLastSelectedWall))

            {
                vcTheLocal.CurveWall();
                speSurfaceSol.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
                spePerimetre.Value = Convert.ToDecimal(vcTheLocal.GetPerimetre_m());
                speSurfacePlafond.Value = Convert.ToDecimal(vcTheLocal.GetGrossSurfaceFloor_m2());
            }

        }

        private void SplitMurInHalf()
        {
            // The split happens only when the tremie check passes, but the wall count and
            // selection are refreshed either way.
            if (vcTheLocal.VerifierIsOKayToDeleteTremies(vcTheLocal.vcLastSelectedWall))
            {
                vcTheLocal.SplitMur();
            }

            speNbMurs.Value = vcTheLocal.vcTheWalls.Count;
            vc_SchemaExiste = (speNbMurs.Value > 0);
            DeselectObjects();
        }



        private void DC_Local_CustomDrawItem(object sender, CustomDrawItemEventArgs e)
        {
            // Setting e.Handled without drawing hides an item. This is how each view leaves out
            // the other view's elements.
            if (vcTheLocal != null)
            {
                if (e.Item.Tag != null)
                {
                    if (e.Item.Tag.GetType() == typeof(TagItem))
                    {
                        
                        TagItem vl_TagItem = e.Item.Tag as TagItem;
                        // Redraw de la couleur du local selon l'affichage au sol ou au plafond
                        if (vl_TagItem.type == "local")
                        {
                            // A local shape that is a DiagramCurvedWall draws itself in place of
                            // the default drawing.
                            if (e.Item is DiagramCurvedWall shape)
                            {
                                shape.Draw(e.Graphics);
                                e.Handled = true;
                            }
                        }
                        
                        if (vc_AffichagePlafond)
                        {
                            // In ceiling view only ceiling tremies, ceiling asbestos and the local
                            // stay visible; everything else is suppressed.
                            if ((vl_TagItem.type != "tremie_plafond") && (vl_TagItem.type != "amiante") && (vl_TagItem.type != "local")) //Retirer les éléments inutiles pour l'affichage du plafond
                            {
                                e.Handled = true;
                            }
                            else if (vl_TagItem.type == "tremie_plafond")
                            {
                                // Ceiling tremies show their area formatted with up to two
                                // decimals: 1.5 shows as 1.5 m², 2 as 2 m².
                                TremieBase vl_TremieBase = (TremieBase)vl_TagItem.objet;
                                (e.Item as DiagramShape).Content = String.Format("{0:0.##}", vl_TremieBase.CalculeSurfaceTremie()) + " m²";
                            }
                        }

                        else if (vl_TagItem.type == "mur" && !vc_AffichagePlafond) //Ajout de la représentation de l'amiante si il y a des amiantes vrac dans le mur. Uniquement en mode suivant. Dans le mode plafond l'amiante vrac n'est pas visible
                        {
                            // Each curved wall in the model causes a DiagramCurvedWall item to
                            // draw itself; walls carrying asbestos get a marker drawn on top.
                            foreach (Wall vl_TheWall in vcTheLocal.vcTheWalls)
                            {
                                if (vl_TheWall.IsCurved)
                                {
                                    if (e.Item is DiagramCurvedWall shape)
                                    {
                                        shape.Draw(e.Graphics);
                                        e.Handled = true;
                                    }
                                }
                                if (vl_TheWall._wallShape == e.Item)
                                {
                                    if (vl_TheWall._amiantes.Count > 0)
                                    {
                                        Image vl_ImageAmiante = Properties.Resources.picto_amiante;
                                        // The item is drawn normally first, then a 30 by 30
                                        // asbestos picture is centred on an offset of (100,
                                        // height/2) rotated by minus the item angle. With angle 0
                                        // and height 20 the centre is (100, 10); with angle 90 it
                                        // is (10, -100).
                                        e.Handled = true;
                                        e.DefaultDraw();
                                        e.GraphicsCache.RotateTransform(e.Item.Angle);
                                        float vl_imageSize = 30f;
                                        float vl_width = 100f;
                                        float vl_height = e.Item.Height / 2f;

                                        float vl_angle = (float)Math.PI / 180 * -e.Item.Angle; 

                                        float vl_WidthAdd = (float)(Math.Cos(vl_angle) * vl_width - Math.Sin(vl_angle) * vl_height);
                                        float vl_HeightAdd = (float)(Math.Sin(vl_angle) * vl_width + Math.Cos(vl_angle) * vl_height);
                                        e.GraphicsCache.DrawImage(vl_ImageAmiante, new RectangleF((-vl_imageSize / 2f) + vl_WidthAdd, (-vl_imageSize / 2f) + vl_HeightAdd, vl_imageSize, vl_imageSize));
                                    }
                                }
                            }
                        }


                        else
                        {
                            // In floor view the content text is set at draw time and replaces what
                            // the Add methods set. Ceiling tremies and ceiling asbestos are
                            // hidden.
                            if (vl_TagItem.type == "tremie")
                            {
                                TremieBase vl_TremieBase = (TremieBase)vl_TagItem.objet;
                                (e.Item as DiagramShape).Content = String.Format("{0:0.##}", vl_TremieBase.CalculeSurfaceTremie()) + " m²";
                            }
                            else if (vl_TagItem.type == "tremie_plafond")
                            {
                                e.Handled = true;
                            }
                            else if (vl_TagItem.type == "amiante")
                            {
                                e.Handled = true;
                            }
                            else if (vl_TagItem.type == "puisard")
                            {
                                (e.Item as DiagramShape).Content = "P";
                            }
                            else if (vl_TagItem.type == "poteau")
                            {
                                (e.Item as DiagramShape).Content = "Pt";
                            }
                            else if (vl_TagItem.type == "caniveau")
                            {
                                (e.Item as DiagramShape).Content = "C";
                            }
                            else if (vl_TagItem.type == "mur_interieur")
                            {
                                // Interior walls show their length followed by m, formatted with
                                // the current culture: 3.5 shows as 3.5m.
                                MurInterieur vl_TheMurInterieur = (MurInterieur)vl_TagItem.objet;
                                (e.Item as DiagramShape).Content = vl_TheMurInterieur.Longueur.ToString()+"m";
                            }
                        }

                    }
                }
            }
        }

        // Gérer aussi l'appearance des items remis à par des méthodes ci dessus
        private void ConfigureAppearanceItems()
        {
            // Reapplies looks and permissions that depend on the view, the selection and read-only
            // mode to every tagged item, then refreshes the diagram.
            foreach (DiagramItem vl_Item in DC_Local.Items)
            {
                if (vl_Item.Tag != null)
                {
                    if (vl_Item.Tag.GetType() == typeof(TagItem))
                    {
                        TagItem vl_TagItem = vl_Item.Tag as TagItem; // Récupérer le vrai objet avec le TagItem.

                        //Gérer la couleur du local
                        if (vl_TagItem.type == "local")
                        {
                            // The local's surface is dark blue in ceiling view and cornflower blue
                            // in floor view.
                            vl_Item.Appearance.BackColor = vc_AffichagePlafond ? Color.DarkBlue : Color.CornflowerBlue; // Changer la couleur de surface en fonction du bouton clicker.

                        }
                        //Si l'objet est un vertex, si on a pas les droit, on met le déplacement à false
                        if(vl_TagItem.type == "vertex")
                        {
                            // Vertices can be dragged unless the plan is read-only.
                            vl_Item.CanMove = !vc_LectureSeule;
                        }
                        // Changer l'aspect visuel du mur avec des trémies pour signaler à l'utilisateur que des éléments s'y trouvent.
                        if (vl_TagItem.type == "mur" && !vc_AffichagePlafond)
                        {


                            Wall vl_wall = vl_TagItem.objet as Wall;
                            // In floor view, a wall carrying tremies that is not the selected wall
                            // is greyed with a dashed black border.
                            if ((vl_wall != null) && (vl_wall._tremies.Count > 0) && (vl_wall != vcTheLocal.vcLastSelectedWall))
                            {
                                vl_Item.Appearance.BackColor = Color.Gray;
                                vl_Item.Appearance.BorderDashPattern = new DiagramDoubleCollection(new List<double>() { 5, 5 });
                                vl_Item.Appearance.BorderColor = Color.Black;
                                vl_Item.Appearance.BorderSize = 2;

                            }

                        }
                        if (vl_TagItem.type == "tremie_plafond" || vl_TagItem.type == "amiante")
                        {
                            // Ceiling tremies and ceiling asbestos can be selected, moved, rotated
                            // or deleted only in ceiling view and outside read-only mode.
                            vl_Item.CanSelect = (vc_AffichagePlafond && !vc_LectureSeule);
                            vl_Item.CanMove = (vc_AffichagePlafond && !vc_LectureSeule);
                            vl_Item.CanRotate = (vc_AffichagePlafond && !vc_LectureSeule);
                            vl_Item.CanDelete = (vc_AffichagePlafond && !vc_LectureSeule);
                        }
                    }
                }
            }
            DC_Local.Refresh();
        }

        //Méthode permettant de générer un pdf du schéma en cours
        private void bbiPDF_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeselectObjects();
            try
            {
                string vl_Filename; //Nom du fichier enregistré dans le répertoire Temp pour l'export et l'affichage du pdf
                // The file goes to the temp folder and is named after the current tick count, so
                // each export writes a new file.
                vl_Filename = vg_RepTemp.ToString() + DateTime.Now.Ticks.ToString() + ".pdf";
                RectangleF vl_SchemaArea = new RectangleF();
                List<DiagramItem> vl_GuizmosToRemove = new List<DiagramItem>(); //Liste des guizmos à supprimer en cas d'export du schéma

                //On récupère le rectangle permettant de délimiter le schéma pour l'export pdf. Les guizmos sont ajoutés à une liste en cas de suppression.
                foreach (DiagramItem vl_DiagramItem in DC_Local.Items)
                {
                    // Items tagged with the string Guizmo are left out of the bounds and removed
                    // during export.
                    if ((vl_DiagramItem.Tag != null) && (vl_DiagramItem.Tag is String) && ((String)vl_DiagramItem.Tag == "Guizmo"))
                    {
                        vl_GuizmosToRemove.Add(vl_DiagramItem);
                    }
                    else
                    {
                        // The union starts from an empty rectangle at the origin, so the exported
                        // area always includes the point (0, 0).
                        vl_SchemaArea = RectangleF.Union(vl_SchemaArea, vl_DiagramItem.Bounds);
                    }
                }
                // Adds 10 units on each side: a 500 by 400 area becomes 520 by 420.
                vl_SchemaArea.Inflate(10, 10);

                //Suppression des guizmos
                foreach (DiagramItem vl_DiagramItem in vl_GuizmosToRemove)
                {
                    // Guizmos are removed so they do not appear in the PDF, then added back right
                    // after the export.
                    DC_Local.Items.Remove(vl_DiagramItem);
                }
                DC_Local.ExportDiagram(vl_Filename, vl_SchemaArea, 96, 1);

                //Réaffiichage des guizmos
                foreach (DiagramItem vl_DiagramItem in vl_GuizmosToRemove)
                {
                    DC_Local.Items.Add(vl_DiagramItem);
                }
                vl_GuizmosToRemove.Clear();

                //Ouverture du pdf dans le logiciel associé
                Process.Start(new ProcessStartInfo(vl_Filename) { UseShellExecute = true}); 
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);

            }
        }

        // Ajouter des éléments sur la planche à dessiner
        private void bsiTremie_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Clears the selection, then opens the tremie dialog for a new object; it is placed
            // only if the dialog returns OK.
            DeselectObjects();

            TremieBase vl_NewTremie = new TremieBase();
            using (frmModLocauxConfigTremies vl_FormTremie = new frmModLocauxConfigTremies(vl_NewTremie, (int)Global.TypeAction.Ajouter, vc_LectureSeule))
            {
                vl_FormTremie.ShowDialog();
                if (vl_FormTremie.DialogResult == DialogResult.OK)
                {
                    AddTremie(vl_NewTremie);
                }
            }
        }

        private void AddTremie(TremieBase va_I_Tremie, bool va_I_TremiePlafond = false)
        {
            try
            {
                ShapeDescription vl_ShapeDescr = BasicShapes.Rectangle;

                // Type 0 is a rectangle, 1 an OnPageReference shape and 2 a triangle; any other
                // value keeps the rectangle.
                switch (va_I_Tremie.TypeTremie)
                {
                    case 0:
                        vl_ShapeDescr = BasicShapes.Rectangle;
                        break;

                    case 1:
                        vl_ShapeDescr = BasicFlowchartShapes.OnPageReference;
                        break;

                    case 2:
                        vl_ShapeDescr = BasicShapes.Triangle;
                        break;
                }
                // A zero X centres the tremie horizontally on the surface: surface X 0, width 500
                // and Largeur 1 m give 0 + (500 - 100) / 2 = 200.
                if (va_I_Tremie.X == 0)

                {
                    va_I_Tremie.X = vcTheLocal.vcSurfaceShape.X + (vcTheLocal.vcSurfaceShape.Width - 100 * va_I_Tremie.Largeur) / 2;
                }
                // A zero Y is computed from the surface Y, height and the tremie length: Y -400,
                // height 400 and Longueur 1 give -400 + 100 + 150 = -150.
                if (va_I_Tremie.Y == 0)
                {
                    va_I_Tremie.Y = vcTheLocal.vcSurfaceShape.Y + ((100 * va_I_Tremie.Longueur) + (vcTheLocal.vcSurfaceShape.Height - 100 * va_I_Tremie.Longueur) / 2);

                }

                    // Width and height are the metre sizes times 100.
                    DiagramShape vl_NewTremie = new DiagramShape(vl_ShapeDescr, va_I_Tremie.X, va_I_Tremie.Y, 100 * va_I_Tremie.Largeur, 100 * va_I_Tremie.Longueur);
                vl_NewTremie.Angle = va_I_Tremie.Angle;
                vl_NewTremie.Appearance.BackColor = Color.White;
                vl_NewTremie.Appearance.BorderColor = Color.Black;
                // A tremie is tagged for the ceiling when the ceiling view is on or the caller
                // asks for it.
                if (vc_AffichagePlafond | va_I_TremiePlafond)
                {
                    vl_NewTremie.Tag = new TagItem("tremie_plafond", va_I_Tremie);
                }
                else
                {
                    vl_NewTremie.Tag = new TagItem("tremie", va_I_Tremie);
                }
                // Label of the area with up to two decimals.
                vl_NewTremie.Content = String.Format("{0:0.##}", va_I_Tremie.CalculeSurfaceTremie()) + " m²";

                vl_NewTremie.Appearance.ForeColor = Color.Black;
                // Tremies can be moved, rotated and deleted outside read-only mode, but never
                // copied, edited in place or resized on the diagram.
                vl_NewTremie.CanCopy = false;
                vl_NewTremie.CanRotate = (!vc_LectureSeule);
                vl_NewTremie.CanEdit = false;
                vl_NewTremie.CanSelect = (!vc_LectureSeule);
                vl_NewTremie.CanDelete = (!vc_LectureSeule);
                vl_NewTremie.CanMove = (!vc_LectureSeule);
                vl_NewTremie.CanResize = false;
            

                vcTheLocal.vcDiagramControl.Items.Add(vl_NewTremie);
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);

            }
        }

        private void bbiPuisard_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeselectObjects();

            PuisardBase vl_NewPuisard = new PuisardBase();
            using (frmModLocauxConfigPuisard vl_FormPuisard = new frmModLocauxConfigPuisard(vl_NewPuisard, (int)Global.TypeAction.Ajouter, vc_LectureSeule))
            {
                vl_FormPuisard.ShowDialog();
                if (vl_FormPuisard.DialogResult == DialogResult.OK)
                {
                    AddPuisard(vl_NewPuisard);
                }
            }

        }

        // Ajouter un puisard sur le plateau
        private void AddPuisard(PuisardBase va_I_Puisard)
        {
            try
            {
                float vl_SurfaceSolApercue = va_I_Puisard.Longueur * va_I_Puisard.Largeur;
                ShapeDescription vl_ShapeDescr = BasicShapes.Rectangle;
                switch (va_I_Puisard.TypePuisard)
                {
                    case 0:
                        vl_ShapeDescr = BasicShapes.Rectangle;
                        break;

                    case 1:
                        vl_ShapeDescr = BasicFlowchartShapes.OnPageReference;
                        break;


                }

                // Default placement needs the surface shape; without it the stored X and Y are
                // used as they are.
                if (vcTheLocal.vcSurfaceShape != null)
                {
                    if (va_I_Puisard.X == 0)
                    {
                        // A zero X centres the puisard horizontally: width 500 and Largeur 1 give
                        // 200. A zero Y sits below the origin: height 400 and Longueur 0.5 give
                        // -(50 + 175) = -225.
                        va_I_Puisard.X = ((vcTheLocal.vcSurfaceShape.Width - 100 * va_I_Puisard.Largeur) / 2);
                    }
                    if (va_I_Puisard.Y == 0)
                    {
                        va_I_Puisard.Y = -(100 * va_I_Puisard.Longueur + (vcTheLocal.vcSurfaceShape.Height - 100 * va_I_Puisard.Longueur) / 2);
                    }
                }
                // The label shows the value from CalculeSurfaceSolPuisard.
                vl_SurfaceSolApercue = (float)va_I_Puisard.CalculeSurfaceSolPuisard();

                DiagramShape vl_NewPuisard = new DiagramShape(vl_ShapeDescr, va_I_Puisard.X, va_I_Puisard.Y, 100 * va_I_Puisard.Largeur, 100 * va_I_Puisard.Longueur);
                vl_NewPuisard.Angle = va_I_Puisard.Angle;
                vl_NewPuisard.Appearance.BackColor = Color.DarkSlateBlue;
                vl_NewPuisard.Appearance.BorderColor = Color.Black;
                vl_NewPuisard.Tag = new TagItem("puisard", va_I_Puisard);
                vl_NewPuisard.Content = vl_SurfaceSolApercue.ToString() + " m²";
                vl_NewPuisard.Appearance.ForeColor = Color.Black;
                vl_NewPuisard.CanCopy = false;
                vl_NewPuisard.CanRotate = (!vc_LectureSeule);
                vl_NewPuisard.CanEdit = false;
                vl_NewPuisard.CanSelect = (!vc_LectureSeule);
                vl_NewPuisard.CanDelete = (!vc_LectureSeule);
                vl_NewPuisard.CanMove = (!vc_LectureSeule);
                vl_NewPuisard.CanResize = false;
                vcTheLocal.vcDiagramControl.Items.Add(vl_NewPuisard);
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);

            }
        }

        private void bbiPoteau_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeselectObjects();

            PoteauBase vl_NewPoteau = new PoteauBase();
            using (frmModLocauxConfigPoteaux vl_FormPoteaux = new frmModLocauxConfigPoteaux(vl_NewPoteau, (int)Global.TypeAction.Ajouter, vc_LectureSeule))
            {
                vl_FormPoteaux.ShowDialog();
                if (vl_FormPoteaux.DialogResult == DialogResult.OK)
                {
                    AddPoteau(vl_NewPoteau);
                }
            }
        }

        // Ajouter un poteau sur le plateau
        private void AddPoteau(PoteauBase va_I_Poteau)
        {
            try
            {
                ShapeDescription vl_ShapeDescr = BasicShapes.Rectangle;

                // Poteau sizes are document units, so centring uses them without the factor 100:
                // width 500 and Largeur 20 give X = 240.
                if (va_I_Poteau.X == 0)
                {
                    va_I_Poteau.X = ((vcTheLocal.vcSurfaceShape.Width - va_I_Poteau.Largeur) / 2);
                }
                if (va_I_Poteau.Y == 0)
                {
                    va_I_Poteau.Y = -(va_I_Poteau.Longueur + (vcTheLocal.vcSurfaceShape.Height - va_I_Poteau.Longueur) / 2);
                }

                // The shape uses Largeur as width and Longueur as height, unscaled.
                DiagramShape vl_NewPoteau = new DiagramShape(vl_ShapeDescr, va_I_Poteau.X, va_I_Poteau.Y, va_I_Poteau.Largeur, va_I_Poteau.Longueur);
                vl_NewPoteau.Angle = va_I_Poteau.Angle;
                vl_NewPoteau.Appearance.BackColor = Color.Black;
                vl_NewPoteau.Appearance.BorderColor = Color.Black;
                vl_NewPoteau.Tag = new TagItem("poteau", va_I_Poteau);
                vl_NewPoteau.Content = "P";
                vl_NewPoteau.Appearance.ForeColor = Color.White;
                vl_NewPoteau.CanCopy = false;
                vl_NewPoteau.CanRotate = (!vc_LectureSeule);
                vl_NewPoteau.CanEdit = false;
                vl_NewPoteau.CanSelect = (!vc_LectureSeule);
                vl_NewPoteau.CanDelete = (!vc_LectureSeule);
                vl_NewPoteau.CanMove = (!vc_LectureSeule);
                vl_NewPoteau.CanResize = false;
                vcTheLocal.vcDiagramControl.Items.Add(vl_NewPoteau);
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);

            }
        }

        private void bbiCaniveau_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeselectObjects();
            CaniveauBase vl_NewCaniveau = new CaniveauBase();
            using (frmModLocauxConfigCaniveau vl_FormCaniveau = new frmModLocauxConfigCaniveau(vl_NewCaniveau, (int)Global.TypeAction.Ajouter, vc_LectureSeule))
            {
                vl_FormCaniveau.ShowDialog();
                if (vl_FormCaniveau.DialogResult == DialogResult.OK)
                {
                    AddCaniveau(vl_NewCaniveau);
                }
            }
        }

        // Ajouter un caniveau sur le plateau
        private void AddCaniveau(CaniveauBase va_I_Caniveau)
        {
            try
            {
                ShapeDescription vl_ShapeDescr = BasicShapes.Rectangle;
                // Default placement happens only when the surface shape exists, using the same
                // centring rule as puisards.
                if (vcTheLocal.vcSurfaceShape != null)
                {
                    if (va_I_Caniveau.X == 0)
                    {
                        va_I_Caniveau.X = ((vcTheLocal.vcSurfaceShape.Width - 100 * va_I_Caniveau.Largeur) / 2);
                    }
                    if (va_I_Caniveau.Y == 0)
                    {
                        va_I_Caniveau.Y = -(100 * va_I_Caniveau.Longueur + (vcTheLocal.vcSurfaceShape.Height - 100 * va_I_Caniveau.Longueur) / 2);
                    }
                }

                DiagramShape vl_NewCaniveau = new DiagramShape(vl_ShapeDescr, va_I_Caniveau.X, va_I_Caniveau.Y, 100 * va_I_Caniveau.Largeur, 100 * va_I_Caniveau.Longueur);
                vl_NewCaniveau.Angle = va_I_Caniveau.Angle;
                vl_NewCaniveau.Appearance.BackColor = Color.DarkGray;
                vl_NewCaniveau.Appearance.BorderColor = Color.Black;
                vl_NewCaniveau.Tag = new TagItem("caniveau", va_I_Caniveau);
                vl_NewCaniveau.Content = "C";
                vl_NewCaniveau.Appearance.ForeColor = Color.White;
                vl_NewCaniveau.CanCopy = false;
                vl_NewCaniveau.CanRotate = (!vc_LectureSeule);
                vl_NewCaniveau.CanEdit = false;
                vl_NewCaniveau.CanSelect = (!vc_LectureSeule);
                vl_NewCaniveau.CanDelete = (!vc_LectureSeule);
                vl_NewCaniveau.CanMove = (!vc_LectureSeule);
                vl_NewCaniveau.CanResize = false;
                vcTheLocal.vcDiagramControl.Items.Add(vl_NewCaniveau);
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);

            }
        }

        private void bbiAmiante_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Amiante vl_Amiante = new Amiante();

                vl_Amiante.Width = 70;
                vl_Amiante.Height = 70;
                vl_Amiante.Angle = 0;
                
                // The 70 by 70 marker is centred on the surface: width 500 and height 400 give X =
                // 215 and Y = -(70 + 165) = -235.
                float vl_X = ((vcTheLocal.vcSurfaceShape.Width - vl_Amiante.Width) / 2);

                float vl_Y =-( vl_Amiante.Height + (vcTheLocal.vcSurfaceShape.Height - vl_Amiante.Height) / 2);

                vl_Amiante.X = vl_X;
                vl_Amiante.Y = vl_Y;

                // In floor view the marker is floor asbestos; in ceiling view it is ceiling
                // asbestos.
                AddAmiante(vl_Amiante, !vc_AffichagePlafond);
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);
            }
        }

        // Ajouter un Amiante (il devient un Diagram Item)
        private void AddAmiante(Amiante va_I_Amiante, bool va_I_AmianteSol)
        {
            try
            {
                // Asbestos is a DiagramImage rather than a shape, sized and placed directly from
                // the object's own width, height and position.
                DiagramImage vl_NewAmiante = new DiagramImage();
                vl_NewAmiante.Size = new SizeF(va_I_Amiante.Width, va_I_Amiante.Height);
                vl_NewAmiante.Position = new PointFloat(va_I_Amiante.X, va_I_Amiante.Y);
                vl_NewAmiante.Image = Properties.Resources.picto_amiante;
                
                // Floor asbestos is tagged amiante_sol and ceiling asbestos amiante.
                // CustomDrawItem and ConfigureAppearanceItems use these tags for per-view
                // visibility.
                if (va_I_AmianteSol)
                {
                    vl_NewAmiante.Tag = new TagItem("amiante_sol", va_I_Amiante);
                }
                else
                {
                    vl_NewAmiante.Tag = new TagItem("amiante", va_I_Amiante);
                }
                vl_NewAmiante.Angle = va_I_Amiante.Angle;
                vl_NewAmiante.CanCopy = false;
                vl_NewAmiante.CanRotate = (!vc_LectureSeule);
                vl_NewAmiante.CanEdit = false;
                vl_NewAmiante.CanSelect = (!vc_LectureSeule);
                vl_NewAmiante.CanDelete = (!vc_LectureSeule);
                vl_NewAmiante.CanMove = (!vc_LectureSeule);
                vl_NewAmiante.CanResize = false;
              
                vcTheLocal.vcDiagramControl.Items.Add(vl_NewAmiante);
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);

            }
        }

        private void bbiMurInterieur_ItemClick(object sender, ItemClickEventArgs e)
        {
            DeselectObjects();
            MurInterieur vl_NewMur = new MurInterieur();
            using (frmModLocauxConfigMurInterieur vl_FormMur = new frmModLocauxConfigMurInterieur(vl_NewMur, (int)Global.TypeAction.Ajouter, vc_LectureSeule))
            {
                vl_FormMur.ShowDialog();
                if (vl_FormMur.DialogResult == DialogResult.OK)
                {
                    AddMurInterieur(vl_NewMur);
                }
            }
        }

        // Ajouter un mur sur le plateau
        private void AddMurInterieur(MurInterieur va_I_Mur)
        {
            try
            {
                ShapeDescription vl_ShapeDescr = BasicShapes.Rectangle;

                // A zero X centres the interior wall using its thickness: width 500 and Epaisseur
                // 0.2 give 240. A zero Y uses its length: height 400 and Longueur 3 give -(300 +
                // 50) = -350.
                if (va_I_Mur.X == 0)
                {
                    va_I_Mur.X = ((vcTheLocal.vcSurfaceShape.Width - 100 * va_I_Mur.Epaisseur) / 2);
                }
                if (va_I_Mur.Y == 0)
                {
                    va_I_Mur.Y = -(100 * va_I_Mur.Longueur + (vcTheLocal.vcSurfaceShape.Height - 100 * va_I_Mur.Longueur) / 2);
                }

                DiagramShape vl_NewMur = new DiagramShape(vl_ShapeDescr, va_I_Mur.X, va_I_Mur.Y, 100 * va_I_Mur.Epaisseur, 100 * va_I_Mur.Longueur);
                vl_NewMur.Angle = va_I_Mur.Angle;
                vl_NewMur.Appearance.BackColor = Color.Gray;
                vl_NewMur.Appearance.BorderColor = Color.Black;
                vl_NewMur.Tag = new TagItem("mur_interieur", va_I_Mur);
                vl_NewMur.Appearance.ForeColor = Color.White;
                // Interior walls can always be selected and moved, but never rotated, deleted or
                // resized on the diagram.
                vl_NewMur.CanCopy = false;
                vl_NewMur.CanRotate = false;
                vl_NewMur.CanEdit = false;
                vl_NewMur.CanSelect = true;
                vl_NewMur.CanDelete = false;
                vl_NewMur.CanMove = true;
                vl_NewMur.CanResize = false;
                vcTheLocal.vcDiagramControl.Items.Add(vl_NewMur);
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);
                
            }
        }

        // Permet de générer la vue plafond chape pour la saisie des données
        private void bciVuePlafond_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            try
            {
                DeselectObjects();
                // In ceiling view the PDF and floor-only element buttons are disabled. Tremie and
                // asbestos buttons stay available, and new items are tagged for the current view.
                bbiPDF.Enabled = (!bciVuePlafond.Checked) && (!vc_LectureSeule);
                bbiCaniveau.Enabled = (!bciVuePlafond.Checked) && (!vc_LectureSeule);
                bbiPuisard.Enabled = (!bciVuePlafond.Checked) && (!vc_LectureSeule);
                bbiPoteau.Enabled = (!bciVuePlafond.Checked) && (!vc_LectureSeule);
                bbiMurInterieur.Enabled = (!bciVuePlafond.Checked) && (!vc_LectureSeule);
                bbiAmiante.Visibility = BarItemVisibility.Always;
                if (bciVuePlafond.Checked)
                {
                    vc_AffichagePlafond = true;
                }
                else
                {
                    vc_AffichagePlafond = false;
                }
                // The diagram selection is cleared before looks are reapplied, so no item hidden
                // by the new view stays selected.
                DevExpress.Diagram.Core.Native.DiagramExtensionsCore.Selection(DC_Local).ClearSelection(false);
                ConfigureAppearanceItems();
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);
            }
        }

        // Suppression d'item sur le local
        private void DC_Local_ItemsDeleting(object sender, DiagramItemsDeletingEventArgs e)
        {
            // Read-only mode lets deletions through without prompting, since the handler is
            // detached in that mode anyway.
            if (vc_LectureSeule)
            {
                return;
            }
            try
            {

                // A single placed element needs the user's confirmation. Walls, vertices and other
                // single items are not prompted here.
                if (e.Items.Count == 1)
                {
                    if (e.Items[0].Tag != null)
                    {
                        if (e.Items[0].Tag.GetType() == typeof(TagItem))
                        {
                            TagItem vl_TagItem = (TagItem)e.Items[0].Tag;
                            if ((vl_TagItem.type == "tremie")
                                || (vl_TagItem.type == "tremie_plafond")
                                || (vl_TagItem.type == "puisard")
                                || (vl_TagItem.type == "caniveau")
                                || (vl_TagItem.type == "poteau")
                                || (vl_TagItem.type == "amiante")
                                || (vl_TagItem.type == "amiante_sol")
                                || (vl_TagItem.type == "mur_interieur"))

                            {
                                if (MessageBox.Show("Souhaitez-vous supprimer cet élément ?", string.Empty, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    e.Cancel = true;
                                }


                            }
                        }
                    }
                }
                else
                {
                    // Deleting several items at once is refused, except during a reset of the
                    // local.
                    if (!vc_ResetLocalEnCours)
                    {
                        MessageBox.Show("Suppression multiple impossible.", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        e.Cancel = true;
                    }
                   

                }
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);
                
            }
        }

        // Méthode avant l'enregistrement d'un local pour controler que tous les tagItem soit remplis
        private bool StructureValide()
        {
            try
            {
                // Sorts the tagged items into per-type lists. The method returns true unless an
                // exception is caught, in which case it reports the error and returns false.
                List<DiagramItem> vl_Tremies = new List<DiagramItem>();
                List<DiagramItem> vl_TremiesPlafond = new List<DiagramItem>();
                List<DiagramItem> vl_Poteaux = new List<DiagramItem>();
                List<DiagramItem> vl_Puisards = new List<DiagramItem>();
                List<DiagramItem> vl_Caniveaux = new List<DiagramItem>();
                List<DiagramItem> vl_Mur = new List<DiagramItem>();

                foreach (DiagramItem vl_Item in vcTheLocal.vcDiagramControl.Items)
                {
                    if (vl_Item.Tag != null)
                    {
                        // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem

                        if (vl_Item.Tag.GetType() == typeof(TagItem))
                        {
                            TagItem vl_TagItem = (TagItem)vl_Item.Tag;

                            if ((vl_TagItem.type == "tremie")
                                || (vl_TagItem.type == "tremie_plafond")
                                || (vl_TagItem.type == "puisard")
                                || (vl_TagItem.type == "caniveau")
                                || (vl_TagItem.type == "poteau")
                                || (vl_TagItem.type == "mur_interieur"))

                            {
                                if (vl_TagItem.type == "tremie")
                                {
                                    vl_Tremies.Add(vl_Item);
                                  
                                }
                                else if (vl_TagItem.type == "tremie_plafond")
                                {
                                    // Et qu'elle est de type plafond, ajouter le bon objet
                                    vl_TremiesPlafond.Add(vl_Item);
                                    
                                }
                                else if (vl_TagItem.type == "poteau")
                                {
                                    // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem
                                    vl_Poteaux.Add(vl_Item);
                                
                                }
                                else if (vl_TagItem.type == "puisard")
                                {
                                    vl_Puisards.Add(vl_Item);
                                   
                                }
                                else if (vl_TagItem.type == "caniveau")
                                {
                                    // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem
                                    vl_Caniveaux.Add(vl_Item);
                                   
                                }
                                else if (vl_TagItem.type == "mur_interieur")
                                {
                                    // Si le Diagram Item est bien une surface enregistrée avec le tag TagItem
                                    vl_Caniveaux.Add(vl_Item);

                                }
                            }
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                IHM_Communs.OutilsIHM.TraiteException(ex);
                return false;
            }
        }
    }
}

#pragma warning restore CA1416
