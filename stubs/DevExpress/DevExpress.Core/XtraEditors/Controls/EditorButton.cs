// Stand-in for DevExpress built on Windows Forms: a button of an editor, of a predefined kind.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Combo,
        SpinUp,
        SpinDown
    }

    public enum EditValueChangedFiringMode
    {
        Default,
        Buffered
    }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
                            DevExpress.Utils.KeyShortcut shortcut, DevExpress.Utils.SerializableAppearanceObject appearance,
                            DevExpress.Utils.SerializableAppearanceObject appearanceHovered, DevExpress.Utils.SerializableAppearanceObject appearancePressed,
                            DevExpress.Utils.SerializableAppearanceObject appearanceDisabled, string toolTip, object tag,
                            DevExpress.Utils.SuperToolTip superTip, DevExpress.Utils.ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            // Only the caption and visibility are kept in this stub; DevExpress also keeps the
            // width, enabled state, side, image, shortcut, appearances, tooltip and tag.
            Caption = caption;
            Visible = visible;
        }

        public string Caption { get; set; }
        public bool Visible { get; set; } = true;

        public ButtonPredefines Kind { get; }
    }

    public class EditorButtonCollection : List<EditorButton>
    {
    }
}
