// Stand-in for DevExpress built on Windows Forms: the grid control's special row handles, its views and skin
// settings, and its initialization calls.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public partial class GridControl : ISupportInitialize
    {
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public BaseView FocusedView => MainView;

        public void BeginInit()
        {
        }

        public void EndInit() => MainView?.Lier();

        /// <summary>Shows the data source's rows again.</summary>
        public void RefreshDataSource() => MainView?.Lier();
    }
}
