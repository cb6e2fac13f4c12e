namespace ModLocaux
{
    /// <summary>
    /// An asbestos marker: position, size and angle of its picture on the diagram, in document
    /// units (100 per metre).
    /// </summary>
    public class Amiante
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Angle { get; set; }
    }
}
