namespace ModLocaux
{
    /// <summary>
    /// Frames converted by Helper.TransformCoordinates: the diagram (Y down), the world (Y up) and
    /// an item (diagram axes, origin at the item's position).
    /// </summary>
    public enum CoordinatesSystem
    {
        Diagram,
        World,
        Item
    }
}
