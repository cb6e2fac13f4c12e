// Stand-in for DevExpress built on Windows Forms: an accordion menu. Groups open and close on a click and show
// their child elements below them; items raise their Click and the control's ElementClick; an item with a content
// container shows it below itself while it is expanded. Headers are drawn by the control, or by the
// CustomDrawElement handlers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }

    public enum ScrollBarMode { Default, Auto, Touch, Hidden }

    public enum AccordionControlViewType { Standard, HamburgerMenu }

    public enum SelectElementMode { Click, MouseDown }

    public class AccordionElementStateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    public class AccordionControlAppearances
    {
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
        public AccordionElementStateAppearances Group { get; } = new AccordionElementStateAppearances();
        public AccordionElementStateAppearances Item { get; } = new AccordionElementStateAppearances();
    }

    public class AccordionOptionsMinimizing
    {
        public DefaultBoolean AllowMinimizeMode { get; set; }
    }

    public class AccordionControlElementImageOptions
    {
        public Image Image { get; set; }
        /// <summary>
        /// SvgImage and SvgImageSize are only kept, because headers here draw just Image, whereas
        /// DevExpress draws an element's SVG image at that size.
        /// </summary>
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly Action<AccordionControlElement> _ajout;

        internal AccordionControlElementCollection(Action<AccordionControlElement> ajout)
        {
            _ajout = ajout;
        }

        public void AddRange(AccordionControlElement[] elements)
        {
            foreach (AccordionControlElement element in elements)
            {
                Add(element);
            }
        }

        /// <summary>
        /// Only insertion sets the owner and lays the accordion out again; removing or replacing an
        /// element changes no header until something else calls Disposer, whereas DevExpress
        /// updates the control at once.
        /// </summary>
        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, item);
            _ajout(item);
        }
    }

    public class AccordionControlElement : Component
    {
        private bool _expanded;
        private bool _enabled = true;
        private bool _visible = true;
        private string _text;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(e => { e.OwnerElement = this; AccordionControl?.Disposer(); });
        }

        public AccordionControlElement(ElementStyle style) : this()
        {
            Style = style;
        }

        public event EventHandler Click;

        public string Name { get; set; }
        public object Tag { get; set; }
        public ElementStyle Style { get; set; }
        public AccordionControlElementCollection Elements { get; }
        public AccordionControlElementImageOptions ImageOptions { get; } = new AccordionControlElementImageOptions();
        public AccordionElementStateAppearances Appearance { get; } = new AccordionElementStateAppearances();
        public SuperToolTip SuperTip { get; set; }
        public AccordionContentContainer ContentContainer { get; set; }
        public AccordionControlElement OwnerElement { get; internal set; }

        /// <summary>The accordion that shows this element, through its parent elements.</summary>
        public AccordionControl AccordionControl
        {
            get => _controle ?? OwnerElement?.AccordionControl;
            internal set => _controle = value;
        }
        private AccordionControl _controle;

        /// <summary>The caption; an element without one shows its tooltip's text.</summary>
        public string Text
        {
            // Unlike DevExpress, an element without its own text takes its tooltip's text here.
            get => _text ?? SuperTip?.Texte ?? string.Empty;
            set { _text = value; AccordionControl?.Disposer(); }
        }

        public bool Expanded
        {
            get => _expanded;
            set { _expanded = value; AccordionControl?.Disposer(); }
        }

        public bool Enabled
        {
            get => _enabled;
            set { _enabled = value; AccordionControl?.Disposer(); }
        }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; AccordionControl?.Disposer(); }
        }

        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionContentContainer : Panel
    {
    }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element)
        {
            Element = element;
        }

        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }

    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class SelectedElementChangedEventArgs : EventArgs
    {
        public SelectedElementChangedEventArgs(AccordionControlElement element)
        {
            Element = element;
        }

        public AccordionControlElement Element { get; }
    }

    public delegate void SelectedElementChangedEventHandler(object sender, SelectedElementChangedEventArgs e);

    /// <summary>What is drawn of an element's header: its text and where its image goes.</summary>
    public class AccordionElementObjectInfo
    {
        internal AccordionElementObjectInfo(string text, Rectangle imageBounds)
        {
            Text = text;
            ImageBounds = imageBounds;
        }

        public string Text { get; }
        public Rectangle ImageBounds { get; }
    }

    public class CustomDrawElementEventArgs : EventArgs
    {
        private readonly AccordionHeader _entete;

        internal CustomDrawElementEventArgs(AccordionHeader entete, Graphics graphics)
        {
            _entete = entete;
            Cache = new GraphicsCache(graphics);
            ObjectInfo = new AccordionElementObjectInfo(entete.Element.Text, entete.PlaceImage);
        }

        public AccordionControlElement Element => _entete.Element;
        public GraphicsCache Cache { get; }
        public AccordionElementObjectInfo ObjectInfo { get; }
        public AppearanceObject Appearance => _entete.Apparence;
        public bool Handled { get; set; }

        public void DrawHeaderBackground() => _entete.DessinerFond(Cache.Graphics);
        public void DrawExpandCollapseButton() => _entete.DessinerBouton(Cache.Graphics);
        public void DrawImage() => _entete.DessinerImage(Cache.Graphics);
    }

    public delegate void CustomDrawElementEventHandler(object sender, CustomDrawElementEventArgs e);

    public class AccordionControl : Panel, ISupportInitialize
    {
        private AccordionControlElement _selection;
        private bool _initialisation;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(e => { e.AccordionControl = this; Disposer(); });
            AutoScroll = true;
            Width = 200;
            Appearance.AccordionControl.Changed += (s, e) =>
            {
                // Only the back colour is taken from this appearance; its font and fore colour are
                // not applied to the control, whereas DevExpress draws the control with them.
                if (Appearance.AccordionControl.Options.UseBackColor) BackColor = Appearance.AccordionControl.BackColor;
            };
        }

        public event ElementClickEventHandler ElementClick;
        public event SelectedElementChangedEventHandler SelectedElementChanged;
        public event CustomDrawElementEventHandler CustomDrawElement;

        public AccordionControlElementCollection Elements { get; }
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();
        /// <summary>
        /// ScrollBarMode, ViewType and OptionsMinimizing are only kept: the control always scrolls
        /// as a plain panel and never turns into a hamburger menu or a minimised strip, unlike
        /// DevExpress.
        /// </summary>
        public ScrollBarMode ScrollBarMode { get; set; }
        public AccordionControlViewType ViewType { get; set; }
        public SelectElementMode SelectElementMode { get; set; }
        public bool AllowItemSelection { get; set; }
        public int DistanceBetweenRootGroups { get; set; }
        public int ItemHeight { get; set; } = 36;

        public AccordionControlElement SelectedElement
        {
            get => _selection;
            set
            {
                if (_selection == value) return;
                _selection = value;
                Disposer();
                SelectedElementChanged?.Invoke(this, new SelectedElementChangedEventArgs(value));
            }
        }

        /// <summary>Adds an item element at the end of the root elements.</summary>
        public AccordionControlElement AddItem()
        {
            var element = new AccordionControlElement(ElementStyle.Item);
            Elements.Add(element);
            return element;
        }

        public void BeginInit() => _initialisation = true;

        public void EndInit()
        {
            _initialisation = false;
            Disposer();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            Disposer();
        }

        /// <summary>Lays the visible headers and expanded content containers out from the top.</summary>
        internal void Disposer()
        {
            if (_initialisation) return;
            SuspendLayout();
            foreach (AccordionHeader ancien in Controls.OfType<AccordionHeader>().ToArray())
            {
                Controls.Remove(ancien);
                ancien.Dispose();
            }
            foreach (AccordionContentContainer conteneur in Controls.OfType<AccordionContentContainer>())
            {
                conteneur.Visible = false;
            }
            int y = AutoScrollPosition.Y;
            int largeur = ClientSize.Width;
            void Placer(AccordionControlElement element, int niveau)
            {
                if (!element.Visible) return;
                var entete = new AccordionHeader(this, element, niveau) { Bounds = new Rectangle(0, y, largeur, ItemHeight) };
                Controls.Add(entete);
                y += ItemHeight;
                if (!element.Expanded) return;
                if (element.ContentContainer != null)
                {
                    if (element.ContentContainer.Parent != this) Controls.Add(element.ContentContainer);
                    element.ContentContainer.Bounds = new Rectangle(0, y, largeur, Math.Max(element.ContentContainer.Height, 150));
                    element.ContentContainer.Visible = true;
                    y += element.ContentContainer.Height;
                }
                foreach (AccordionControlElement enfant in element.Elements) Placer(enfant, niveau + 1);
            }
            foreach (AccordionControlElement element in Elements)
            {
                Placer(element, 0);
                y += DistanceBetweenRootGroups;
            }
            ResumeLayout();
            foreach (Control c in Controls) c.Invalidate();
        }

        internal void Cliquer(AccordionControlElement element)
        {
            if (!element.Enabled || !Enabled) return;
            var args = new ElementClickEventArgs(element);
            ElementClick?.Invoke(this, args);
            if (args.Handled) return;
            if (element.Style == ElementStyle.Group || element.ContentContainer != null)
            {
                element.Expanded = !element.Expanded;
            }
            if (element.Style == ElementStyle.Item)
            {
                if (AllowItemSelection) SelectedElement = element;
                element.OnClick();
            }
        }

        internal bool Dessiner(AccordionHeader entete, Graphics graphics)
        {
            if (CustomDrawElement == null) return false;
            var args = new CustomDrawElementEventArgs(entete, graphics);
            CustomDrawElement(this, args);
            return args.Handled;
        }
    }

    /// <summary>The clickable header of one element.</summary>
    internal class AccordionHeader : Control
    {
        private readonly AccordionControl _controle;
        private readonly int _niveau;
        private bool _survol;

        internal AccordionHeader(AccordionControl controle, AccordionControlElement element, int niveau)
        {
            _controle = controle;
            Element = element;
            _niveau = niveau;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            Cursor = Cursors.Hand;
            Enabled = element.Enabled;
            if (element.SuperTip != null)
            {
                // Only the super tip's text is shown, in a plain Windows Forms tooltip, whereas
                // DevExpress shows the whole super tooltip with its title and items.
                new ToolTip().SetToolTip(this, element.SuperTip.Texte);
            }
        }

        internal AccordionControlElement Element { get; }

        internal AppearanceObject Apparence
        {
            get
            {
                AccordionElementStateAppearances etats = Element.Style == ElementStyle.Group ? _controle.Appearance.Group : _controle.Appearance.Item;
                AppearanceObject propre = _survol && Element.Appearance.Hovered.Font != null ? Element.Appearance.Hovered : Element.Appearance.Normal;
                AppearanceObject etat = _survol ? etats.Hovered : etats.Normal;
                // Only a font and a fore colour are worked out, and the colour comes from the
                // header, not from the appearances; back colours and the Pressed state are
                // ignored, whereas DevExpress draws headers with all of them.
                var resultat = new AppearanceObject { Font = propre.Font ?? etat.Font ?? etats.Normal.Font ?? _controle.Font, ForeColor = Enabled ? ForeColor : SystemColors.GrayText };
                return resultat;
            }
        }

        internal Rectangle PlaceImage => new Rectangle(8 + 16 * _niveau, (Height - 24) / 2, 24, 24);

        protected override void OnMouseEnter(EventArgs e) { _survol = true; Invalidate(); base.OnMouseEnter(e); }
        protected override void OnMouseLeave(EventArgs e) { _survol = false; Invalidate(); base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (_controle.SelectElementMode == SelectElementMode.MouseDown) _controle.BeginInvoke((Action)(() => _controle.Cliquer(Element)));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_controle.SelectElementMode == SelectElementMode.Click) _controle.BeginInvoke((Action)(() => _controle.Cliquer(Element)));
        }

        internal void DessinerFond(Graphics g)
        {
            Color fond = _controle.SelectedElement == Element ? SystemColors.Highlight : _survol ? ControlPaint.Light(_controle.BackColor) : _controle.BackColor;
            using (var pinceau = new SolidBrush(fond)) g.FillRectangle(pinceau, ClientRectangle);
        }

        internal void DessinerBouton(Graphics g)
        {
            if (Element.Style != ElementStyle.Group && Element.ContentContainer == null) return;
            string signe = Element.Expanded ? "▲" : "▼";
            TextRenderer.DrawText(g, signe, Font, new Rectangle(Width - 24, 0, 20, Height), ForeColor, TextFormatFlags.VerticalCenter);
        }

        internal void DessinerImage(Graphics g)
        {
            if (Element.ImageOptions.Image != null) g.DrawImage(Element.ImageOptions.Image, PlaceImage);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (_controle.Dessiner(this, e.Graphics)) return;
            DessinerFond(e.Graphics);
            DessinerImage(e.Graphics);
            DessinerBouton(e.Graphics);
            AppearanceObject apparence = Apparence;
            var texte = new Rectangle(PlaceImage.Right + 6, 0, Width - PlaceImage.Right - 30, Height);
            TextRenderer.DrawText(e.Graphics, Element.Text, apparence.Font, texte, apparence.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }
}
