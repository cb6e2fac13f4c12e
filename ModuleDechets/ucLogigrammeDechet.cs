/*
 * Loads a flowchart header, its items and its connections, keeps them in memory, lets the user
 * edit them on a scrollable canvas, and writes them back in one save call. Items live in a list of
 * LogigrammeItem, while connections stay in a DataTable whose rows point at item ids. Mouse
 * handlers select, drag and link blocks, and the Paint handler draws arrows first and blocks on
 * top. New items and connection rows take negative temporary ids from one decreasing counter. The
 * vc_Chargement flag is raised around programmatic changes so that change tracking and the
 * selector handler ignore them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
    /// <summary>
    /// Affiche et modifie un logigramme de colisage : ses éléments sont des blocs placés sur le dessin, reliés par des
    /// flèches ("OUI"/"NON" en sortie d'une condition). Un double-clic ouvre l'élément ; les blocs se déplacent à la
    /// souris ; l'enregistrement écrit le logigramme, ses éléments et ses connexions.
    /// </summary>
    public partial class ucLogigrammeDechet : UserControl
    {
        /// <summary>
        /// Block size in pixels. Bloc uses it for both hit-testing and drawing, and Paint uses it
        /// to size the scroll area, so changing it keeps clicks and drawing aligned.
        /// </summary>
        private const int LARGEUR_BLOC = 170;
        private const int HAUTEUR_BLOC = 56;

        /// <summary>
        /// -1 means the flowchart has never been saved; EnregistrerLogigramme passes it to the save
        /// call and reloads with the id returned.
        /// </summary>
        private int vc_IdLogigramme = -1;
        private List<LogigrammeItem> vc_Items = new List<LogigrammeItem>();
        private DataTable vc_dtConnections;
        private LogigrammeItem vc_Selection;
        private Point vc_DebutDeplacement;
        private bool vc_Deplacement;
        /// <summary>
        /// -1 means link mode is off; otherwise it holds the Tag of the link button that was
        /// pressed, and the next MouseDown consumes it.
        /// </summary>
        private int vc_CheminARelier = -1;
        private bool vc_Modifie;
        private bool vc_ReadOnly;
        /// <summary>
        /// Raised while fields are set from code, so that Entete_Modifiee does not mark the
        /// flowchart dirty and lookUpLogigramme_EditValueChanged does not react.
        /// </summary>
        private bool vc_Chargement;
        /// <summary>
        /// Decremented on every use, giving -1, -2, … to new items and new connection rows alike.
        /// It is never reset, so temporary ids never repeat within the control's lifetime.
        /// </summary>
        private int vc_ProchainIdTemporaire = -1;
        /// <summary>
        /// Keyed by item id. Item1 is compared with a connection's chemin to decide whether the
        /// arrow was taken, and Item2 picks a green or orange fill.
        /// </summary>
        private Dictionary<int, Tuple<int, bool>> vc_Chemin = new Dictionary<int, Tuple<int, bool>>();

        public ucLogigrammeDechet()
        {
            InitializeComponent();
            lookUpExutoire.Properties.DataSource = clsRequetesConfig.ChargerExutoires();
            lookUpExutoire.Properties.ValueMember = "id";
            lookUpExutoire.Properties.DisplayMember = "description";
            lookUpLogigramme.Properties.ValueMember = "id";
            lookUpLogigramme.Properties.DisplayMember = "description";
            // The list is filled first, then the drawing starts empty with only the entry point.
            ChargerLogigramme();
            NouveauLogigramme();
        }

        /// <summary>Panneau de dessin sans scintillement.</summary>
        public class PanneauDessin : Panel
        {
            public PanneauDessin()
            {
                DoubleBuffered = true;
                ResizeRedraw = true;
            }
        }

        #region Chargement

        /// <summary>Recharge la liste des logigrammes.</summary>
        public void ChargerLogigramme()
        {
            vc_Chargement = true;
            lookUpLogigramme.Properties.DataSource = clsRequetesInventairesDechets.ChargerLogigrammeDechet();
            vc_Chargement = false;
        }

        /// <summary>Charge un logigramme, ses éléments et ses connexions.</summary>
        public void ChargerLogigramme(int va_I_IdLogigramme)
        {
            vc_Chargement = true;
            DataRow[] vl_Entete = clsRequetesInventairesDechets.ChargerLogigrammeDechet(va_I_IdLogigramme).Select();
            // The header is accepted only when exactly one row comes back; otherwise the fields
            // are blanked and the id falls back to -1, yet items and connections are still loaded
            // for the requested id.
            vc_IdLogigramme = vl_Entete.Length == 1 ? va_I_IdLogigramme : -1;
            lookUpLogigramme.EditValue = vl_Entete.Length == 1 ? (object)va_I_IdLogigramme : null;
            teDescription.Text = vl_Entete.Length == 1 ? vl_Entete[0]["description"].ToString() : string.Empty;
            lookUpExutoire.EditValue = vl_Entete.Length == 1 && vl_Entete[0]["id_exutoire"] != DBNull.Value ? vl_Entete[0]["id_exutoire"] : null;
            chkActif.Checked = vl_Entete.Length == 1 && (bool)vl_Entete[0]["actif"];
            vc_Items = clsRequetesInventairesDechets.ChargerLogigrammeDechetItems(va_I_IdLogigramme).AsEnumerable().Select(r => new LogigrammeItem(r)).ToList();
            vc_dtConnections = clsRequetesInventairesDechets.ChargerLogigrammeDechetConnections(va_I_IdLogigramme);
            vc_Selection = null;
            // Any path highlight from an earlier AfficherChemin belongs to another flowchart, so
            // it is dropped here.
            vc_Chemin.Clear();
            vc_Modifie = false;
            vc_Chargement = false;
            pnlDessin.Invalidate();
        }

        /// <summary>Vide le choix du logigramme et repart d'un logigramme nouveau.</summary>
        public void ClearLookUpLogigramme()
        {
            vc_Chargement = true;
            lookUpLogigramme.EditValue = null;
            vc_Chargement = false;
            NouveauLogigramme();
        }

        private void NouveauLogigramme()
        {
            vc_Chargement = true;
            vc_IdLogigramme = -1;
            teDescription.Text = string.Empty;
            lookUpExutoire.EditValue = null;
            chkActif.Checked = false;
            vc_dtConnections = clsRequetesInventairesDechets.ChargerLogigrammeDechetConnections(-1);
            // A new flowchart holds a single RACINE item at (20, 20). cmdSupprimer_Click refuses
            // to delete it and a double-click does not open it.
            vc_Items = new List<LogigrammeItem> { new LogigrammeItem { Id = vc_ProchainIdTemporaire--, Type = LogigrammeItem.TypeItem.RACINE, Description = "Point d'entrée", PositionX = 20, PositionY = 20 } };
            vc_Selection = null;
            vc_Chemin.Clear();
            vc_Modifie = false;
            vc_Chargement = false;
            pnlDessin.Invalidate();
        }

        #endregion

        #region Enregistrement et fermeture

        /// <summary>Vrai si le logigramme peut être quitté : pas de modification, ou l'utilisateur accepte de les perdre.</summary>
        public bool ValiderFermetureLogigramme()
        {
            // In read-only mode nothing can be changed, so leaving never prompts.
            if (!vc_Modifie || vc_ReadOnly)
                return true;
            return MessageBox.Show("Les modifications du logigramme en cours ne sont pas enregistrées.\n\nQuitter sans enregistrer ?", "Logigramme",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>Enregistre le logigramme affiché (un nom est obligatoire) puis le recharge.</summary>
        public void EnregistrerLogigramme()
        {
            if (teDescription.Text.Trim().Length == 0)
            {
                MessageBox.Show("Le nom du logigramme est obligatoire.", "Logigramme", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The id -1 request supplies the item table layout. Every item in the list is written
            // into a new row, so the whole drawing is sent, not a diff.
            DataTable vl_dtItems = clsRequetesInventairesDechets.ChargerLogigrammeDechetItems(-1);
            foreach (LogigrammeItem vl_Item in vc_Items)
            {
                DataRow vl_Ligne = vl_dtItems.NewRow();
                vl_Item.EcrireDans(vl_Ligne);
                vl_dtItems.Rows.Add(vl_Ligne);
            }
            int vl_Id = clsRequetesInventairesDechets.EnregistrerLogigrammeDechet(vc_IdLogigramme, teDescription.Text.Trim(), lookUpExutoire.EditValue, chkActif.Checked,
                                                                               string.Empty, vl_dtItems, vc_dtConnections);
            // The list is refreshed first so a new or renamed flowchart appears in the selector,
            // then the saved one is reloaded. Reloading replaces the negative temporary ids with
            // whatever the load returns and clears vc_Modifie.
            ChargerLogigramme();
            ChargerLogigramme(vl_Id);
        }

        /// <summary>En lecture seule, le logigramme ne peut être ni modifié ni changé.</summary>
        public void SetReadOnly(bool va_I_ReadOnly)
        {
            vc_ReadOnly = va_I_ReadOnly;
            // Only the header and the tool strip are locked. The canvas still selects blocks, but
            // MouseDown refuses to start a drag and OuvrirItem opens the item form read-only.
            tlpEntete.Enabled = !va_I_ReadOnly;
            flpOutils.Visible = !va_I_ReadOnly;
        }

        /// <summary>Met en évidence les éléments parcourus pour une ligne ; en orange ceux dont le chemin par défaut a été pris.</summary>
        public void AfficherChemin(Dictionary<int, Tuple<int, bool>> va_I_ListeItemsTraites)
        {
            // The caller's dictionary is copied, so changes the caller makes to it afterwards do
            // not alter what is drawn.
            vc_Chemin = new Dictionary<int, Tuple<int, bool>>(va_I_ListeItemsTraites);
            pnlDessin.Invalidate();
        }

        #endregion

        #region Edition

        private void lookUpLogigramme_EditValueChanged(object sender, EventArgs e)
        {
            if (vc_Chargement || !(lookUpLogigramme.EditValue is int vl_Id) || vl_Id == vc_IdLogigramme)
                return;
            if (!ValiderFermetureLogigramme())
            {
                vc_Chargement = true;
                // The selector is put back to the current flowchart under vc_Chargement so this
                // handler does not run again for that change.
                lookUpLogigramme.EditValue = vc_IdLogigramme == -1 ? null : (object)vc_IdLogigramme;
                vc_Chargement = false;
                return;
            }
            ChargerLogigramme(vl_Id);
        }

        private void cmdNouveau_Click(object sender, EventArgs e)
        {
            if (ValiderFermetureLogigramme())
                ClearLookUpLogigramme();
        }

        private void Entete_Modifiee(object sender, EventArgs e)
        {
            if (!vc_Chargement)
                vc_Modifie = true;
        }

        private void cmdAjouter_Click(object sender, EventArgs e)
        {
            // The button's Tag gives the item type and its text, stripped of leading '+' and
            // spaces, gives the default description ("+ Condition" becomes "Condition"). Positions
            // cascade in five steps and are shifted by the scroll offset into content coordinates:
            // with 7 items and no scroll, 7 % 5 = 2, so X = 20 + 60 = 80 and Y = 100 + 40 = 140.
            LogigrammeItem vl_Item = new LogigrammeItem
            {
                Id = vc_ProchainIdTemporaire--,
                IdLogigramme = vc_IdLogigramme,
                Type = (LogigrammeItem.TypeItem)((Control)sender).Tag,
                Description = ((Control)sender).Text.TrimStart('+', ' '),
                PositionX = 20 - pnlDessin.AutoScrollPosition.X + 30 * (vc_Items.Count % 5),
                PositionY = 100 - pnlDessin.AutoScrollPosition.Y + 20 * (vc_Items.Count % 5)
            };
            // The item joins the drawing only if its form returns OK; on cancel it is dropped and
            // its temporary id is simply skipped.
            if (OuvrirItem(vl_Item))
            {
                vc_Items.Add(vl_Item);
                vc_Selection = vl_Item;
                vc_Modifie = true;
                pnlDessin.Invalidate();
            }
        }

        /// <summary>Le prochain clic sur un bloc relie le bloc sélectionné à celui-ci par le chemin du bouton.</summary>
        private void cmdRelier_Click(object sender, EventArgs e)
        {
            if (vc_Selection == null)
            {
                MessageBox.Show("Sélectionner d'abord l'élément de départ.", "Logigramme", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            vc_CheminARelier = (int)((Control)sender).Tag;
            pnlDessin.Cursor = Cursors.Cross;
        }

        private void cmdSupprimer_Click(object sender, EventArgs e)
        {
            if (vc_Selection == null || vc_Selection.Type == LogigrammeItem.TypeItem.RACINE)
                return;
            // Every connection touching the item is removed along with it. The filter accepts
            // negative ids, for example "id_item_source=-3 OR id_item_destination=-3".
            foreach (DataRow vl_Connection in vc_dtConnections.Select("id_item_source=" + vc_Selection.Id + " OR id_item_destination=" + vc_Selection.Id))
                vc_dtConnections.Rows.Remove(vl_Connection);
            vc_Items.Remove(vc_Selection);
            vc_Selection = null;
            vc_Modifie = true;
            pnlDessin.Invalidate();
        }

        /// <summary>Ouvre l'écran de l'élément ; vrai s'il a été validé.</summary>
        private bool OuvrirItem(LogigrammeItem va_I_Item)
        {
            using (frmLogigrammeDechetItem vl_Frm = new frmLogigrammeDechetItem(va_I_Item, vc_ReadOnly))
            {
                return vl_Frm.ShowDialog(FindForm()) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Positions are stored in content coordinates, and AutoScrollPosition is zero or negative,
        /// so adding it gives screen coordinates: PositionX 300 scrolled by 100 draws at 300 +
        /// (-100) = 200.
        /// </summary>
        private Rectangle Bloc(LogigrammeItem va_I_Item) =>
            new Rectangle(va_I_Item.PositionX + pnlDessin.AutoScrollPosition.X, va_I_Item.PositionY + pnlDessin.AutoScrollPosition.Y, LARGEUR_BLOC, HAUTEUR_BLOC);

        /// <summary>
        /// Later items are painted last and so lie on top; LastOrDefault makes a click on
        /// overlapping blocks pick the visible one.
        /// </summary>
        private LogigrammeItem ItemEn(Point va_I_Point) => vc_Items.LastOrDefault(i => Bloc(i).Contains(va_I_Point));

        private void pnlDessin_MouseDown(object sender, MouseEventArgs e)
        {
            LogigrammeItem vl_Item = ItemEn(e.Location);
            // In link mode the next click is used up whatever it hits; clicking empty space or the
            // source block just cancels the mode.
            if (vc_CheminARelier != -1)
            {
                if (vl_Item != null && vl_Item != vc_Selection)
                {
                    // A non-condition source always uses chemin 0 and keeps a single outgoing
                    // link, so all its old links are removed. A condition keeps one link per
                    // chemin, so linking path 0 removes only its old chemin=0 row.
                    int vl_Chemin = vc_Selection.Type == LogigrammeItem.TypeItem.CONDITION ? vc_CheminARelier : 0;
                    foreach (DataRow vl_Ancienne in vc_dtConnections.Select("id_item_source=" + vc_Selection.Id + (vc_Selection.Type == LogigrammeItem.TypeItem.CONDITION ? " AND chemin=" + vl_Chemin : string.Empty)))
                        vc_dtConnections.Rows.Remove(vl_Ancienne);
                    vc_dtConnections.Rows.Add(vc_ProchainIdTemporaire--, vc_IdLogigramme, vc_Selection.Id, vl_Item.Id, vl_Chemin);
                    vc_Modifie = true;
                }
                vc_CheminARelier = -1;
                pnlDessin.Cursor = Cursors.Default;
                pnlDessin.Invalidate();
                return;
            }
            vc_Selection = vl_Item;
            // A drag starts only with the left button, on a block, and outside read-only mode.
            vc_Deplacement = vl_Item != null && !vc_ReadOnly && e.Button == MouseButtons.Left;
            vc_DebutDeplacement = e.Location;
            pnlDessin.Invalidate();
        }

        private void pnlDessin_MouseMove(object sender, MouseEventArgs e)
        {
            if (!vc_Deplacement || vc_Selection == null)
                return;
            // Each move adds the delta since the previous event and then resets the start point,
            // so the motion is incremental. The clamp at 0 stops blocks leaving the top-left of
            // the content area.
            vc_Selection.PositionX = Math.Max(0, vc_Selection.PositionX + e.X - vc_DebutDeplacement.X);
            vc_Selection.PositionY = Math.Max(0, vc_Selection.PositionY + e.Y - vc_DebutDeplacement.Y);
            vc_DebutDeplacement = e.Location;
            vc_Modifie = true;
            pnlDessin.Invalidate();
        }

        private void pnlDessin_MouseUp(object sender, MouseEventArgs e)
        {
            vc_Deplacement = false;
        }

        private void pnlDessin_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick carries no coordinates, so the cursor's screen position is converted to
            // canvas coordinates.
            LogigrammeItem vl_Item = ItemEn(pnlDessin.PointToClient(Cursor.Position));
            if (vl_Item != null && vl_Item.Type != LogigrammeItem.TypeItem.RACINE && OuvrirItem(vl_Item))
            {
                vc_Modifie = true;
                pnlDessin.Invalidate();
            }
        }

        #endregion

        #region Dessin

        private void pnlDessin_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (vc_Items.Count > 0)
            {
                // The scroll area reaches the farthest block plus its size and a 20 px margin. For
                // example, the largest PositionX 400 gives a width of 400 + 170 + 20 = 590.
                pnlDessin.AutoScrollMinSize = new Size(vc_Items.Max(i => i.PositionX) + LARGEUR_BLOC + 20, vc_Items.Max(i => i.PositionY) + HAUTEUR_BLOC + 20);
            }
            using (Pen vl_Fleche = new Pen(Color.DimGray, 2) { CustomEndCap = new AdjustableArrowCap(5, 5) })
            using (Pen vl_FlecheChemin = new Pen(Color.SeaGreen, 3) { CustomEndCap = new AdjustableArrowCap(5, 5) })
            {
                foreach (DataRow vl_Connection in vc_dtConnections.Rows)
                {
                    // Rows whose source or destination item is not in the list are skipped instead
                    // of being drawn.
                    LogigrammeItem vl_Source = vc_Items.FirstOrDefault(i => i.Id == (int)vl_Connection["id_item_source"]);
                    LogigrammeItem vl_Destination = vc_Items.FirstOrDefault(i => i.Id == (int)vl_Connection["id_item_destination"]);
                    if (vl_Source == null || vl_Destination == null)
                        continue;
                    Rectangle a = Bloc(vl_Source), b = Bloc(vl_Destination);
                    // Arrows run from the bottom centre of the source to the top centre of the
                    // destination.
                    Point vl_Depart = new Point(a.Left + a.Width / 2, a.Bottom);
                    Point vl_Arrivee = new Point(b.Left + b.Width / 2, b.Top);
                    // An arrow is highlighted only when both ends are on the path and the chemin
                    // recorded for the source equals this row's chemin.
                    bool vl_Parcourue = vc_Chemin.ContainsKey(vl_Source.Id) && vc_Chemin.ContainsKey(vl_Destination.Id) && vc_Chemin[vl_Source.Id].Item1 == (int)vl_Connection["chemin"];
                    g.DrawLine(vl_Parcourue ? vl_FlecheChemin : vl_Fleche, vl_Depart, vl_Arrivee);
                    if (vl_Source.Type == LogigrammeItem.TypeItem.CONDITION)
                    {
                        // Chemin 0 is labelled OUI and any other value NON. The label sits 4 px
                        // right of and 8 px above the arrow's midpoint.
                        g.DrawString((int)vl_Connection["chemin"] == 0 ? "OUI" : "NON", Font, Brushes.Black, (vl_Depart.X + vl_Arrivee.X) / 2 + 4, (vl_Depart.Y + vl_Arrivee.Y) / 2 - 8);
                    }
                }
            }
            foreach (LogigrammeItem vl_Item in vc_Items)
            {
                Rectangle r = Bloc(vl_Item);
                Color vl_Fond = vl_Item.Type == LogigrammeItem.TypeItem.RACINE ? Color.LightSteelBlue
                              : vl_Item.Type == LogigrammeItem.TypeItem.CONDITION ? Color.LightYellow
                              : vl_Item.Type == LogigrammeItem.TypeItem.F_CONTENEUR ? Color.PaleGreen
                              : vl_Item.Type == LogigrammeItem.TypeItem.F_CAS_PARTICULIER ? Color.MistyRose : Color.Lavender;
                // A path entry overrides the type colour: green when Item2 is true, orange
                // otherwise.
                if (vc_Chemin.TryGetValue(vl_Item.Id, out Tuple<int, bool> vl_Passage))
                {
                    vl_Fond = vl_Passage.Item2 ? Color.MediumSeaGreen : Color.Orange;
                }
                using (SolidBrush vl_Pinceau = new SolidBrush(vl_Fond))
                    g.FillRectangle(vl_Pinceau, r);
                g.DrawRectangle(vl_Item == vc_Selection ? new Pen(Color.RoyalBlue, 3) : Pens.Black, r);
                // A condition shows its DisplayCondition on a second line when it has one.
                string vl_Texte = vl_Item.Description + (vl_Item.Type == LogigrammeItem.TypeItem.CONDITION && !string.IsNullOrEmpty(vl_Item.DisplayCondition) ? "\n" + vl_Item.DisplayCondition : string.Empty);
                // The text is inset 4 px horizontally and 2 px vertically, wrapped, and cut with
                // an ellipsis when it does not fit the 170×56 block.
                TextRenderer.DrawText(g, vl_Texte, Font, Rectangle.Inflate(r, -4, -2), Color.Black, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
            }
        }

        #endregion
    }
}
