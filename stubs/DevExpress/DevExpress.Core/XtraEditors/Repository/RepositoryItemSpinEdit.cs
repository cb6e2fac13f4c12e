// Stand-in for DevExpress built on Windows Forms: settings of a numeric editor (formats, mask, upper limit,
// read-only state); the editor applies them when they change.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItem, ISupportInitialize
    {
        private decimal _maxValue;
        private int _maxLength;
        private bool _readOnly;

        public override string EditorTypeName => "SpinEdit";

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public MaskSettings MaskSettings { get; } = new MaskSettings();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        /// <summary>Highest value; 0 (the default) sets no limit, and values are then only kept from going below 0 when a limit is set.</summary>
        public decimal MaxValue
        {
            get => _maxValue;
            set { _maxValue = value; OnChanged(); }
        }

        public int MaxLength
        {
            get => _maxLength;
            set { _maxLength = value; OnChanged(); }
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set { _readOnly = value; OnChanged(); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class MaskProperties
    {
        public Mask.MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }

    public class MaskSettings
    {
        private readonly Dictionary<string, object> _reglages = new Dictionary<string, object>();

        public void Set(string name, object value) => _reglages[name] = value;
    }
}
