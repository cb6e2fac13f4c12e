using System;

namespace ModLocaux
{
    /// <summary>
    /// Interior wall dimensions; computed in float with no scaling and then converted to decimal.
    /// </summary>
    public class MurInterieur
    {
        /// <summary>
        /// X position of intern wall center relative to originate point
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y position of intern wall center relative to originate point
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// Intern wall length
        /// </summary>
        public float Longueur { get; set; }

        /// <summary>
        /// Intern wall thickness
        /// </summary>
        public float Epaisseur { get; set; }

        /// <summary>
        /// Intern wall height
        /// </summary>
        public float Hauteur { get; set; }

        /// <summary>
        /// Intern wall angle in degrees and relative to the right horizontal
        /// </summary>
        public float Angle { get; set; }

        /// <summary>
        /// Unique key 
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// PrototypeMurInterieur constructor
        /// </summary>
        public MurInterieur()
        {
            //Generate unique Identifier
            Id = System.Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Calculation of intern wall surface
        /// </summary>
        /// <returns>Intern wall surface</returns>
        public decimal CalculeSurfaceMurInterieur()
        {
            // Both faces are counted, so the result is twice length times height.
            return 2 * (decimal)(Longueur * Hauteur);
        }

        /// <summary>
        /// Calculation of inter walls sol surface
        /// </summary>
        /// <returns>Inter wall sol surface</returns>
        public decimal CalculeSurfaceSolMurInterieur()
        {
            // Ground footprint as length times thickness.
            return (decimal)(Longueur * Epaisseur);
        }
    }
}
