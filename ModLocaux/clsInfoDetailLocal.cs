/*
 * Holds the full description of one room: its dimensions, its outer walls with their openings, and
 * lists of openings, columns, sumps, channels, asbestos zones and interior walls. It is built from
 * a database row, either by deserializing the XML schema column or, when that column is empty, by
 * generating a four-wall rectangle from the dimensions. The surface methods combine the stored
 * per-wall values with the area methods of each element to give net floor, ceiling, wall and total
 * surfaces. The class round-trips through XmlSerializer, so its public properties and the export
 * classes' public fields make up the saved schema.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Communs;

namespace ModLocaux
{
    public class clsInfoDetailLocal
    {
        public clsDimensionsLocal DimensionsLocal { get; set; }
        public int NbMurs { get; set; }
        public bool SchemaExistant { get; set; }
        public List<Mur_Export_DB> Murs { get; set; }
        public List<TremieBase> lstTremies { get; set; }
        public List<TremieBase> lstTremiesPlafond { get; set; }
        public List<PoteauBase> lstPoteaux { get; set; }
        public List<PuisardBase> lstPuisards { get; set; }
        public List<CaniveauBase> lstCaniveaux { get; set; }
        public List<Amiante> lstAmiantePlafond { get; set; }
        public List<Amiante> lstAmianteSol { get; set; }
        public List<MurInterieur> lstMurInterieur { get; set; }
        /// <summary>
        /// Public parameterless constructor, which XmlSerializer needs; the element lists other
        /// than Murs stay null here until deserialization fills them.
        /// </summary>
        public clsInfoDetailLocal()
        {
            DimensionsLocal = new clsDimensionsLocal();
            NbMurs = 0;
            SchemaExistant = false;
            Murs = new List<Mur_Export_DB>();
        }

        /// <summary>
        /// With a null row the object ends up as from the parameterless constructor, with the
        /// element lists null, so the surface methods below, which sum those lists, need a row that
        /// takes one of the other branches.
        /// </summary>
        public clsInfoDetailLocal(DataRow va_I_LigneDimensions)
        {
            if (va_I_LigneDimensions != null)
            {
                DimensionsLocal = new clsDimensionsLocal(va_I_LigneDimensions);
                NbMurs = (int)va_I_LigneDimensions["nb_murs"];
                SchemaExistant = (bool)va_I_LigneDimensions["schema_existe"];
                if (va_I_LigneDimensions["schema_xml"] != DBNull.Value && va_I_LigneDimensions["schema_xml"].ToString() != string.Empty)
                {
                    // A nonempty schema is deserialized into a temporary object, and its lists are
                    // copied with ToList, so this object does not share those list instances; Murs
                    // is the only list taken as is.
                    clsInfoDetailLocal info = ConvertXMLToClasse(va_I_LigneDimensions["schema_xml"].ToString());
                    Murs = info.Murs;
                    lstTremies = info.lstTremies.ToList();
                    lstTremiesPlafond = info.lstTremiesPlafond.ToList();
                    lstPoteaux = info.lstPoteaux.ToList();
                    lstPuisards = info.lstPuisards.ToList();
                    lstCaniveaux = info.lstCaniveaux.ToList();
                    lstAmiantePlafond = info.lstAmiantePlafond.ToList();
                    lstAmianteSol = info.lstAmianteSol.ToList();
                    lstMurInterieur = info.lstMurInterieur.ToList();
                }
                else
                {
                    // Without a schema, NbMurs is forced to 4 whatever the row held, matching the
                    // rectangle generated from the dimensions.
                    Murs = InitialiseMursLocalSansSchema(DimensionsLocal);
                    NbMurs = 4;
                    lstTremies = new List<TremieBase>();
                    lstTremiesPlafond = new List<TremieBase>();
                    lstPoteaux = new List<PoteauBase>();
                    lstPuisards = new List<PuisardBase>();
                    lstCaniveaux = new List<CaniveauBase>();
                    lstAmiantePlafond = new List<Amiante>();
                    lstAmianteSol = new List<Amiante>();
                    lstMurInterieur = new List<MurInterieur>();
                }
            }
            else
            {
                DimensionsLocal = new clsDimensionsLocal();
                NbMurs = 0;
                SchemaExistant = false;
                Murs = new List<Mur_Export_DB>();
            }
        }

        /// <summary>
        /// Fonction qui va créer les murs lorsque il n'y a pas de schéma.
        /// </summary>
        /// <param name="va_I_DimensionsLocal"></param>
        /// <returns></returns>
        public List<Mur_Export_DB> InitialiseMursLocalSansSchema(clsDimensionsLocal va_I_DimensionsLocal)
        {
            // Generates a rectangle at 100 units per metre, with the Y side stored as negative
            // numbers. For Longueur 5 and Largeur 3 the corners are (0,0), (0,-300), (500,-300)
            // and (500,0), walked in that order.
            List<Mur_Export_DB> lstMur = new List<Mur_Export_DB>();
            for (int i = 0; i < 4; i++)
            {
                Mur_Export_DB lMur = new Mur_Export_DB();
                if (i == 0)
                {
                    lMur.vc_Coordonnee_S1 = new Point(0, 0);
                    // Convert.ToInt32 on a decimal rounds to the nearest integer, with halves
                    // going to the even value, so 2.345 m becomes 234.
                    lMur.vc_Coordonnee_S2 = new Point(0, Convert.ToInt32((decimal)va_I_DimensionsLocal.Largeur * -100));
                }
                else if (i == 1)
                {
                    lMur.vc_Coordonnee_S1 = new Point(0, Convert.ToInt32((decimal)va_I_DimensionsLocal.Largeur * -100));
                    lMur.vc_Coordonnee_S2 = new Point(Convert.ToInt32((decimal)va_I_DimensionsLocal.Longueur * 100), Convert.ToInt32((decimal)va_I_DimensionsLocal.Largeur * -100));
                }
                else if (i == 2)
                {
                    lMur.vc_Coordonnee_S1 = new Point(Convert.ToInt32((decimal)va_I_DimensionsLocal.Longueur * 100), Convert.ToInt32((decimal)va_I_DimensionsLocal.Largeur * -100));
                    lMur.vc_Coordonnee_S2 = new Point(Convert.ToInt32((decimal)va_I_DimensionsLocal.Longueur * 100), 0);
                }
                else if (i == 3)
                {
                    lMur.vc_Coordonnee_S1 = new Point(Convert.ToInt32((decimal)va_I_DimensionsLocal.Longueur * 100), 0);
                    lMur.vc_Coordonnee_S2 = new Point(0, 0);
                }
                lMur.vc_ID_Coordonnee_S1 = i;
                // Vertex IDs follow the corners, so the walls link 0→1, 1→2, 2→3 and 3→0, closing
                // the loop.
                lMur.vc_ID_Coordonnee_S2 = i < 3 ? i + 1 : 0;
                // Walls 0 and 2 run along Y and take Largeur; walls 1 and 3 run along X and take
                // Longueur. In the example above this gives 3 m and 5 m.
                lMur.vc_Longueur_m = i == 0 || i == 2 ? (float)va_I_DimensionsLocal.Largeur : (float)va_I_DimensionsLocal.Longueur;
                lMur.vc_Hauteur_m = (float)va_I_DimensionsLocal.Hauteur;
                // Each wall gets a fixed thickness of 0.4 m and a net area equal to its gross
                // area, since no openings exist yet.
                lMur.vc_Epaisseur_m = 0.4f;
                lMur.vc_Present = true;
                lMur.vc_Area_Surface_Mur_Brute_m2 = lMur.vc_Longueur_m * lMur.vc_Hauteur_m;
                lMur.vc_Area_Surface_Mur_Nette_m2 = lMur.vc_Area_Surface_Mur_Brute_m2;
                lMur.vc_Nb_Tremies = 0;
                lstMur.Add(lMur);
            }
            return lstMur;
        }

        /// <summary>
        /// Retourne la surface nette du sol.
        /// </summary>
        /// <returns></returns>
        public float GetNetSurfaceFloor_m2()
        {
            // Subtracts the floor footprint of every opening, column, sump, channel and interior
            // wall from the gross floor surface; the result is not clamped and can go below zero.
            float lSurfaceTremiesSol = (float)lstTremies.Sum(t => t.CalculeSurfaceTremie());
            float lSurfacePoteauxSol = (float)lstPoteaux.Sum(pt => pt.CalculeSurfaceSolPoteau());
            float lSurfacePuisardsSol = (float)lstPuisards.Sum(p => p.CalculeSurfaceSolPuisard());
            float lSurfaceCanniveauxSol = (float)lstCaniveaux.Sum(c => c.CalculeSurfaceSolCaniveau());
            float lSurfaceMursInterieurSol = (float)lstMurInterieur.Sum(m => m.CalculeSurfaceSolMurInterieur());
            float lSurfaceSolEnlevee = lSurfaceTremiesSol + lSurfacePoteauxSol + lSurfacePuisardsSol + lSurfaceCanniveauxSol + lSurfaceMursInterieurSol;
            return (float)DimensionsLocal.SurfaceSolBrute - lSurfaceSolEnlevee;
        }

        /// <summary>
        /// Retourne la surface nette du plafond.
        /// </summary>
        /// <returns></returns>
        public float GetNetSurfaceCeiling_m2()
        {
            float lSurfaceTremiesPlafond = (float)lstTremiesPlafond.Sum(t => t.CalculeSurfaceTremie());
            // Only columns and interior walls whose height exactly equals the room height are
            // taken off the ceiling. With a room height of 2.5, a 2.5 column counts and a 2.4 one
            // does not; the comparison is exact float equality.
            float lSurfacePoteauxPlafond = (float)lstPoteaux.Where(pt => pt.Hauteur == (float)DimensionsLocal.Hauteur).Sum(pt => pt.CalculeSurfaceSolPoteau());
            float lSurfaceMursInterieurPlafond = (float)lstMurInterieur.Where(m => m.Hauteur == (float)DimensionsLocal.Hauteur).Sum(m => m.CalculeSurfaceSolMurInterieur());
            float lSurfacePlafondEnlevee = lSurfaceTremiesPlafond + lSurfacePoteauxPlafond + lSurfaceMursInterieurPlafond;
            return (float)DimensionsLocal.SurfacePlafondBrute - lSurfacePlafondEnlevee;
        }

        /// <summary>
        /// Retourne la surface brute des murs.
        /// </summary>
        /// <returns></returns>
        public float GetGrossSurfaceWall_m2()
        {
            // Uses the per-wall areas stored on each Mur_Export_DB rather than recomputing them
            // from coordinates, then adds the interior walls' surfaces.
            float lSurfaceMursBrute = Murs.Sum(wall => wall.vc_Area_Surface_Mur_Brute_m2);
            float lSurfaceMursInterieurBrute = (float)lstMurInterieur.Sum(m => m.CalculeSurfaceMurInterieur());
            return lSurfaceMursBrute + lSurfaceMursInterieurBrute;
        }

        /// <summary>
        /// Retourne la surface nette des murs.
        /// </summary>
        /// <returns></returns>
        public float GetNetSurfaceWall_m2()
        {
            // Same as the gross version but with each wall's stored net area.
            float lSurfaceMursNette = Murs.Sum(wall => wall.vc_Area_Surface_Mur_Nette_m2);
            float lSurfaceMursInterieurNette = (float)lstMurInterieur.Sum(m => m.CalculeSurfaceMurInterieur());
            return lSurfaceMursNette + lSurfaceMursInterieurNette;
        }

        /// <summary>
        /// Retourne la surface brute totale des voiles.
        /// </summary>
        /// <returns></returns>
        public float GetTotalGrossSurfaceVoile_m2()
        {
            // Starts from the gross wall surface and adds the vertical surfaces reported by
            // columns, sumps (queried with 0) and channels, plus the interior walls.
            float lSurfaceVoilesPoteaux = (float)lstPoteaux.Sum(pt => pt.CalculeSurfaceVoile());
            float lSurfaceVoilesPuisards = (float)lstPuisards.Sum(p => p.CalculeSurfaceVoileUpXPuisard(0));
            float lSurfaceVoilesCaniveaux = (float)lstCaniveaux.Sum(c => c.CalculeSurfaceVoilesCaniveau());
            float lSurfaceVoilesMurInterieur = (float)lstMurInterieur.Sum(m => m.CalculeSurfaceMurInterieur());
            float lSurfaceVoilesTotal = GetGrossSurfaceWall_m2() + lSurfaceVoilesPoteaux + lSurfaceVoilesPuisards + lSurfaceVoilesCaniveaux + lSurfaceVoilesMurInterieur;
            return lSurfaceVoilesTotal;
        }

        /// <summary>
        /// Retourne la surface nette totale des voiles.
        /// </summary>
        /// <returns></returns>
        public float GetTotalNetSurfaceVoile_m2()
        {
            // Mirrors the gross total but starts from the net wall surface, so only the outer
            // walls' stored net and gross areas make the difference between the two totals.
            float lSurfaceVoilesPoteaux = (float)lstPoteaux.Sum(pt => pt.CalculeSurfaceVoile());
            float lSurfaceVoilesPuisards = (float)lstPuisards.Sum(p => p.CalculeSurfaceVoileUpXPuisard(0));
            float lSurfaceVoilesCaniveaux = (float)lstCaniveaux.Sum(c => c.CalculeSurfaceVoilesCaniveau());
            float lSurfaceVoilesMurInterieur = (float)lstMurInterieur.Sum(m => m.CalculeSurfaceMurInterieur());
            float lSurfaceVoilesTotal = GetNetSurfaceWall_m2() + lSurfaceVoilesPoteaux + lSurfaceVoilesPuisards + lSurfaceVoilesCaniveaux + lSurfaceVoilesMurInterieur;
            return lSurfaceVoilesTotal;
        }

        #region Gestion XML

        /// <summary>
        /// Convertit l'objet en un format xml
        /// </summary>
        /// <returns>le xml généré</returns>
        public String ConvertClasseToXML()
        {
            try
            {
                string lXMLStr;
                // Serializes this object, with its public properties and every list, into one XML
                // string; on failure the exception is logged and rethrown unchanged.
                XmlSerializer lSerializer = new XmlSerializer(typeof(clsInfoDetailLocal));

                using (StringWriter lTextWriter = new StringWriter())
                {
                    lSerializer.Serialize(lTextWriter, this);
                    lXMLStr = lTextWriter.ToString();
                }

                return lXMLStr;
            }
            catch (Exception lExc)
            {
                Communs.Traces.vg_log.Error("Exception : ", lExc);
                throw;
            }
        }

        /// <summary>
        /// Récupération des informations de la chaine XML (class détail d'un local)
        /// </summary>
        /// <param name="va_I_TrameXML"></param>
        /// <returns></returns>
        public static clsInfoDetailLocal ConvertXMLToClasse(string va_I_TrameXML)
        {
            try
            {
                XmlSerializer lSerializer = new XmlSerializer(typeof(clsInfoDetailLocal));
                clsInfoDetailLocal lstInfo;
                using (StringReader lTextWriter = new StringReader(va_I_TrameXML))
                {
                    // Errors in the XML are logged and rethrown to the caller, so the row
                    // constructor fails rather than falling back to the generated rectangle.
                    lstInfo = lSerializer.Deserialize(lTextWriter) as clsInfoDetailLocal;
                }
                return lstInfo;
            }
            catch (Exception lExc)
            {
                Communs.Traces.vg_log.Error("Exception : ", lExc);
                throw;
            }
        }

        #endregion
        public float GetSurfaceTremiesUnderSegregationHeight(Mur_Export_DB va_I_Wall, int va_HauteurDeSegregation_px)
        {
            // Sums each opening's area below the segregation height, each term already rounded to
            // two decimals, then rounds the total again.
            float areaTremies = 0;
            foreach (Tremies_Export_DB lTremies in va_I_Wall.vc_LesTremiesDansLeMur)
            {
                areaTremies += lTremies.GetThisTremieSurfaceUnderSegregationHeight_m2(va_HauteurDeSegregation_px);
            }
            return (float)System.Math.Round(areaTremies, 2);
        }
    }

    /// <summary>
    /// Classes pour enregistrer dans la base de données chaque élément
    /// </summary>
    public class Mur_Export_DB
    {
        /// <summary>
        /// Public fields, which XmlSerializer writes as elements of the saved schema; the two ID
        /// fields hold the vertex numbers at each end of the wall.
        /// </summary>
        public Point vc_Coordonnee_S1;
        public int vc_ID_Coordonnee_S1;
        public Point vc_Coordonnee_S2;
        public int vc_ID_Coordonnee_S2;

        public float vc_Longueur_m;
        public float vc_Hauteur_m;
        public float vc_Epaisseur_m;
        /// <summary>
        /// vc_Fleche_cm and vc_SwapCoordinates are stored but are not part of the comparison below.
        /// </summary>
        public float vc_Fleche_cm;
        public bool vc_SwapCoordinates;
        //Variable rajoutée pour la mesure à distance (Datalocal)
        public bool vc_Present;
        public float vc_Area_Surface_Mur_Brute_m2;
        public float vc_Area_Surface_Mur_Nette_m2;
        public int vc_Nb_Tremies;
        /// <summary>
        /// Field-by-field equality. The openings are compared by their values and cuts, since each
        /// wall holds its own. Fissures and asbestos are ignored.
        /// </summary>
        public bool CaracteristiquesMursIdentiques(Mur_Export_DB va_I_MurAComparer)
        {
            try
            {
                // Floats are compared with exact equality, so values that differ only by rounding
                // count as different.
                if (vc_Area_Surface_Mur_Brute_m2 != va_I_MurAComparer.vc_Area_Surface_Mur_Brute_m2) return false;
                if (vc_Area_Surface_Mur_Nette_m2 != va_I_MurAComparer.vc_Area_Surface_Mur_Nette_m2) return false;
                if (vc_Coordonnee_S1 != va_I_MurAComparer.vc_Coordonnee_S1) return false;
                if (vc_Coordonnee_S2 != va_I_MurAComparer.vc_Coordonnee_S2) return false;
                if (vc_Epaisseur_m != va_I_MurAComparer.vc_Epaisseur_m) return false;
                if (vc_Hauteur_m != va_I_MurAComparer.vc_Hauteur_m) return false;
                if (vc_ID_Coordonnee_S1 != va_I_MurAComparer.vc_ID_Coordonnee_S1) return false;
                if (vc_ID_Coordonnee_S2 != va_I_MurAComparer.vc_ID_Coordonnee_S2) return false;
                // Each opening is reduced to a tuple of surface, perimeter, cut count and a string
                // of its cuts joined with commas and semicolons.
                Func<Tremies_Export_DB, (float, float, int, string)> vl_ValeursTremie = t => (t.vc_Surface_Tremie_m2, t.vc_Perimetre_Tremie_m2, t.vc_Nb_Coupes,
                    string.Join(";", t.vc_CoupesDesTremies_DB.Select(c => c.vc_Coordonnee_S1_Coupe + "," + c.vc_ID_Coordonnee_S1_Coupe + "," + c.vc_Coordonnee_S2_Coupe + "," + c.vc_ID_Coordonnee_S2_Coupe)));
                // SequenceEqual depends on order, so the same openings listed in a different order
                // make the walls differ.
                if (!this.vc_LesTremiesDansLeMur.Select(vl_ValeursTremie).SequenceEqual(va_I_MurAComparer.vc_LesTremiesDansLeMur.Select(vl_ValeursTremie))) return false;
                if (vc_Longueur_m != va_I_MurAComparer.vc_Longueur_m) return false;
                if (vc_Nb_Tremies != va_I_MurAComparer.vc_Nb_Tremies) return false;
                if (vc_Present != va_I_MurAComparer.vc_Present) return false;

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Initialized inline so a newly constructed wall has empty lists rather than null.
        /// </summary>
        public List<Tremies_Export_DB> vc_LesTremiesDansLeMur = new List<Tremies_Export_DB>();
        public List<Fissure> vc_LesFissuresDansLeMur = new List<Fissure>();
        public List<Amiante> vc_AmianteDansLeMur = new List<Amiante>();
    }

    public class Tremies_Export_DB
    {
        public float vc_Surface_Tremie_m2;
        public float vc_Perimetre_Tremie_m2;
        public int vc_Nb_Coupes;
        public float GetThisTremieSurfaceUnderSegregationHeight_m2(int va_I_SegregationHeight_px)
        {
            float lAreaPixel = 0;
            // With two cut points or fewer there is no polygon and the area stays 0. Only the S1
            // point of each cut is used as a vertex.
            if (this.vc_CoupesDesTremies_DB.Count > 2)
            {
                bool lFlagUnderSegregationBandCrossedFirstTime = false;
                List<Point> lListOfTremiesCoordinates = new List<Point>();
                foreach (var points in this.vc_CoupesDesTremies_DB)
                {
                    Point lCurrentPoint = points.vc_Coordonnee_S1_Coupe;
                    // Y is stored negative, so a point at or past the negated height lies beyond
                    // the band limit and is moved onto it; with a height of 100, Y = -150 becomes
                    // -100.
                    if (lCurrentPoint.Y <= va_I_SegregationHeight_px * (-1))
                    {
                        lCurrentPoint.Y = va_I_SegregationHeight_px * (-1);
                    }

                    if (lCurrentPoint.Y >= va_I_SegregationHeight_px * (-1))
                    {
                        lFlagUnderSegregationBandCrossedFirstTime = true;
                    }

                    if (lFlagUnderSegregationBandCrossedFirstTime)
                    {
                        lListOfTremiesCoordinates.Add(lCurrentPoint);
                    }
                }
                // Repeats the first point to close the polygon; the sum below is the trapezoid
                // form of the shoelace formula. For a square (0,0), (100,0), (100,-100), (0,-100)
                // the terms are 0, 0, 20000 and 0, giving 10000 and 1.00 after dividing by 10000.
                lListOfTremiesCoordinates.Add(lListOfTremiesCoordinates[0]);
                // Point coordinates are int, so the sum and the halving are integer arithmetic
                // before the value becomes a float.
                lAreaPixel = System.Math.Abs(lListOfTremiesCoordinates.Take(lListOfTremiesCoordinates.Count - 1).Select((p, i) =>
                        (lListOfTremiesCoordinates[i + 1].X - p.X) * (lListOfTremiesCoordinates[i + 1].Y + p.Y)).Sum() / 2);
            }
            return (float)System.Math.Round(lAreaPixel / 10000, 2);
        }

        /// <summary>
        /// Cuts are kept in the order they are walked; the area computed above relies on this order
        /// following the outline.
        /// </summary>
        public List<Tremies_Coupes_DB> vc_CoupesDesTremies_DB = new List<Tremies_Coupes_DB>();
    }

    public class Tremies_Coupes_DB
    {
        /// <summary>
        /// Each cut is a segment between two numbered points, with the same S1/S2 layout as the
        /// wall.
        /// </summary>
        public Point vc_Coordonnee_S1_Coupe;
        public int vc_ID_Coordonnee_S1_Coupe;
        public Point vc_Coordonnee_S2_Coupe;
        public int vc_ID_Coordonnee_S2_Coupe;
    }
}
