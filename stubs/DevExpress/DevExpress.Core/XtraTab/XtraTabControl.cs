// Stand-in for DevExpress built on Windows Forms: a tab control whose pages can be hidden (PageVisible) or
// disabled (PageEnabled); changing the page raises SelectedPageChanging, which can cancel it, then
// SelectedPageChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        private bool _pageEnabled = true;

        public XtraTabPage()
        {
            Appearance.PageClient.Changed += (s, e) =>
            {
                if (Appearance.PageClient.Options.UseBackColor) BackColor = Appearance.PageClient.BackColor;
            };
        }

        internal XtraTabControl TabControl { get; set; }

        /// <summary>Only the selected page is shown: a page made visible from outside (a screen showing all its controls) stays hidden.</summary>
        protected override void SetVisibleCore(bool value) =>
            base.SetVisibleCore(value && (!(Parent is TabControl onglets) || onglets.SelectedTab == this));

        public new PageAppearance Appearance { get; } = new PageAppearance();

        public string Tooltip
        {
            get => ToolTipText;
            set => ToolTipText = value;
        }

        public bool PageVisible
        {
            get => _pageVisible;
            set
            {
                if (_pageVisible == value) return;
                _pageVisible = value;
                TabControl?.Afficher();
            }
        }

        public bool PageEnabled
        {
            get => _pageEnabled;
            set { _pageEnabled = value; Enabled = value; }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _controle;
        internal readonly List<XtraTabPage> Pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl controle)
        {
            _controle = controle;
        }

        public int Count => Pages.Count;
        public XtraTabPage this[int index] => Pages[index];

        public void Add(XtraTabPage page)
        {
            page.TabControl = _controle;
            Pages.Add(page);
            _controle.Afficher();
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages) Add(page);
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => Pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class TabPageChangingEventArgs : CancelEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private XtraTabPage _courante;
        private bool _affichage;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            AppearancePage.Header.Changed += (s, e) =>
            {
                if (AppearancePage.Header.Options.UseFont && AppearancePage.Header.Font != null) Font = AppearancePage.Header.Font;
            };
        }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// Appearance and LookAndFeel are only held in this stub: nothing here draws with them,
        /// while DevExpress paints the tabs with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();

        public XtraTabPage SelectedTabPage
        {
            get => _courante;
            set
            {
                if (value == null || value == _courante || !value.PageVisible) return;
                if (base.TabPages.Contains(value)) SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get => _courante == null ? -1 : TabPages.Pages.IndexOf(_courante);
            set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; }
        }

        /// <summary>Shows the visible pages in their order, keeping the selected one.</summary>
        internal void Afficher()
        {
            _affichage = true;
            XtraTabPage courante = SelectedTab as XtraTabPage ?? _courante;
            SuspendLayout();
            XtraTabPage[] visibles = TabPages.Pages.Where(p => p.PageVisible).ToArray();
            if (!base.TabPages.Cast<TabPage>().SequenceEqual(visibles))
            {
                base.TabPages.Clear();
                foreach (XtraTabPage page in visibles) base.TabPages.Add(page);
            }
            ResumeLayout();
            if (courante != null && visibles.Contains(courante)) SelectedTab = courante;
            _affichage = false;
            _courante = SelectedTab as XtraTabPage;
            MontrerSelection();
        }

        private void MontrerSelection()
        {
            foreach (TabPage page in base.TabPages) page.Visible = page == SelectedTab;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (_affichage || e.Cancel || e.TabPage == _courante) return;
            var page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled)
            {
                e.Cancel = true;
                return;
            }
            var args = new TabPageChangingEventArgs(_courante, page);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (_affichage) return;
            XtraTabPage ancienne = _courante;
            _courante = SelectedTab as XtraTabPage;
            MontrerSelection();
            if (ancienne != _courante) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(ancienne, _courante));
        }
    }
}
