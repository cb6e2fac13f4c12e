using IHM_Communs;
using System;

namespace ModLocaux
{
    /// <summary>
    /// Opening dimensions and a ground area computed by shape type; Id is a fresh GUID in "N" form,
    /// 32 hex digits without dashes.
    /// </summary>
    public class TremieBase
    {
        /// <summary>
        /// Enumeration of damper type
        /// </summary>
        public enum eTypeTremie
        {
            E_RECTANGULAIRE = 0,
            E_CIRCULAIRE = 1,
            E_TRIANGULAIRE = 2
        }
        /// <summary>
        /// Damper type
        /// </summary>
        public int TypeTremie { get; set; }

        /// <summary>
        /// X position of damper center relative to originate point
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y position of damper center relative to originate point
        /// </summary>
        public float Y { get; set; }
        /// <summary>
        /// Damper length
        /// </summary>
        public float Longueur{ get; set; }

        /// <summary>
        /// Damper width
        /// </summary>
        public float Largeur { get; set; }

        /// <summary>
        /// Damper angle in degrees and relative to the right horizontal
        /// </summary>
        public float Angle { get; set; }

       /// <summary>
       /// Unique key 
       /// </summary>
       public string Id { get; set; }

        /// <summary>
        /// DamperBase constructor
        /// </summary>
       public TremieBase()
        {
            //Generate unique Identifier
            Id = System.Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Calculation of damper sol surface
        /// </summary>
        /// <returns>Damper sol surface </returns>
        public decimal CalculeSurfaceTremie()
        {
            decimal vl_R_SurfaceSolTremie = 0;

            try
            {
                switch (TypeTremie)
                {
                    //Cas ou la trémie est rectangulaire
                    case (int)eTypeTremie.E_RECTANGULAIRE:
                        // Rectangle area; for example 2 by 3 gives 6.
                        vl_R_SurfaceSolTremie = (decimal)Largeur * (decimal)Longueur;
                        break;
                    //Cas ou la trémie est circulaire
                    case (int)eTypeTremie.E_CIRCULAIRE:
                        // Circle area uses Largeur as the diameter, and Longueur is ignored; for a
                        // diameter of 2 this is about 3.14.
                        vl_R_SurfaceSolTremie = (decimal)(Math.PI * Math.Pow((double)(Largeur / 2f), 2));
                        break;
                    //Cas ou la trémie est triangulaire
                    case (int)eTypeTremie.E_TRIANGULAIRE:
                        // Triangle area as half of width times length; for example 2 by 3 gives 3.
                        vl_R_SurfaceSolTremie = (decimal)Largeur * (decimal)Longueur / 2;
                        break;
                    // An unknown type yields an area of 0 rather than an error.
                    default:
                        break;
                }

                return vl_R_SurfaceSolTremie;
            }
            catch (Exception vl_I_Exception)
            {
                OutilsIHM.TraiteException(vl_I_Exception, "", true);
                return 0;
            }
        }
    }
}
