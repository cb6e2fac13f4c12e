/*
 * Exercises Local, the room model behind the drawing. Rooms are built from corners in document
 * units and then closed. They are checked for area, perimeter, greatest dimensions and height, and
 * for splitting and curving a wall. Further tests cover a wall's net area and the net floor and
 * ceiling of clsInfoDetailLocal. The XML round trip is tested through ExportToDatabase,
 * ConvertXMLToClasse and ImportFromDatabase. The last test covers the four walls that
 * clsInfoDetailLocal builds from a database row that has no drawing. SplitMur and CurveWall act on
 * the wall last passed to ChangeLastSelectedWall.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraDiagram;
using ModLocaux;
using Xunit;

namespace ModLocaux.Tests
{
    public class RoomTests
    {
        /// <summary>Draws a closed room through the given corners (document units, 100 per metre).</summary>
        private static Local Room(DiagramControl diagram, params int[] xy)
        {
            var local = new Local(diagram);
            // The numbers are read in (x, y) pairs. An odd count would throw at xy[i + 1].
            for (int i = 0; i < xy.Length; i += 2)
                local.AddVertex(xy[i], xy[i + 1]);
            // Closes the polygon with a wall from the last corner back to the first, so n corners
            // give n walls.
            local.AddFinalWall();
            return local;
        }

        /// <summary>
        /// Walls 0 and 2 are 5 m long; walls 1 and 3 are 4 m long.
        /// </summary>
        private static readonly int[] Rectangle5x4 = { 0, 0, 500, 0, 500, -400, 0, -400 };

        [Fact]
        public void KnownRoom_HasItsAreaPerimeterAndDimensions()
        {
            // An L: 6 m by 2 m, plus 3 m by 3 m on its left half.
            var local = Room(new DiagramControl(), 0, 0, 600, 0, 600, -200, 300, -200, 300, -500, 0, -500);

            // The L's area is 6 × 2 + 3 × 3 = 21 m². Its perimeter is 6 + 2 + 3 + 3 + 3 + 5 = 22
            // m. It spans 6 m on X and 5 m on Y, and its walls keep the 3 m default height.
            Assert.Equal(6, local.vcTheWalls.Count);
            Assert.Equal(21, local.GetGrossSurfaceFloor_m2());
            Assert.Equal(22, local.GetPerimetre_m());
            Assert.Equal(6m, local.GetDimensionsMaxLocal("X"));
            Assert.Equal(5m, local.GetDimensionsMaxLocal("Y"));
            Assert.Equal(3m, local.GetHauteurMaxLocal());
        }

        [Fact]
        public void SplitMur_PutsACornerInTheMiddle_AndDropsTheWallsOpenings()
        {
            var local = Room(new DiagramControl(), Rectangle5x4);
            // An opening on wall 1 lets the test check that the split removes it.
            local.vcTheWalls[1]._tremies.Add(new Tremie(null));
            // SplitMur acts on this selection.
            local.ChangeLastSelectedWall(local.vcTheWalls[1]);

            local.SplitMur();

            Assert.Equal(5, local.vcTheWalls.Count);
            // Wall 1 runs from (500, 0) to (500, -400), so its midpoint becomes the new third
            // corner.
            Assert.Equal(new Point(500, -200), local.vcTheVertices[2].GetCenter());
            // The IDs are renumbered in order after the new corner is inserted.
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, local.vcTheVertices.Select(v => v.vcID));
            for (int i = 0; i < 5; i++)
            {
                // Each wall i runs from corner i to corner i + 1, and the last wall wraps back to
                // corner 0.
                Assert.Same(local.vcTheVertices[i], local.vcTheWalls[i]._vertexStart);
                Assert.Same(local.vcTheVertices[(i + 1) % 5], local.vcTheWalls[i]._vertexEnd);
            }
            Assert.Empty(local.vcTheWalls.SelectMany(w => w._tremies));
            // The split halves the 4 m wall into 2 m pieces. The area (20) and perimeter (18) are
            // unchanged because the outline is the same.
            Assert.Equal(2, local.vcTheWalls[1].GetWallLength_m());
            Assert.Equal(20, local.GetGrossSurfaceFloor_m2());
            Assert.Equal(18, local.GetPerimetre_m());
        }

        [Fact]
        public void CurveWall_BulgesOutAsAHalfCircle_AddingItsAreaAndArcLength()
        {
            var diagram = new DiagramControl();
            var local = Room(diagram, Rectangle5x4);
            // Wall 0 is the 5 m wall from (0, 0) to (500, 0).
            local.ChangeLastSelectedWall(local.vcTheWalls[0]);

            local.CurveWall();

            // CurveWall puts a new CurvedWall object in place of the straight wall.
            var curved = Assert.IsType<CurvedWall>(local.vcTheWalls[0]);
            Assert.True(curved.IsCurved);
            // 250 units is half of the 5 m wall, which makes a half circle.
            Assert.Equal(250, curved.Courbure, 3);
            // The curved wall's shape appears in the diagram exactly once.
            Assert.Single(diagram.Items, i => i == curved._wallShape);
            // The curved wall stays selected, so a second action on the selection does not act on the removed wall.
            Assert.Same(curved, local.vcLastSelectedWall);
            // 20 m² plus half a circle of 2.5 m radius; 13 m of straight walls plus half its circumference.
            Assert.Equal(29.82f, local.GetGrossSurfaceFloor_m2());
            // π × 2.5² / 2 ≈ 9.82 and π × 2.5 ≈ 7.85. The stored figures are rounded to two
            // decimals: 29.82 and 20.85.
            Assert.Equal(20.85f, local.GetPerimetre_m());
            // The curved wall's gross area is its arc length times the 3 m height: 7.854 × 3 ≈
            // 23.56.
            Assert.Equal(23.56f, curved.SurfaceBrute);
        }

        [Fact]
        public void WallNetArea_SubtractsItsOpenings()
        {
            var local = Room(new DiagramControl(), Rectangle5x4);
            // The opening's corners are in the wall's own units and make a 100 × 200 rectangle,
            // which is 1 m × 2 m = 2 m².
            var opening = new Tremie(new DiagramControl());
            foreach (var p in new[] { new Point(100, -50), new Point(200, -50), new Point(200, -250), new Point(100, -250) })
                opening.AddVertex(p.X, p.Y);
            opening.AddFinalWall();
            local.vcTheWalls[0]._tremies.Add(opening);

            // Wall 0 is 5 m × 3 m = 15 m² gross, minus 2 m² for the opening, leaving 13 m² net.
            Assert.Equal(15, local.vcTheWalls[0].GetSurfaceBrute_m2());
            Assert.Equal(13, local.vcTheWalls[0].GetSurfaceNette_m2());
        }

        [Fact]
        public void NetFloorAndCeiling_SubtractWhatStandsOnThem()
        {
            var info = new clsInfoDetailLocal
            {
                lstTremies = new List<TremieBase> { new TremieBase { TypeTremie = 0, Largeur = 1, Longueur = 2 } },
                lstTremiesPlafond = new List<TremieBase> { new TremieBase { TypeTremie = 2, Largeur = 2, Longueur = 1 } },
                lstPoteaux = new List<PoteauBase> { new PoteauBase { Longueur = 50, Largeur = 40, Hauteur = 3 }, new PoteauBase { Longueur = 100, Largeur = 100, Hauteur = 1 } },
                lstPuisards = new List<PuisardBase> { new PuisardBase { TypePuisard = 0, Largeur = 1, Longueur = 1, Hauteur = 1 } },
                lstCaniveaux = new List<CaniveauBase> { new CaniveauBase { Longueur = 2, Largeur = 0.5f, Profondeur = 0.5f } },
                lstMurInterieur = new List<MurInterieur> { new MurInterieur { Longueur = 2, Epaisseur = 0.25f, Hauteur = 3 } },
            };
            // The floor loses 5.7 m² of its 20, giving 14.3. The ceiling loses 1.7, giving 18.3.
            // The 1 m pillar does not reach the 3 m ceiling.
            info.DimensionsLocal.SurfaceSolBrute = 20;
            info.DimensionsLocal.SurfacePlafondBrute = 20;
            info.DimensionsLocal.Hauteur = 3;

            // Floor: 2 (opening) + 0.2 + 1 (pillars, in cm) + 1 (sump) + 1 (gutter) + 0.5 (inner wall).
            Assert.Equal(14.3f, info.GetNetSurfaceFloor_m2(), 4);
            // Ceiling: 1 (triangular opening) + 0.2 (the pillar as high as the room) + 0.5 (inner wall).
            Assert.Equal(18.3f, info.GetNetSurfaceCeiling_m2(), 4);
        }

        [Fact]
        public void SavedXml_ReloadsTheSameRoom()
        {
            var local = Room(new DiagramControl(), Rectangle5x4);
            local.ChangeLastSelectedWall(local.vcTheWalls[0]);
            local.CurveWall();
            // A crack on the curved wall checks that its data survives when the wall is rebuilt as
            // a CurvedWall on reload.
            local.vcTheWalls[0]._fissures.Add(new Fissure { X = 10, Y = -150, Width = 50, Height = 50, Angle = 45 });
            // 250 pixels reloads as 2.5 m.
            local.vcTheWalls[1].SetHeight_px(250);
            local.vcTheWalls[1]._fissures.Add(new Fissure { X = 10, Y = -150, Width = 100, Height = 100, Angle = 30 });
            local.vcTheWalls[2]._amiantes.Add(new Amiante { X = 20, Y = -150, Width = 70, Height = 70 });
            var opening = new Tremie(new DiagramControl());
            // Three corners make a triangular opening.
            foreach (var p in new[] { new Point(100, -50), new Point(200, -50), new Point(200, -250) })
                opening.AddVertex(p.X, p.Y);
            opening.AddFinalWall();
            local.vcTheWalls[3]._tremies.Add(opening);
            // Every list is set, even the empty ones. The sump named P1 checks that data already
            // in the input survives the save.
            var input = new clsInfoDetailLocal
            {
                lstTremies = new List<TremieBase>(), lstTremiesPlafond = new List<TremieBase>(), lstPoteaux = new List<PoteauBase>(),
                lstCaniveaux = new List<CaniveauBase>(), lstAmiantePlafond = new List<Amiante>(), lstAmianteSol = new List<Amiante>(),
                lstMurInterieur = new List<MurInterieur>(),
                lstPuisards = new List<PuisardBase> { new PuisardBase { Nom = "P1", TypePuisard = 1, Largeur = 1.5f, Longueur = 1.5f, X = 100, Y = -200 } },
            };
            // The result of ExportToDatabase is then sent through XML and back before it is read.
            var saved = local.ExportToDatabase(input);

            var read = clsInfoDetailLocal.ConvertXMLToClasse(saved.ConvertClasseToXML());
            var reloaded = new Local(new DiagramControl());
            reloaded.ImportFromDatabase(read);

            Assert.Equal(4, read.NbMurs);
            Assert.Equal(29.82m, read.DimensionsLocal.SurfaceSolBrute);
            // These are the same 29.82 m² and 20.85 m as the curved-wall test. Longueur is the 5 m
            // span. Hauteur stays 3 because it is the highest wall, even though wall 1 is 2.5.
            Assert.Equal(20.85m, read.DimensionsLocal.Perimetre);
            Assert.Equal(5m, read.DimensionsLocal.Longueur);
            Assert.Equal(3m, read.DimensionsLocal.Hauteur);
            // Corners are compared by centre and in order.
            Assert.Equal(local.vcTheVertices.Select(v => v.GetCenter()), reloaded.vcTheVertices.Select(v => v.GetCenter()));
            var curved = Assert.IsType<CurvedWall>(reloaded.vcTheWalls[0]);
            Assert.Equal(250, curved.Courbure, 3);
            Assert.Equal(45, curved._fissures.Single().Angle);
            Assert.Equal(29.82f, reloaded.GetGrossSurfaceFloor_m2());
            Assert.Equal(2.5f, reloaded.vcTheWalls[1].GetWallHeight_m());
            Assert.Equal(30, reloaded.vcTheWalls[1]._fissures.Single().Angle);
            Assert.Equal(70, reloaded.vcTheWalls[2]._amiantes.Single().Width);
            Assert.Equal(new[] { new Point(100, -50), new Point(200, -50), new Point(200, -250) },
                reloaded.vcTheWalls[3]._tremies.Single().vcTheVertices.Select(v => v.GetCenter()));
            // The net area is compared with the wall before saving, so the reloaded triangle must
            // remove the same area.
            Assert.Equal(local.vcTheWalls[3].GetSurfaceNette_m2(), reloaded.vcTheWalls[3].GetSurfaceNette_m2());
            Assert.Equal("P1", read.lstPuisards.Single().Nom);
        }

        [Fact]
        public void RowWithoutSchema_GivesFourWallsFromTheDimensions()
        {
            // The columns mimic a database row. They are decimals except nb_murs, schema_existe
            // and schema_xml.
            var table = new DataTable();
            foreach (var c in new[] { "longueur", "largeur", "hauteur", "surface_sol_brute", "surface_plafond_brute", "perimetre", "type_plancher", "epaisseur_plancher" })
                table.Columns.Add(c, typeof(decimal));
            table.Columns.Add("nb_murs", typeof(int));
            table.Columns.Add("schema_existe", typeof(bool));
            table.Columns.Add("schema_xml", typeof(string));
            // Longueur 5, largeur 4 and hauteur 2.5, with no schema and a null schema_xml.
            table.Rows.Add(5m, 4m, 2.5m, 20m, 20m, 18m, 1m, 20m, 0, false, null);

            var info = new clsInfoDetailLocal(table.Rows[0]);

            Assert.Equal(4, info.NbMurs);
            // The corners come from longueur and largeur in units of 100 per metre. The first wall
            // runs 4 m along Y, so the lengths are 4, 5, 4, 5.
            Assert.Equal(new[] { new Point(0, 0), new Point(0, -400), new Point(500, -400), new Point(500, 0) }, info.Murs.Select(m => m.vc_Coordonnee_S1));
            Assert.Equal(new[] { 4f, 5f, 4f, 5f }, info.Murs.Select(m => m.vc_Longueur_m));
            // Wall 1 is 5 m × 2.5 m = 12.5 m².
            Assert.Equal(12.5f, info.Murs[1].vc_Area_Surface_Mur_Brute_m2);
            // With no openings or items listed, the net floor equals the gross 20 m².
            Assert.Equal(20f, info.GetNetSurfaceFloor_m2());
        }
    }
}
