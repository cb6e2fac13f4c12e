/*
 * Holds the measures of a room as decimals. They are filled either one by one through the empty
 * constructor or all at once from a data row whose columns carry the names read below. Each value
 * goes through Lire, which turns DBNull into 0 and converts anything else with Convert.ToDecimal,
 * so the row must contain all eight columns.
 */
using System;
using System.Data;

namespace ModLocaux
{
    /// <summary>
    /// Dimensions of a room in metres (areas in m², floor thickness as typed), read from its
    /// dimensions row; a missing value reads as 0.
    /// </summary>
    public class clsDimensionsLocal
    {
        public decimal Longueur { get; set; }
        public decimal Largeur { get; set; }
        public decimal Hauteur { get; set; }
        public decimal SurfaceSolBrute { get; set; }
        public decimal SurfacePlafondBrute { get; set; }
        public decimal Perimetre { get; set; }
        public int TypePlancher { get; set; }
        public decimal EpaisseurPlancher { get; set; }

        public clsDimensionsLocal()
        {
        }

        /// <summary>
        /// type_plancher is read as a decimal and then cast to int, which drops any fraction: 2.9
        /// becomes 2.
        /// </summary>
        public clsDimensionsLocal(DataRow va_I_LigneDimensions)
        {
            Longueur = Lire(va_I_LigneDimensions, "longueur");
            Largeur = Lire(va_I_LigneDimensions, "largeur");
            Hauteur = Lire(va_I_LigneDimensions, "hauteur");
            SurfaceSolBrute = Lire(va_I_LigneDimensions, "surface_sol_brute");
            SurfacePlafondBrute = Lire(va_I_LigneDimensions, "surface_plafond_brute");
            Perimetre = Lire(va_I_LigneDimensions, "perimetre");
            TypePlancher = (int)Lire(va_I_LigneDimensions, "type_plancher");
            EpaisseurPlancher = Lire(va_I_LigneDimensions, "epaisseur_plancher");
        }

        /// <summary>
        /// Reading a column the row lacks throws ArgumentException, and a value Convert.ToDecimal
        /// cannot read, such as non-numeric text, throws FormatException.
        /// </summary>
        private static decimal Lire(DataRow va_I_Ligne, string va_I_Colonne)
        {
            return va_I_Ligne[va_I_Colonne] == DBNull.Value ? 0 : Convert.ToDecimal(va_I_Ligne[va_I_Colonne]);
        }
    }
}
