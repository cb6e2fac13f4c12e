// Stand-in for DevExpress built on Windows Forms: settings of the text, memo, date, combo box, image combo box,
// radio group, toggle switch, picture and checked combo box editors.
using System.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private bool _readOnly;

        public override string EditorTypeName => "TextEdit";

        public bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; OnChanged(); }
        }

        /// <summary>
        /// Setting MaxLength raises no change, and the stub's TextEdit passes only ReadOnly to its
        /// text box, so typed text is not cut to this length, unlike DevExpress, where MaxLength
        /// limits what can be typed.
        /// </summary>
        public int MaxLength { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "MemoEdit";
    }

    public class RepositoryItemCalcTimeProperties : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "DateEdit";

        public RepositoryItemCalcTimeProperties CalendarTimeProperties { get; } = new RepositoryItemCalcTimeProperties();
        public System.DateTime MinValue { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public MaskSettings MaskSettings { get; } = new MaskSettings();
    }

    public class RepositoryItemComboBox : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "ComboBoxEdit";

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public override string EditorTypeName => "ImageComboBoxEdit";

        public new ImageComboBoxItemCollection Items { get; } = new ImageComboBoxItemCollection();
        public object SmallImages { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public ExportMode ExportMode { get; set; }

        /// <summary>
        /// A value shows the Description of the first item whose Value equals it, else the base
        /// text. Only this assembly and those it grants access can call this, unlike DevExpress,
        /// where GetDisplayText is public.
        /// </summary>
        internal override string GetDisplayText(object value)
        {
            foreach (ImageComboBoxItem item in Items)
            {
                if (Equals(item.Value, value)) return item.Description;
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup()
        {
            Items.Changed += (s, e) => OnChanged();
        }

        public override string EditorTypeName => "RadioGroup";

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }

        private int _columns;

        public int Columns
        {
            get => _columns;
            set { _columns = value; OnChanged(); }
        }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        public override string EditorTypeName => "ToggleSwitch";

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public HorzAlignment GlyphAlignment { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override string EditorTypeName => "PictureEdit";

        public BorderStyles BorderStyle { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemTextEdit
    {
        public override string EditorTypeName => "CheckedComboBoxEdit";

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
    }
}

namespace DevExpress.XtraEditors
{
    public enum VistaCalendarViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView }

    public enum VistaCalendarInitialViewStyle { Default, MonthView, YearView, YearsGroupView, CenturyView }
}
