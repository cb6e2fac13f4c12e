using IHM_Communs;
using System;

namespace ModLocaux
{
    /// <summary>
    /// Sump dimensions with floor and wall areas; the height is split at a segregation level into a
    /// part below and a part above.
    /// </summary>
    public class PuisardBase
    {
        /// <summary>
        /// Enumeration of sump type
        /// </summary>
        public enum eTypePuisard
        {
            E_RECTANGULAIRE = 0,
            E_CIRCULAIRE = 1
        }
        /// <summary>
        /// X position of sump center relative to originate point
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// Y position of sump center relative to originate point
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// Sump type
        /// </summary>
        public int TypePuisard { get; set; }

        /// <summary>
        /// Sump length
        /// </summary>
        public float Longueur { get; set; }

        /// <summary>
        /// Sump width
        /// </summary>
        public float Largeur { get; set; }

        /// <summary>
        /// Sump height
        /// </summary>
        public float Hauteur { get; set; }

        /// <summary>
        /// Sump angle in degrees and relative to the right horizontal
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
        /// PuisardBase constructor
        /// </summary>
        public PuisardBase()
        {
            //Generate unique Identifier
            Id = System.Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Calculation of sump sol surface area
        /// </summary>
        /// <returns>Sump sol surface</returns>
        public decimal CalculeSurfaceSolPuisard()
        {
            try
            {
                decimal macSurfacePuisard = 0;

                switch (TypePuisard)
                {
                    //Cas ou le siphon est rectangulaire
                    case (int)eTypePuisard.E_RECTANGULAIRE:
                        macSurfacePuisard = (decimal)Largeur * (decimal)Longueur;
                        break;
                    //Cas ou le siphon est circulaire
                    case (int)eTypePuisard.E_CIRCULAIRE:
                        // Largeur / 2 is float division here, and Largeur is used as the diameter.
                        macSurfacePuisard = (decimal)(Math.PI * Math.Pow((Largeur / 2), 2));
                        break;
                    // An unknown type yields an area of 0.
                    default:
                        break;
                }

                return macSurfacePuisard;
            }
            catch (Exception vl_I_exception)
            {
                OutilsIHM.TraiteException(vl_I_exception, "", true);
                return 0;
            }
        }

        /// <summary>
        /// Calculation of the total sump area of walls
        /// at the top of the segregation 
        /// </summary>
        /// <returns>Sump walls area at the top
        /// of the segregation</returns>
        public decimal CalculeSurfaceVoileDownXPuisard(decimal va_I_HauteurSegregation)
        {
            try
            {
                decimal macSurfaceVoile = 0;
                // Below the sump height, only the part up to the segregation level is counted;
                // otherwise the whole wall height is used.
                if (va_I_HauteurSegregation < (decimal)Hauteur)
                {
                    switch (TypePuisard)
                    {
                        //Cas ou le siphon est rectangulaire
                        case (int)eTypePuisard.E_RECTANGULAIRE:
                            // Perimeter times the lower height; for example 2 by 3 with a level of
                            // 1 gives 10.
                            macSurfaceVoile = 2 * va_I_HauteurSegregation * ((decimal)Longueur + (decimal)Largeur);
                            break;
                        //Cas ou le siphon est circulaire
                        case (int)eTypePuisard.E_CIRCULAIRE:
                            // Circumference, π times the diameter, multiplied by the lower height.
                            macSurfaceVoile = (decimal)(Math.PI * Largeur) * va_I_HauteurSegregation;
                            break;
                        default:
                            break;
                    }
                    return macSurfaceVoile;
                }
                else
                {
                    switch (TypePuisard)
                    {
                        //Cas ou le siphon est rectangulaire
                        case (int)eTypePuisard.E_RECTANGULAIRE:
                            // The whole height is used when the level reaches or passes the sump
                            // height; this is computed in float and then converted to decimal.
                            macSurfaceVoile = (decimal)(2f * Hauteur * (Longueur + Largeur));
                            break;
                        //Cas ou le siphon est circulaire
                        case (int)eTypePuisard.E_CIRCULAIRE:
                            macSurfaceVoile = (decimal)(Math.PI * Largeur * Hauteur);
                            break;
                        default:
                            break;
                    }
                    return macSurfaceVoile;
                }
            }
            catch (Exception vl_I_exception)
            {
                OutilsIHM.TraiteException(vl_I_exception, "", true);
                return 0;
            }
        }

        /// <summary>
        /// Calculation of the total sump area of walls at the
        /// top of the sump
        /// </summary>
        /// <returns>Sump walls area at the top of the sump</returns>
        public decimal CalculeSurfaceVoileUpXPuisard(decimal va_I_HauteurSegregation)
        {
            //CALCUL DE LA PARTIE HAUTE DES PUISARDS
            try
            {
                decimal macSurfaceVoile = 0;
                // At or above the sump height nothing is left above the level, so the result is 0.
                if (va_I_HauteurSegregation < (decimal)Hauteur)
                {
                    switch (TypePuisard)
                    {
                        //Cas ou le siphon est rectangulaire
                        case (int)eTypePuisard.E_RECTANGULAIRE:
                            // Example: 2 by 3, height 4, level 1 gives 2 × 3 × 5 = 30.
                            macSurfaceVoile = 2 * ((decimal)Hauteur - va_I_HauteurSegregation) * ((decimal)Longueur + (decimal)Largeur);
                            break;
                        //Cas ou le siphon est circulaire
                        case (int)eTypePuisard.E_CIRCULAIRE:
                            macSurfaceVoile = (decimal)(Math.PI * Largeur) * ((decimal)Hauteur - va_I_HauteurSegregation);
                            break;
                        default:
                            break;
                    }
                    return macSurfaceVoile;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception vl_I_exception)
            {
                OutilsIHM.TraiteException(vl_I_exception, "", true);
                return 0;
            }
        }
    }
}
