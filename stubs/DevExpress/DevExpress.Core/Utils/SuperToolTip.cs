// Stand-in for DevExpress built on Windows Forms: a tooltip made of text items, the options of a button's
// shortcut and tooltip anchor, and an appearance kept by a designer.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class ToolTipItemCollection : List<string>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The items' texts, one per line.</summary>
        internal string Texte => string.Join("\n", Items);
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }
}
