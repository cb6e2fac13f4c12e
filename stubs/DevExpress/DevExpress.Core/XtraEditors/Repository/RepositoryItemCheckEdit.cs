// Stand-in for DevExpress built on Windows Forms: a check box editor and the texts it shows for its two states.
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override string EditorTypeName => "CheckEdit";

        public string DisplayValueChecked { get; set; }
        public Controls.StyleIndeterminate NullStyle { get; set; }
        public object ValueGrayed { get; set; }
        public Controls.CheckBoxOptions CheckBoxOptions { get; } = new Controls.CheckBoxOptions();
        public string DisplayValueUnchecked { get; set; }

        internal override string GetDisplayText(object value) =>
            value is bool coche ? (coche ? DisplayValueChecked ?? bool.TrueString : DisplayValueUnchecked ?? bool.FalseString)
                                : base.GetDisplayText(value);
    }
}
