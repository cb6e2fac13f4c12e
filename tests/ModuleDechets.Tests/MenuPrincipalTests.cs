/*
 * Opens the main window after loading a chosen set of menu rights, then checks three things: that
 * the accordion menu hides without the module right, that its entries are enabled according to the
 * rights given, and that a click opens the configuration screen only when that right is present.
 */
using System.Linq;
using System.Windows.Forms;
using Communs;
using DevExpress.XtraBars.Navigation;
using Xunit;

namespace ModuleDechets.Tests
{
    /// <summary>The main window's menu follows the connected user's rights.</summary>
    public class MenuPrincipalTests
    {
        /// <summary>
        /// The rights are cleared first so that none carry over from an earlier test, and they are
        /// stored as the long values of FonctionsMenu. The caller disposes the returned window.
        /// </summary>
        private static mdiModuleDechetsPrincipal Ouvrir(params FonctionsMenu[] va_I_Droits)
        {
            Ecran.Preparer();
            Global.vg_FonctionsAutorisees.Clear();
            foreach (FonctionsMenu vl_Droit in va_I_Droits) Global.vg_FonctionsAutorisees.Add((long)vl_Droit);
            var vl_Mdi = new mdiModuleDechetsPrincipal();
            vl_Mdi.Show();
            Ecran.Attendre();
            return vl_Mdi;
        }

        private static AccordionControlElement Element(Form va_I_Mdi, string va_I_Nom) => Ecran.Champ<AccordionControlElement>(va_I_Mdi, va_I_Nom);

        [Fact]
        public void SansDroitSurLeModule_LeMenuEstCache()
        {
            // Both menu rights are given but not MENU_MetierDechets, and the whole menu is hidden.
            using (var vl_Mdi = Ouvrir(FonctionsMenu.MENU_DECHETS_INVENTAIRE_CONFIGURATION, FonctionsMenu.MENU_DECHETS_INVENTAIRE_OUVRIR))
            {
                Assert.False(Ecran.Champ<AccordionControl>(vl_Mdi, "accMenu").Visible);
            }
        }

        [Fact]
        public void DroitDeCreationSeul_SeulesLesCreationsSontActives()
        {
            using (var vl_Mdi = Ouvrir(FonctionsMenu.MENU_MetierDechets, FonctionsMenu.MENU_DECHETS_INVENTAIRE_CREER))
            {
                Assert.True(Ecran.Champ<AccordionControl>(vl_Mdi, "accMenu").Visible);
                Assert.True(Element(vl_Mdi, "accInventaireNew").Enabled);
                Assert.True(Element(vl_Mdi, "accChroniqueNew").Enabled);
                Assert.False(Element(vl_Mdi, "accInventaireOpen").Enabled);
                Assert.False(Element(vl_Mdi, "accChroniqueOpen").Enabled);
                Assert.False(Element(vl_Mdi, "accConfig").Enabled);
                // The physical inventories entry has no right of its own.
                Assert.True(Element(vl_Mdi, "accInventairePhysique").Enabled);
            }
        }

        [Fact]
        public void ClicSurLaConfiguration_LOuvreSeulementAvecLeDroit()
        {
            using (var vl_Mdi = Ouvrir(FonctionsMenu.MENU_MetierDechets, FonctionsMenu.MENU_DECHETS_INVENTAIRE_CREER))
            {
                // Without the configuration right, the click opens no child window.
                Ecran.Cliquer(Ecran.Champ<AccordionControl>(vl_Mdi, "accMenu"), Element(vl_Mdi, "accConfig"));
                Assert.Empty(vl_Mdi.MdiChildren);
            }
            using (var vl_Mdi = Ouvrir(FonctionsMenu.MENU_MetierDechets, FonctionsMenu.MENU_DECHETS_INVENTAIRE_CONFIGURATION))
            {
                // With the right, the value Ecran.Cliquer returns is expected to be empty, and
                // exactly one child, the configuration screen, opens maximized.
                Assert.Empty(Ecran.Cliquer(Ecran.Champ<AccordionControl>(vl_Mdi, "accMenu"), Element(vl_Mdi, "accConfig")));
                Assert.Equal(new[] { "frmModuleDechetsConfig" }, vl_Mdi.MdiChildren.Select(f => f.GetType().Name));
                Assert.Equal(FormWindowState.Maximized, vl_Mdi.MdiChildren[0].WindowState);
            }
        }
    }
}
