namespace ModLocaux
{
    /// <summary>
    /// Kind of the diagram item a TagInfo describes; no kind is named by the code yet.
    /// </summary>
    public enum ItemType
    {
    }
}
