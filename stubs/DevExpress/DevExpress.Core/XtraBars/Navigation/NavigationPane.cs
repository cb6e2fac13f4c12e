// Stand-in for DevExpress built on Windows Forms: controls that show one page at a time, chosen with a button
// per page (on the left in a navigation pane, on top in a tab pane). Changing the page raises
// SelectedPageChanging, which can cancel it, then SelectedPageChanged.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Navigation
{
    public enum NavigationPaneState { Default, Regular, Expanded, Collapsed }

    public class NavigationPageBase : Panel
    {
        private string _caption;

        internal NavigationPageHost Host { get; set; }

        public string Caption
        {
            get => _caption ?? Text;
            set { _caption = value; Host?.Boutons(); }
        }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class TabNavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly NavigationPageHost _hote;

        internal NavigationPageCollection(NavigationPageHost hote)
        {
            _hote = hote;
        }

        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (NavigationPageBase page in pages) Add(page);
        }

        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            _hote.Ajouter(item);
        }

        protected override void RemoveItem(int index)
        {
            NavigationPageBase page = this[index];
            base.RemoveItem(index);
            _hote.Retirer(page);
        }

        protected override void ClearItems()
        {
            NavigationPageBase[] pages = this.ToArray();
            base.ClearItems();
            foreach (NavigationPageBase page in pages) _hote.Retirer(page);
        }
    }

    public class SelectedPageChangingEventArgs : CancelEventArgs
    {
        public SelectedPageChangingEventArgs(NavigationPageBase oldPage, NavigationPageBase page)
        {
            OldPage = oldPage;
            Page = page;
        }

        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangingEventHandler(object sender, SelectedPageChangingEventArgs e);

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page)
        {
            OldPage = oldPage;
            Page = page;
        }

        public NavigationPageBase OldPage { get; }
        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(NavigationPaneState oldState, NavigationPaneState state)
        {
            OldState = oldState;
            State = state;
        }

        public NavigationPaneState OldState { get; }
        public NavigationPaneState State { get; }
    }

    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs e);

    public class NavigationPanePageProperties
    {
        public bool ShowCollapseButton { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
    }

    public class NavigationButtonAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
    }

    /// <summary>Shows its selected page and a strip of buttons, one per page.</summary>
    public abstract class NavigationPageHost : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private readonly FlowLayoutPanel _barre;
        private NavigationPageBase _selection;

        protected NavigationPageHost(bool vertical)
        {
            _barre = new FlowLayoutPanel
            {
                Dock = vertical ? DockStyle.Left : DockStyle.Top,
                FlowDirection = vertical ? FlowDirection.TopDown : FlowDirection.LeftToRight,
                WrapContents = false,
                AutoSize = !vertical,
                Width = 160
            };
            Controls.Add(_barre);
            Pages = new NavigationPageCollection(this);
            // Only the Normal appearance's font reaches the buttons in this stub. Hovered and
            // Pressed are stored but never used, while DevExpress paints each button state with
            // its own appearance.
            AppearanceButton.Normal.Changed += (s, e) => Boutons();
        }

        public event SelectedPageChangingEventHandler SelectedPageChanging;
        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageCollection Pages { get; }
        public NavigationButtonAppearances AppearanceButton { get; } = new NavigationButtonAppearances();
        /// <summary>
        /// Stored but never read in this stub, whose button strip keeps a fixed width; DevExpress
        /// gives the pane this size in its regular state.
        /// </summary>
        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get => _selection;
            set
            {
                if (value == _selection) return;
                var args = new SelectedPageChangingEventArgs(_selection, value);
                SelectedPageChanging?.Invoke(this, args);
                if (args.Cancel) return;
                NavigationPageBase ancienne = _selection;
                _selection = value;
                Montrer();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(ancienne, value));
            }
        }

        public int SelectedPageIndex
        {
            get => _selection == null ? -1 : Pages.IndexOf(_selection);
            set { if (value >= 0 && value < Pages.Count) SelectedPage = Pages[value]; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase page)
            {
                page.Dock = DockStyle.Fill;
                page.Visible = page == _selection;
                page.BringToFront();
            }
        }

        internal void Ajouter(NavigationPageBase page)
        {
            page.Host = this;
            if (page.Parent != this) Controls.Add(page);
            if (_selection == null) _selection = page;
            Boutons();
            Montrer();
        }

        internal void Retirer(NavigationPageBase page)
        {
            Controls.Remove(page);
            if (_selection == page) _selection = Pages.FirstOrDefault();
            Boutons();
            Montrer();
        }

        private void Montrer()
        {
            foreach (NavigationPageBase page in Controls.OfType<NavigationPageBase>())
            {
                page.Visible = page == _selection;
            }
            _selection?.BringToFront();
            foreach (Button bouton in _barre.Controls.OfType<Button>())
            {
                bouton.FlatAppearance.BorderSize = bouton.Tag == _selection ? 2 : 0;
            }
        }

        internal void Boutons()
        {
            _barre.SuspendLayout();
            foreach (Control bouton in _barre.Controls.Cast<Control>().ToArray()) bouton.Dispose();
            foreach (NavigationPageBase page in Pages)
            {
                var bouton = new Button
                {
                    Text = page.Caption,
                    Tag = page,
                    FlatStyle = FlatStyle.Flat,
                    AutoSize = _barre.FlowDirection != FlowDirection.TopDown,
                    AutoEllipsis = true,
                    Size = new Size(_barre.Width - 8, 36),
                    MinimumSize = new Size(_barre.FlowDirection == FlowDirection.TopDown ? _barre.Width - 8 : 60, 28)
                };
                if (AppearanceButton.Normal.Options.UseFont && AppearanceButton.Normal.Font != null) bouton.Font = AppearanceButton.Normal.Font;
                bouton.Click += (s, e) => SelectedPage = (NavigationPageBase)((Control)s).Tag;
                _barre.Controls.Add(bouton);
            }
            _barre.ResumeLayout();
            Montrer();
        }
    }

    public class NavigationPane : NavigationPageHost
    {
        public NavigationPane() : base(true)
        {
        }

        public event StateChangingEventHandler StateChanging;

        /// <summary>
        /// Both flags are ignored in this stub, which draws no collapse or expand button;
        /// DevExpress shows or hides those buttons on the pane according to them.
        /// </summary>
        public NavigationPanePageProperties PageProperties { get; } = new NavigationPanePageProperties();

        /// <summary>
        /// Stays Regular in this stub: the setter is private and nothing changes it, so
        /// StateChanging is never raised. In DevExpress the state can be set in code or changed
        /// with the pane's buttons, and StateChanging comes first and can cancel the change.
        /// </summary>
        public NavigationPaneState State { get; private set; } = NavigationPaneState.Regular;
    }

    public class TabPane : NavigationPageHost
    {
        public TabPane() : base(false)
        {
        }
    }
}
