// Stand-in for DevExpress built on Windows Forms: what the user may do in a view.
using System;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ColumnViewOptionsBehavior
    {
        private readonly Action _modifier;
        private bool _editable = true;
        private DefaultBoolean _allowDeleteRows = DefaultBoolean.Default;

        internal ColumnViewOptionsBehavior(Action modifier)
        {
            _modifier = modifier;
        }

        public bool Editable
        {
            get => _editable;
            set { _editable = value; _modifier(); }
        }

        /// <summary>Deleting rows from the keyboard; only True allows it.</summary>
        public DefaultBoolean AllowDeleteRows
        {
            get => _allowDeleteRows;
            set { _allowDeleteRows = value; _modifier(); }
        }
    }
}
