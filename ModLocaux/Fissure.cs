namespace ModLocaux
{
    /// <summary>
    /// A crack drawn on a wall: position, size and angle of its shape, in document units (100 per
    /// metre).
    /// </summary>
    public class Fissure
    {
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
        public float Angle { get; set; }
    }
}
