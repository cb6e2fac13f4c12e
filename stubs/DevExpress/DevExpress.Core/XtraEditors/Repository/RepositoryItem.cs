// Stand-in for DevExpress built on Windows Forms: settings of an editor, shared by a grid's columns.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

// The pivot grid shows its field values through their editor's display text.
[assembly: InternalsVisibleTo("DevExpress.PivotGrid")]

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem : ISupportInitialize
    {
        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        /// <summary>Text shown when the value is empty.</summary>
        public string NullText { get; set; }

        public virtual void BeginInit()
        {
        }

        public virtual void EndInit()
        {
        }

        public abstract string EditorTypeName { get; }

        internal event EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Text shown for a value in a grid cell.</summary>
        internal virtual string GetDisplayText(object value) =>
            value == null || value is DBNull ? string.Empty : Convert.ToString(value);
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items) Add(item);
        }
    }
}
