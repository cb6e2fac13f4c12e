/*
 * Draws a Windows Forms button as a chevron, with a notched left edge and a pointed right end, and
 * writes its text centred on it. The width and height are cached in fields and refreshed from the
 * control size on each resize. OnPaint rebuilds the outline from them, fills and strokes it, and
 * sets the control Region to the same shape so the visible and clickable area match it. Setting
 * Clicked switches the fill, the font style and the text colour, then triggers a repaint. The
 * mouse overrides swap the cursor and log any exception from the base handlers instead of letting
 * it propagate.
 */
using Communs;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace IHM_Communs
{
    public partial class ucBoutonFleche : Button
    {
        /// <summary>
        /// The outline is rebuilt on every paint and is also the source of the control Region.
        /// </summary>
        private GraphicsPath limiteInterieure;
        /// <summary>
        /// These fields hold the drawing size, overwritten from Size in the constructor and on each
        /// resize, or directly by SetLargeur and SetHauteur.
        /// </summary>
        private float vc_Width = 200;
        private float vc_Height = 30;
        private string vc_Text = "Essai de texte";
        private bool _clicked = false;
        private Graphics vc_Graphic;
        /// <summary>
        /// This field is never assigned, so it holds the default FontStyle.Regular.
        /// </summary>
        private FontStyle vc_FontStyleNormal;
        private FontStyle vc_FontStyleSelected = FontStyle.Bold;
        private Brush vc_CouleurPoliceSelected = new SolidBrush(Color.White);
        private Brush vc_CouleurPoliceNormal = new SolidBrush(Color.Gray);
        private Color vc_CouleurNormal = Color.WhiteSmoke;
        private Color vc_CouleurSelected = Color.DodgerBlue;

        public ucBoutonFleche()
        {
            InitializeComponent();

            // These read the size as set by InitializeComponent, and the SizeChanged handler keeps
            // them in sync afterwards.
            vc_Width = this.Size.Width;
            vc_Height = this.Size.Height;
        }

        #region --------------- Méthodes --------------
        /// <summary>
        /// Changes only the cached width used by the next paint; it requests no repaint, and the
        /// next resize overwrites it with the real width.
        /// </summary>
        public void SetLargeur(int va_I_Largeur)
        {
            vc_Width = va_I_Largeur;
        }

        public void SetHauteur(int va_I_Hauteur)
        {
            vc_Height = va_I_Hauteur;
        }

        /// <summary>
        /// Only stores the text, which appears at the next repaint.
        /// </summary>
        public void SetTexte(string va_I_Texte)
        {
            vc_Text = va_I_Texte;
        }
        #endregion --------------- Méthodes --------------

        #region --------------- Affichage --------------

        protected override void OnPaint(PaintEventArgs pevent)
        {
            try
            {
                // The Graphics object is kept in a field but is only valid while this paint call
                // runs.
                vc_Graphic = pevent.Graphics;
                vc_Graphic.SmoothingMode = SmoothingMode.HighSpeed;

                // tracé du bouton
                Pen vl_PenFleche = new Pen(Color.Black, 2);
                Brush vl_Brush = new SolidBrush(Color.Black);

                // le côté étant déplacé, il faut faire attention aux coordonnées...
                int vl_LargeurFleche = (int)(vc_Height / 2);
                // With an offset of 0 the side width is also 0. For a height of 30 the arrow depth
                // is 15, and the int cast truncates, so a height of 31 also gives 15.
                int vl_Decalage = 0;
                float vl_LargeurCote = (float)((vl_Decalage * 2 * vl_LargeurFleche) / vc_Height);
                Brush vl_CouleurBouton;
                vl_CouleurBouton = new SolidBrush(vc_CouleurNormal);

                // Six segments run from the top-left corner in to the notch apex at (depth,
                // height/2), back to the bottom-left, along the bottom to width-depth, out to the
                // tip at (width, height/2), back to width-depth at the top, and along the top to
                // the start.
                limiteInterieure = new GraphicsPath();
                limiteInterieure.AddLine(vl_Decalage + vl_LargeurCote, vl_Decalage, vl_LargeurFleche + vl_Decalage, vc_Height / 2);
                limiteInterieure.AddLine(vl_LargeurFleche + vl_Decalage, vc_Height / 2, vl_Decalage + vl_LargeurCote, vc_Height - vl_Decalage);
                limiteInterieure.AddLine(vl_Decalage + vl_LargeurCote, vc_Height - vl_Decalage, vc_Width - vl_LargeurFleche, vc_Height - vl_Decalage);
                limiteInterieure.AddLine(vc_Width - vl_LargeurFleche, vc_Height - vl_Decalage, vc_Width - vl_Decalage, vc_Height / 2);
                limiteInterieure.AddLine(vc_Width - vl_Decalage, vc_Height / 2, vc_Width - vl_LargeurFleche, vl_Decalage);
                limiteInterieure.AddLine(vc_Width - vl_LargeurFleche, vl_Decalage, vl_Decalage + vl_LargeurCote, vl_Decalage);

                vc_Graphic.FillPath(vl_CouleurBouton, limiteInterieure);

                Region vl_Region = new Region(limiteInterieure);
                Region vl_AncienneRegion = base.Region;
                // The existing Region is kept when the shape is unchanged, so Region is only
                // replaced after a size change; the new region is disposed when unused, and the
                // old one after the swap.
                if (vl_AncienneRegion != null && vl_AncienneRegion.Equals(vl_Region, vc_Graphic))
                {
                    vl_Region.Dispose();
                }
                else
                {
                    base.Region = vl_Region;
                    vl_AncienneRegion?.Dispose();
                }

                Brush vl_CouleurBoutonSelected = new SolidBrush(vc_CouleurSelected);

                // The fill colour depends on the selection state, while the outline is always a
                // 2-pixel black pen.
                if (_clicked == false)
                {
                    vc_Graphic.FillPath(vl_CouleurBouton, limiteInterieure);
                    vc_Graphic.DrawPath(vl_PenFleche, limiteInterieure);
                }
                else
                {
                    vc_Graphic.FillPath(vl_CouleurBoutonSelected, limiteInterieure);
                    vc_Graphic.DrawPath(vl_PenFleche, limiteInterieure);
                }

                try
                {
                    // affichage du texte centré
                    FontStyle vl_FontStyle;
                    Brush vl_CouleurPolice;
                    if (_clicked == false)
                    {
                        vl_FontStyle = vc_FontStyleNormal;
                        vl_CouleurPolice = vc_CouleurPoliceNormal;
                    }
                    else
                    {
                        vl_FontStyle = vc_FontStyleSelected;
                        vl_CouleurPolice = vc_CouleurPoliceSelected;


                    }
                    // The font is a fixed 16 points whatever the control size. For example, on a
                    // 200×30 button a text measuring 80×25 starts at (60, 2.5).
                    float vl_TailleTexte = 16;
                    Font vl_FontForTitres = new Font(@"Microsoft Sans Serif", vl_TailleTexte, vl_FontStyle);
                    SizeF vl_TailleTextePixel = pevent.Graphics.MeasureString(vc_Text, vl_FontForTitres);

                    PointF vl_DebutString = new PointF((vc_Width / 2f - vl_TailleTextePixel.Width /2f),
                                                       (vc_Height / 2f  - vl_TailleTextePixel.Height /2f));

                    vc_Graphic.DrawString(vc_Text, vl_FontForTitres, vl_CouleurPolice, vl_DebutString);
                }
                catch (Exception e)
                {
                    // A text drawing error is shown to the user, and painting carries on to
                    // release the brushes.
                    MessageBox.Show(e.Message);
                }

                vl_Brush.Dispose();
                vl_CouleurBoutonSelected.Dispose();
                vl_CouleurBouton.Dispose();
            }
            catch (Exception err)
            {
                // Errors are logged with the control name and rethrown.
                Traces.vg_log.Error($"Erreur dans Onpaint pour {this.Name} ", err);
                throw;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            try
            {
                // The hand cursor is shown while the pointer is over the control, and OnMouseLeave
                // restores the arrow.
                this.Cursor = Cursors.Hand;
                base.OnMouseEnter(e);
            }
            catch (Exception err)
            {
                Traces.vg_log.Error("Exception dans OnMouseEnter ", err);

            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                base.OnMouseLeave(e);
            }
            catch (Exception err)
            {
                Traces.vg_log.Error("Exception dans OnMouseLeave ", err);

            }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            try
            {
                // Only forwards to the base handler; any exception is logged and swallowed, as in
                // OnMouseUp.
                base.OnMouseDown(mevent);
            }
            catch (Exception err)
            {
                Traces.vg_log.Error("Exception dans OnMouseDown ", err);

            }
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            try
            {
                base.OnMouseUp(mevent);
            }
            catch (Exception err)
            {
                Traces.vg_log.Error("Exception dans OnMouseUp ", err);

            }
        }

        /// <summary>
        /// The selection state drives the colours and font style, and the setter invalidates even
        /// when the value is unchanged, so every assignment repaints.
        /// </summary>
        public bool Clicked
        {
            get { return _clicked; }
            set
            {
                _clicked = value;
                Invalidate();

            }
        }

        private void ucTestBouton_SizeChanged(object sender, EventArgs e)
        {
            // Wired in InitializeComponent, this copies the new size into the cached fields before
            // Refresh, which repaints at once so the outline and Region follow the new size.
            SetHauteur(this.Size.Height);
            SetLargeur(this.Size.Width);
            this.Refresh();
        }

        #endregion --------------- Affichage --------------
    }
}
