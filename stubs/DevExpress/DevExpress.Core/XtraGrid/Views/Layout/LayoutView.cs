// Stand-in for DevExpress built on Windows Forms: a view showing each row as a card of "caption: value"
// lines; clicking a card focuses its row.
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView
    {
        private readonly FlowLayoutPanel _cartes = new FlowLayoutPanel { AutoScroll = true, BackColor = SystemColors.Window };
        private IBindingList _ecoutee;
        private int _focus = -1;

        internal override Control Surface => _cartes;

        protected override int NombreLignes => Source?.Count ?? 0;

        protected override object Ligne(int rowHandle) =>
            rowHandle >= 0 && rowHandle < NombreLignes ? Source[rowHandle] : null;

        public override int FocusedRowHandle
        {
            get => _focus;
            set
            {
                _focus = value >= 0 && value < NombreLignes ? value : GridControl.InvalidRowHandle;
                Colorer();
            }
        }

        public LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            Point local = new Point(pt.X - _cartes.Left, pt.Y - _cartes.Top);
            Control carte = _cartes.Controls.Cast<Control>().FirstOrDefault(c => c.Bounds.Contains(local));
            return carte == null ? new LayoutViewHitInfo(LayoutViewHitTest.None, GridControl.InvalidRowHandle)
                                 : new LayoutViewHitInfo(LayoutViewHitTest.LayoutViewCard, (int)carte.Tag);
        }

        internal override void Lier()
        {
            if (_ecoutee != null)
            {
                _ecoutee.ListChanged -= ListeModifiee;
            }
            _ecoutee = Source as IBindingList;
            if (_ecoutee != null)
            {
                _ecoutee.ListChanged += ListeModifiee;
            }
            PeuplerColonnes();
            Appliquer();
        }

        private void ListeModifiee(object sender, ListChangedEventArgs e) => Appliquer();

        /// <summary>Draws one card per row.</summary>
        internal override void Appliquer()
        {
            _cartes.SuspendLayout();
            _cartes.Controls.Clear();
            GridColumn[] colonnes = ColonnesVisibles;
            for (int r = 0; r < NombreLignes; r++)
            {
                int ligne = r;
                // Each card is a read-only label of display texts in this stub, while DevExpress
                // layout view cards hold editors, so no field value can be edited on a card here.
                var carte = new Label
                {
                    Tag = r,
                    AutoSize = true,
                    BorderStyle = BorderStyle.FixedSingle,
                    Padding = new Padding(6),
                    Margin = new Padding(6),
                    Text = string.Join("\n", colonnes.Select(c => c.Caption + " : " + GetRowCellDisplayText(ligne, c)))
                };
                carte.Click += (s, e) => FocusedRowHandle = ligne;
                carte.MouseMove += (s, e) => GridControl?.Survoler(carte, e.Location);
                _cartes.Controls.Add(carte);
            }
            if (_focus >= NombreLignes)
            {
                _focus = NombreLignes - 1;
            }
            Colorer();
            _cartes.ResumeLayout();
        }

        private void Colorer()
        {
            foreach (Control carte in _cartes.Controls)
            {
                carte.BackColor = (int)carte.Tag == _focus ? SystemColors.Highlight : SystemColors.Window;
                carte.ForeColor = (int)carte.Tag == _focus ? SystemColors.HighlightText : SystemColors.WindowText;
            }
        }
    }
}
