/*
 * Acts as the maximized MDI container for the waste module. The constructor builds the controls,
 * applies screen translation and user rights to the accordion menu, then fills the lookup
 * repositories used by the two grids. Menu items first close every owned and MDI child form
 * through GererBoutonsConfig, and open their target form only if no MDI child is left. Expanding
 * one of the two "open" elements loads a grid into dtSource and widens the menu, and
 * double-clicking a row opens that record. Closing works through vc_FermeturePossible: the flag is
 * set true, the children are closed, and it ends false only if StopClose was called in between.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Communs;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Donnees;
using IHM_Communs;

namespace ModuleDechets
{
    public partial class mdiModuleDechetsPrincipal : Form
    {

        /// <summary>
        /// Shared by both loaders and holds whichever table was loaded last; each grid keeps its
        /// own table as DataSource even after the field is reassigned.
        /// </summary>
        DataTable dtSource;

        #region "Private variables"

        /// <summary>
        /// Set to true just before child forms are closed; if it reads false afterwards, StopClose
        /// ran during that closing and the container must stay open.
        /// </summary>
        bool vc_FermeturePossible;

        #endregion "Private variables"

        /// <summary>
        /// Constructeur
        /// </summary>
        public mdiModuleDechetsPrincipal()
        {
            // Must run first, because every later step in the constructor reads or configures
            // designer controls.
            InitializeComponent();
            clsXMLTradEcran.InitialiseEcranCustom(this, "");
            GestionDroitsEcran();
            DefinirToolTip();
            // ChargerRepository rethrows on failure, so a load error here makes the constructor
            // throw and the form is never created.
            ChargerRepository();
        }

        /// <summary>
        /// Détermine quels éléments du menu sont autorisés en fonction des droits de l'utilisateur
        /// </summary>
        private void GestionDroitsEcran()
        {
            // Menu module déchets
            if (Global.FonctionAutorisee((int)FonctionsMenu.MENU_MetierDechets) == false)
            {
                // Without the module right the whole menu is hidden, and none of the finer rights
                // below are evaluated.
                accMenu.Visible = false;
            }
            else
            {
                // The chronique entries are enabled by the same create and open rights codes as
                // the inventory entries, so changing one right affects both menus.
                accMenu.Visible = true;

                // Menu nouvel inventaire
                accInventaireNew.Enabled = Global.FonctionAutorisee((int)FonctionsMenu.MENU_DECHETS_INVENTAIRE_CREER);

                // Menu ouvrir inventaire
                accInventaireOpen.Enabled = Global.FonctionAutorisee((int)FonctionsMenu.MENU_DECHETS_INVENTAIRE_OUVRIR);

                // Menu nouvelle chronique
                accChroniqueNew.Enabled = Global.FonctionAutorisee((int)FonctionsMenu.MENU_DECHETS_INVENTAIRE_CREER);

                // Menu ouvrir chronique
                accChroniqueOpen.Enabled = Global.FonctionAutorisee((int)FonctionsMenu.MENU_DECHETS_INVENTAIRE_OUVRIR);

                // Menu configuration
                accConfig.Enabled = Global.FonctionAutorisee((int)FonctionsMenu.MENU_DECHETS_INVENTAIRE_CONFIGURATION);
            }
        }

        /// <summary>
        /// Charge les repositories
        /// </summary>
        private void ChargerRepository()
        {
            try
            {
                // Each grid has its own site lookup, so the sites are queried once per repository.
                OutilsIHM.ConfigRepoLookUpEdit(repoLookUpSite, clsRequetesConfig.ChargerSites(-1), "id", "description");
                OutilsIHM.ConfigRepoLookUpEdit(repoLookUpSite1, clsRequetesConfig.ChargerSites(-1), "id", "description");

                // Status list built in memory: ids come from the STATUT_INVENTAIRE_DECHETS
                // constants and display texts are fixed strings. repoLookUpStatut is shared by the
                // chronique grid and the inventory grid, so both show these same five labels.
                DataTable dt = new DataTable();
                dt.Columns.Add("id", typeof(int));
                dt.Columns.Add("description", typeof(string));
                DataRow newRow = dt.NewRow();
                newRow["id"] = clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.NOUVEAU;
                newRow["description"] = "Nouveau";
                dt.Rows.Add(newRow);
                newRow = dt.NewRow();
                newRow["id"] = clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.EN_COURS;
                newRow["description"] = "En cours";
                dt.Rows.Add(newRow);
                newRow = dt.NewRow();
                newRow["id"] = clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.A_VALIDER;
                newRow["description"] = "À valider";
                dt.Rows.Add(newRow);
                newRow = dt.NewRow();
                newRow["id"] = clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.DE_REFERENCE;
                newRow["description"] = "De référence";
                dt.Rows.Add(newRow);
                newRow = dt.NewRow();
                newRow["id"] = clsUtilsInventaireDechets.STATUT_INVENTAIRE_DECHETS.ANCIEN;
                newRow["description"] = "Ancien";
                dt.Rows.Add(newRow);
                OutilsIHM.ConfigRepoLookUpEdit(repoLookUpStatut, dt, "id", "description");
                // Key is the stored value and Value the displayed text, so a type_etude of 0 shows
                // "APS" and 1 shows "APD"; any other value has no match in the lookup.
                Dictionary<int, string> repoLookUpTypeEtude = new Dictionary<int, string>() { { 0, "APS" }, { 1, "APD" } };
                OutilsIHM.ConfigRepoLookUpEdit(repoTypeEtude, repoLookUpTypeEtude, "Key", "Value");
                // Historisation states come from the database rather than a fixed list, unlike the
                // status list above.
                DataTable dtHistorisation = clsRequetesChronique.ChargerEtatsHistorisation();
                OutilsIHM.ConfigRepoLookUpEdit(repoLookUpEtatHisto, dtHistorisation, "id", "description");
            }
            catch (Exception ex)
            {
                // Reports the error, then rethrows so the constructor fails too.
                OutilsIHM.TraiteException(ex, "", true);
                throw;
            }
        }

        private void ChargerEtudesChroniques()
        {
            try
            {
                // Reloads from the database on every expansion, so the list reflects changes made
                // since the last opening.
                this.dtSource = clsRequetesChronique.ChargerToutesLesChroniques();
                this.grdEtudes.DataSource = dtSource;
                this.grdEtudes.UseEmbeddedNavigator = false;
            }
            catch (Exception ex)
            {
                // The error is only reported; the grid keeps whatever data it was bound to before.
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        private void ChargerInventairesDechets()
        {
            try
            {
                this.dtSource = clsRequetesInventairesDechets.ChargerTousLesInventairesDechets();
                this.grdInventairesDechets.DataSource = dtSource;
                this.grdInventairesDechets.UseEmbeddedNavigator = false;
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        /// <summary>
        /// Ferme les fenêtres MDI filles ouvertes
        /// </summary>
        private void FermerMdiChidren()
        {
            try
            {
                // MdiChildren returns an array, so closing forms while looping does not disturb
                // the iteration; a child may cancel its own close and stay open.
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                // Rethrows to the caller: in the home button handler this propagates, while
                // FormClosing catches it.
                throw;
            }
        }

        /// <summary>
        /// Empêcher toute fermeture
        /// </summary>
        public void StopClose()
        {
            // Clearing the flag while FermerMdiChidren is running makes the caller cancel the
            // closing of this container.
            vc_FermeturePossible = false;
        }

        private void cmdHome_Click(object sender, EventArgs e)
        {
            // Flag is raised first so that only a StopClose during the child closes can lower it
            // again.
            vc_FermeturePossible = true;
            FermerMdiChidren();

            if (vc_FermeturePossible)
            {
                // Close raises FormClosing, which repeats the child-closing step; by then no
                // children remain, so the flag stays true.
                this.Close();
            }
        }

        private void mdiChroniquePrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                vc_FermeturePossible = true;
                FermerMdiChidren();

                // Cancelling keeps the container open when a child refused to close through
                // StopClose.
                if (vc_FermeturePossible == false)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        /// <summary>
        /// Rend accessible les boutons de la fenêtre
        /// </summary>
        /// <param name="va_I_AccesAutorise"></param>
        public void RendControleAccessible(bool va_I_AccesAutorise)
        {
            // Disables the header and the whole menu together, so neither home nor any menu item
            // can be used while access is withheld.
            tlpHeader.Enabled = va_I_AccesAutorise;
            accMenu.Enabled = va_I_AccesAutorise;
        }

        private void mdiChroniquePrincipal_Shown(object sender, EventArgs e)
        {
            // Gestion de la couleur
            if (Global.vg_IndexIcone != 0)
            {
                // Index 0 keeps the designer colour; any other index picks the button colour from
                // the shared icon colour table.
                cmdHome.BackColor = OutilsIHM.vg_CouleurIcones[Global.vg_IndexIcone];
            }

            this.Text = Global.vg_LibelleTenantMDI;

            // Étude chronique repliée lors de l'entrée dans le module
            accChroniqueOpen.Expanded = false;
        }

        private void mdiModuleDechetsPrincipal_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
            {
                // Hides the welcome label behind the active child; nothing in this class brings it
                // to the front again.
                lblAccueilModule.SendToBack();
            }
        }

        private void accConfig_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the configuration form only if all existing child forms actually closed.
                if (GererBoutonsConfig(accConfig))
                {
                    frmModuleDechetsConfig frmConfig = new frmModuleDechetsConfig();
                    frmConfig.MdiParent = this;
                    frmConfig.WindowState = FormWindowState.Maximized;
                    frmConfig.Show();
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        private void accInventairePhysique_Click(object sender, EventArgs e)
        {
            try
            {
                if (GererBoutonsConfig(accInventairePhysique))
                {
                    frmGestionInventairesPhysiques frmInvepo = new frmGestionInventairesPhysiques();
                    frmInvepo.MdiParent = this;
                    frmInvepo.WindowState = FormWindowState.Maximized;
                    frmInvepo.Show();
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        private void accInventaireNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (GererBoutonsConfig(accInventaireNew))
                {
                    // The creation form is owned rather than an MDI child, so it floats over the
                    // container and is closed by the OwnedForms loop on the next menu click.
                    frmCreerInventaireDechets frmNewInventaire = new frmCreerInventaireDechets();
                    frmNewInventaire.Owner = this;
                    frmNewInventaire.Show();
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        private void accChroniqueNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (GererBoutonsConfig(accChroniqueNew))
                {
                    frmCreerNouvelleEtudeChroniques frmNewEtudeChronique = new frmCreerNouvelleEtudeChroniques();
                    frmNewEtudeChronique.Owner = this;
                    frmNewEtudeChronique.Show();
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
            }
        }

        private void accMenu_CustomDrawElement(object sender, CustomDrawElementEventArgs e)
        {
            e.DrawHeaderBackground();
            e.DrawExpandCollapseButton();
            e.DrawImage();

            // Text is centred on the menu width: with a 200-pixel menu and text 80 pixels wide, x
            // = 100 - 40 = 60; the top aligns with the element image.
            Size size = TextRenderer.MeasureText(e.ObjectInfo.Text, e.Appearance.Font);
            e.Cache.DrawString(e.ObjectInfo.Text, e.Appearance.GetFont(), e.Appearance.GetForeBrush(e.Cache),
                new PointF(e.Element.AccordionControl.Width / 2 - size.Width / 2, e.ObjectInfo.ImageBounds.Y));
            // Marks the element as drawn so the default rendering does not paint the text a second
            // time.
            e.Handled = true;
        }

        /// <summary>
        /// Ferme les fenêtres filles ouvertes autre que le bouton de configuration cliqué
        /// </summary>
        /// <param name="va_I_Bouton"></param>
        /// <returns></returns>
        private bool GererBoutonsConfig(AccordionControlElement va_I_Bouton)
        {
            // Closes every owned form, then every MDI child, and reports success only if no MDI
            // child survived. Owned forms are not checked again after closing.
            bool vc_FermetureFormOk = true;

            try
            {
                foreach (Form frm in this.OwnedForms)
                {
                    frm.Close();
                }

                foreach (Form frm in this.MdiChildren)
                {
                    frm.Close();
                }

                // A child that cancelled its own close is still listed here, which makes the
                // caller skip opening a new form.
                if (this.MdiChildren.Length != 0)
                {
                    vc_FermetureFormOk = false;
                }
            }
            catch (Exception ex)
            {
                OutilsIHM.TraiteException(ex, "", true);
                // Any exception while closing counts as failure, so no new form opens.
                vc_FermetureFormOk = false;
            }

            return vc_FermetureFormOk;
        }

        private void DefinirToolTip()
        {
            // Configuration
            SuperToolTip sstConfig = new SuperToolTip();
            sstConfig.Items.Add("Configuration des données");
            accConfig.SuperTip = sstConfig;

            // Inventaire physique
            SuperToolTip sstInventairePhysique = new SuperToolTip();
            sstInventairePhysique.Items.Add("Inventaires physiques");
            accInventairePhysique.SuperTip = sstInventairePhysique;

            // Inventaires déchets
            SuperToolTip sstInventaire = new SuperToolTip();
            sstInventaire.Items.Add("Inventaires déchets");
            accInventaire.SuperTip = sstInventaire;

            // Nouvel inventaire déchets
            SuperToolTip sstNewInventaire = new SuperToolTip();
            sstNewInventaire.Items.Add("Créer un nouvel inventaire déchets");
            accInventaireNew.SuperTip = sstNewInventaire;

            // Ouvrir un inventaire déchets
            SuperToolTip sstOpenInventaire = new SuperToolTip();
            sstOpenInventaire.Items.Add("Ouvrir un inventaire déchets");
            accInventaireOpen.SuperTip = sstOpenInventaire;

            // Chroniques déchets
            SuperToolTip sstChroniques = new SuperToolTip();
            sstChroniques.Items.Add("Chroniques déchets");
            accChroniques.SuperTip = sstChroniques;

            // Nouvelle étude chronique
            SuperToolTip sstNewChroniqueEtude = new SuperToolTip();
            sstNewChroniqueEtude.Items.Add("Créer une nouvelle étude");
            accChroniqueNew.SuperTip = sstNewChroniqueEtude;

            // Ouvrir une étude chronique
            SuperToolTip sstOpenChroniqueEtude = new SuperToolTip();
            sstOpenChroniqueEtude.Items.Add("Ouvrir une étude");
            accChroniqueOpen.SuperTip = sstOpenChroniqueEtude;
        }

        private void accMenu_ElementClick(object sender, ElementClickEventArgs e)
        {
            // Every click resets the menu to its narrow width; only expanding an "open" element
            // widens it to 400 to make room for its grid.
            accMenu.Width = 200;

            // Matches on the element Name strings set in the designer, so renaming those elements
            // silently disables this loading.
            if (e.Element.Name == "accChroniqueOpen")
            {
                // Loads only when the element is still collapsed at click time, that is, when it
                // is being opened and not closed.
                if (e.Element.Expanded == false)
                {
                    this.ChargerEtudesChroniques();
                    accMenu.Width = 400;
                }
            }
            else if (e.Element.Name == "accInventaireOpen")
            {
                if (e.Element.Expanded == false)
                {
                    this.ChargerInventairesDechets();
                    accMenu.Width = 400;
                }
            }
        }

        private void gridViewSites_DoubleClick(object sender, EventArgs e)
        {
            // A null row means the double-click hit no data row, for example a group row or an
            // empty area, so nothing opens.
            if (OutilsIHM.GetCurrentDataRow(gridViewSites) != null)
            {
                try
                {
                    if (GererBoutonsConfig(accChroniqueOpen))
                    {
                        DataRow dr = OutilsIHM.GetCurrentDataRow(gridViewSites);

                        // The casts assume id_site, annee and id hold non-null integers; a DBNull
                        // value throws InvalidCastException, which the catch below reports.
                        Form1 frmFormulaire = new Form1((int)dr["id_site"], dr["commentaires"].ToString(), (int)dr["annee"], -1, string.Empty, true, (int)dr["id"], dr["nom"].ToString());
                        frmFormulaire.MdiParent = this;
                        frmFormulaire.WindowState = FormWindowState.Maximized;
                        frmFormulaire.Show();

                        // Collapses the list and restores the narrow menu so the opened form gets
                        // the space.
                        accChroniqueOpen.Expanded = false;
                        accMenu.Width = 200;
                    }
                }
                catch (Exception ex)
                {
                    OutilsIHM.TraiteException(ex, "", true);
                }
            }


        }

        private void gridViewInventairesDechets_DoubleClick(object sender, EventArgs e)
        {
            if (OutilsIHM.GetCurrentDataRow(gridViewInventairesDechets) != null)
            {
                try
                {
                    if (GererBoutonsConfig(accInventaireOpen))
                    {
                        frmInventairesDechets frmInventaireDechets = new frmInventairesDechets();
                        frmInventaireDechets.MdiParent = this;
                        frmInventaireDechets.WindowState = FormWindowState.Maximized;

                        DataRow dr = OutilsIHM.GetCurrentDataRow(gridViewInventairesDechets);
                        // The form is shown first and only then loaded with the selected inventory
                        // id.
                        frmInventaireDechets.Show();
                        frmInventaireDechets.ChargerInventaireDechets((int)dr["id"]);

                        // Same collapse and narrowing as for the chronique grid, so the menu
                        // returns to its default state after a record opens.
                        accInventaireOpen.Expanded = false;
                        accMenu.Width = 200;
                    }
                }
                catch (Exception ex)
                {
                    OutilsIHM.TraiteException(ex, "", true);
                }
            }
        }
    }
}
