using IHM_Communs;
using System;

namespace ModLocaux
{
    /// <summary>
    /// Channel areas computed in float then converted to decimal; failures are reported and return
    /// 0.
    /// </summary>
    public class CaniveauBase
    {
        /// <summary>
        /// X position of trough center relative to originate point
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y position of trough center relative to originate point
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// Trough length
        /// </summary>
        public float Longueur { get; set; }

        /// <summary>
        /// Trough width
        /// </summary>
        public float Largeur { get; set; }

        /// <summary>
        /// Trough depth
        /// </summary>
        public float Profondeur { get; set; }

        /// <summary>
        /// Trough angle in degrees and relative to the right horizontal
        /// </summary>
        public float Angle { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        public string Nom { get; set; }

        /// <summary>
        /// Unique key 
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// CaniveauBase constructor
        /// </summary>
        public CaniveauBase()
        {
            //Generate unique Identifier
            Id = System.Guid.NewGuid().ToString("N");
        }

        #region Functions
        /// <summary>
        /// Calculation of trough sol surface
        /// </summary>
        /// <returns>trough sol surface</returns>
        public decimal CalculeSurfaceSolCaniveau()
        {
            try
            {
                return (decimal)(Longueur * Largeur);
            }
            catch (Exception vl_I_Exception)
            {
                OutilsIHM.TraiteException(vl_I_Exception, "", true);
                return 0;
            }
        }

        /// <summary>
        /// Calculation of the total trough area of walls
        /// </summary>
        /// <returns>Trough total area of walls</returns>
        public decimal CalculeSurfaceVoilesCaniveau()
        {
            try
            {
                // Four sides at the given depth; the bottom is not included. For example 2, 1, 0.5
                // gives 3.
                return (decimal)(2 * Profondeur * (Longueur + Largeur));
            }
            catch (Exception vl_I_Exception)
            {
                OutilsIHM.TraiteException(vl_I_Exception, "", true);
                return 0;
            }
        }
        #endregion
    }
}
