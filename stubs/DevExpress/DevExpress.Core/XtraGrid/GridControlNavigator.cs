// Stand-in for DevExpress built on Windows Forms: the grid's navigator bar (move, add, remove, edit buttons
// acting on the main view's focused row).
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator : FlowLayoutPanel
    {
        internal GridControlNavigator(GridControl grid)
        {
            Height = 28;
            // Mono validates the grid before a click unless the button and the bar holding it both skip validation.
            CausesValidation = false;
            Buttons = new NavigatorButtons(this, grid);
        }

        public NavigatorButtons Buttons { get; }

        public event NavigatorButtonClickEventHandler ButtonClick;

        /// <summary>Raises ButtonClick; true when a handler handled the click.</summary>
        internal bool Cliquer(NavigatorButton bouton)
        {
            var args = new NavigatorButtonClickEventArgs(bouton);
            ButtonClick?.Invoke(this, args);
            return args.Handled;
        }
    }

    public class NavigatorButtons
    {
        private object _imageList;

        internal NavigatorButtons(GridControlNavigator barre, GridControl grid)
        {
            NavigatorButton Bouton(string action, string texte)
            {
                NavigatorButton bouton = null;
                bouton = new NavigatorButton(this, barre, texte, () =>
                {
                    if (!barre.Cliquer(bouton)) (grid.MainView as ColumnView)?.Naviguer(action);
                });
                bouton.ButtonType = (NavigatorButtonType)System.Enum.Parse(typeof(NavigatorButtonType), action);
                return bouton;
            }
            First = Bouton("First", "|<");
            PrevPage = Bouton("PrevPage", "<<");
            Prev = Bouton("Prev", "<");
            Next = Bouton("Next", ">");
            NextPage = Bouton("NextPage", ">>");
            Last = Bouton("Last", ">|");
            Append = Bouton("Append", "+");
            Remove = Bouton("Remove", "-");
            Edit = Bouton("Edit", "...");
            EndEdit = Bouton("EndEdit", "OK");
            CancelEdit = Bouton("CancelEdit", "X");
        }

        public NavigatorButton First { get; }
        public NavigatorButton PrevPage { get; }
        public NavigatorButton Prev { get; }
        public NavigatorButton Next { get; }
        public NavigatorButton NextPage { get; }
        public NavigatorButton Last { get; }
        public NavigatorButton Append { get; }
        public NavigatorButton Remove { get; }
        public NavigatorButton Edit { get; }
        public NavigatorButton EndEdit { get; }
        public NavigatorButton CancelEdit { get; }

        /// <summary>Images of the buttons (an ImageList), picked by each button's ImageIndex.</summary>
        public object ImageList
        {
            get => _imageList;
            set
            {
                _imageList = value;
                foreach (NavigatorButton bouton in new[] { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit })
                {
                    bouton.ImageIndex = bouton.ImageIndex;
                }
            }
        }
    }

    public class NavigatorButton
    {
        private readonly NavigatorButtons _boutons;
        private readonly Button _bouton;
        private readonly string _texte;
        private bool _visible = true;
        private int _imageIndex = -1;

        internal NavigatorButton(NavigatorButtons boutons, GridControlNavigator barre, string texte, System.Action action)
        {
            _boutons = boutons;
            _texte = texte;
            // The navigator is part of the grid: cancelling the row's edit does not first validate the row.
            _bouton = new Button { Text = texte, Width = 32, Height = 22, Margin = new Padding(1), CausesValidation = texte != "X" };
            _bouton.Click += (s, e) => action();
            barre.Controls.Add(_bouton);
        }

        public NavigatorButtonType ButtonType { get; internal set; }

        public bool Visible
        {
            get => _visible;
            set { _visible = value; _bouton.Visible = value; }
        }

        public bool Enabled
        {
            get => _bouton.Enabled;
            set => _bouton.Enabled = value;
        }

        public int ImageIndex
        {
            get => _imageIndex;
            set
            {
                _imageIndex = value;
                var images = _boutons.ImageList as ImageList;
                // With no ImageList, or an index outside it, the button shows only its short text
                // such as "|<", whereas DevExpress draws its own built-in glyphs when no image is
                // given.
                bool avecImage = images != null && value >= 0 && value < images.Images.Count;
                _bouton.Image = avecImage ? images.Images[value] : null;
                _bouton.Text = avecImage ? string.Empty : _texte;
            }
        }
    }
}
