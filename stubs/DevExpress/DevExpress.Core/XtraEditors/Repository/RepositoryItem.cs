// Stand-in for DevExpress built on Windows Forms: settings of an editor, shared by a grid's columns.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Repository
{
    public abstract class RepositoryItem
    {
        public string Name { get; set; }

        public abstract string EditorTypeName { get; }

        internal event EventHandler Changed;

        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Text shown for a value in a grid cell.</summary>
        internal virtual string GetDisplayText(object value) =>
            value == null || value is DBNull ? string.Empty : Convert.ToString(value);
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
    }
}
