/*
 * Drives frmLocal the way a user would, reaching its private controls by reflection. It draws a 5
 * m by 4 m room with clicks in 90-degree mode, raises one wall, then saves. It then reopens the
 * saved room, after an XML round trip, in a consult-only form. Field reads a non-public instance
 * field by name. Click calls Control's protected OnMouseClick directly, turning a document point
 * into a client point. The room's figures are checked on the form's spin editors, on the object
 * returned by GetInfoLocal, and again after the reload.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Communs;
using DevExpress.Utils;
using DevExpress.XtraDiagram;
using DevExpress.XtraEditors;
using ModLocaux;
using Xunit;

namespace ModLocaux.Tests
{
    /// <summary>The room job as a user does it in frmLocal (run under xvfb-run).</summary>
    public class FrmLocalTests
    {
        /// <summary>
        /// A wrong field name makes GetField return null, which fails here with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>Clicks the diagram at a document point (the view is scrolled so that (-100, -500) is its top-left corner).</summary>
        private static void Click(DiagramControl diagram, int x, int y)
        {
            // The +100 and +500 offsets assume the scroll set in the test. For example, document
            // point (0, -400) becomes client point (100, 100).
            var args = new MouseEventArgs(MouseButtons.Left, 1, x + 100, y + 500, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(diagram, new object[] { args });
        }

        [Fact]
        public void DrawnRoom_IsSavedWithItsAreasAndReopens()
        {
            // Both entries are added to the global list before the form is built.
            Global.vg_FonctionsAutorisees.Add(2231);
            Global.vg_FonctionsAutorisees.Add(2232);
            clsInfoDetailLocal saved;
            using (var form = new frmLocal(new clsInfoDetailLocal(), (int)Global.TypeAction.Ajouter))
            {
                form.Show();
                Application.DoEvents();
                var diagram = Field<DiagramControl>(form, "DC_Local");
                // Puts document point (-100, -500) at the top-left corner, which the offsets in
                // Click rely on.
                diagram.ScrollToPoint(new PointFloat(-100, -500), HorzAlignment.Near, VertAlignment.Top);

                Field<Button>(form, "cmdChangerMode").PerformClick();
                // In 90-degree mode a slightly-off click is squared to the previous corner.
                Click(diagram, 0, 0);
                // Clicks (500, 3) and (497, -400) are squared to (500, 0) and (500, -400), which
                // gives an exact 5 m by 4 m rectangle.
                Click(diagram, 500, 3);
                Click(diagram, 497, -400);
                Click(diagram, 0, -400);
                Field<Button>(form, "cmdChangerMode").PerformClick();

                // At 100 units per metre, the room measures 5 × 4 = 20 m² with a perimeter of 2 ×
                // (5 + 4) = 18 m.
                Assert.Equal(20m, Field<SpinEdit>(form, "speSurfaceSol").Value);
                Assert.Equal(18m, Field<SpinEdit>(form, "spePerimetre").Value);
                Assert.Equal(4m, Field<SpinEdit>(form, "speNbMurs").Value);

                // Select the bottom wall and raise it to 3.5 m: the room takes the highest wall.
                Click(diagram, 250, 0);
                Field<SpinEdit>(form, "speWallsHeight").Value = 3.5m;
                Assert.Equal(3.5m, Field<SpinEdit>(form, "speHauteur").Value);

                Field<Button>(form, "cmdEnregistrerDB").PerformClick();
                saved = form.GetInfoLocal();
            }

            Assert.True(saved.SchemaExistant);
            Assert.Equal(4, saved.NbMurs);
            Assert.Equal(20m, saved.DimensionsLocal.SurfaceSolBrute);
            Assert.Equal(20m, saved.DimensionsLocal.SurfacePlafondBrute);
            Assert.Equal(18m, saved.DimensionsLocal.Perimetre);
            Assert.Equal(3.5m, saved.DimensionsLocal.Hauteur);
            // The first wall is the raised one; the other three keep the 3 m default.
            Assert.Equal(new[] { 3.5f, 3f, 3f, 3f }, saved.Murs.Select(m => m.vc_Hauteur_m));
            // The raised wall's gross area is 5 m × 3.5 m = 17.5 m².
            Assert.Equal(17.5f, saved.Murs[0].vc_Area_Surface_Mur_Brute_m2);

            // The room passes through XML before it is reopened, so the second form sees only what
            // survives serialisation.
            var reread = clsInfoDetailLocal.ConvertXMLToClasse(saved.ConvertClasseToXML());
            using (var form = new frmLocal(reread, (int)Global.TypeAction.Consulter))
            {
                form.Show();
                Application.DoEvents();
                // In Consulter mode the form rebuilds the four walls from the reread data.
                Assert.Equal(4, Field<Local>(form, "vcTheLocal").vcTheWalls.Count);
                Assert.Equal(20m, Field<SpinEdit>(form, "speSurfaceSol").Value);
                Assert.Equal(3.5m, Field<SpinEdit>(form, "speHauteur").Value);
            }
        }
    }
}
