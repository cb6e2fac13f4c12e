using System;

namespace ModLocaux
{
    /// <summary>
    /// Pillar areas, here divided by 100; the other feature classes in these files apply no such
    /// scaling.
    /// </summary>
    public class PoteauBase
    {
        /// <summary>
        /// X position of pillar center relative to originate point
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y position of pillar center relative to originate point
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// Pillar length
        /// </summary>
        public float Longueur { get; set; }

        /// <summary>
        /// Pillar width
        /// </summary>
        public float Largeur { get; set; }

        /// <summary>
        /// Pillar height
        /// </summary>
        public float Hauteur { get; set; }

        /// <summary>
        /// Pillar angle in degrees and relative to the right horizontal
        /// </summary>
        public float Angle { get; set; }
        /// <summary>
        /// Unique key 
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// PrototypePoteau constructor
        /// </summary>
        public PoteauBase()
        {
            //Generate unique Identifier
            Id = System.Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Calculation of pillar sol surface
        /// </summary>
        /// <returns>Pillar sol surface</returns>
        public decimal CalculeSurfaceSolPoteau()
        {
            // Each side is divided by 100 before multiplying, so the product is scaled by 10000 in
            // total; for example 50 by 40 gives 0.2.
            return (decimal)(Longueur / 100 * Largeur / 100);
        }

        /// <summary>
        /// Calculation of the pillar total surface of walls
        /// </summary>
        /// <returns>Pillar total surface of walls</returns>
        public decimal CalculeSurfaceVoile()
        {
            // Four faces, perimeter times height, divided by 100 only once; for example 50, 40,
            // 100 gives 180.
            return (decimal)(Longueur * Hauteur * 2 + Largeur * Hauteur * 2) / 100;
        }
    }
}
