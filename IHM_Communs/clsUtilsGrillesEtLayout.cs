using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace IHM_Communs
{
    /// <summary>
    /// Fonctions utilitaires de gestion des grilles et layouts
    /// </summary>
    public static class clsUtilsGrillesEtLayout
    {
        #region Variables de classe

        /// <summary>
        /// These static fields are overwritten on every call, so they only refer to the last grid
        /// configured.
        /// </summary>
        private static GridControl vc_CurrentGrille;
        private static GridView vc_CurrentGridView;
        private static LayoutView vc_CurrentLayoutView;

        #endregion

        /// <summary>
        /// Active l'onglet de suppression des lignes d'une GridView
        /// </summary>
        /// <param name="va_I_Grille"></param>
        /// <param name="va_I_GridView"></param>
        public static void InitGrillePourSuppression(GridControl va_I_Grille, GridView va_I_GridView)
        {

            // Sets the grid up so rows can only be deleted: the navigator shows only Remove, and
            // every column is read-only.
            vc_CurrentGrille = va_I_Grille;
            vc_CurrentGridView = va_I_GridView;

            //On désactive les boutons Navigeurs qu'on utilisera pas
            vc_CurrentGrille.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            // Each navigator button is both hidden and disabled, so it cannot act even if made
            // visible later.
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Append.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Edit.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.First.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Last.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Next.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Prev.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Append.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.First.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Last.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Next.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;

            //On Active que le bouton de suppression des lignes
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Remove.Visible = true;
            // Remove is the only navigator button left visible and enabled.
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Remove.Enabled = true;

            //On Active le mode Edit sur la GridView
            vc_CurrentGridView.OptionsBehavior.Editable = true;

            //On utilise pas le bouton d'Annulation de modifs
            vc_CurrentGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            //On Active le mode lecture seule sur les colonnes
            foreach (GridColumn current in vc_CurrentGridView.Columns)
            {
                // ReadOnly together with AllowEdit false stops cell edits even though the view is
                // marked Editable.
                current.OptionsColumn.ReadOnly = true;
                current.OptionsColumn.AllowEdit = false;
            }

            //Mise en place des images de DevExpress
            vc_CurrentGrille.EmbeddedNavigator.Buttons.ImageList = clsImageListWrapper.ImageList;

            // IndexOfKey returns -1 when the key is missing, which leaves the button without an
            // image instead of throwing.
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Remove.ImageIndex = clsImageListWrapper.ImageList.Images.IndexOfKey("Remove");

            //On Affiche la bande du bas qui contient le bouton Annuler
            vc_CurrentGrille.UseEmbeddedNavigator = true;
        }

        /// <summary>
        /// Active l'onglet de suppression des lignes d'un LayoutView
        /// </summary>
        /// <param name="va_I_Grille"></param>
        /// <param name="va_I_LayoutView"></param>
        public static void InitLayoutVIewPourSuppression(GridControl va_I_Grille, LayoutView va_I_LayoutView, int va_I_IdEcran)
        {
            // Same delete-only setup as InitGrillePourSuppression, applied to a LayoutView.
            // va_I_IdEcran is not read here.
            vc_CurrentGrille = va_I_Grille;
            vc_CurrentLayoutView = va_I_LayoutView;

            //On désactive les boutons Navigeurs qu'on utilisera pas
            vc_CurrentGrille.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Append.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Edit.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.First.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Last.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Next.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Prev.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Append.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.First.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Last.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Next.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.NextPage.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Prev.Enabled = false;
            vc_CurrentGrille.EmbeddedNavigator.Buttons.PrevPage.Enabled = false;

            //On Active que le bouton de suppression des lignes
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Remove.Visible = true;
            // Remove is the only button left usable.
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Remove.Enabled = true;

            //On Active le mode Edit sur la GridView
            vc_CurrentLayoutView.OptionsBehavior.Editable = true;

            //On utilise pas le bouton d'Annulation de modifs
            vc_CurrentLayoutView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;

            // Layout columns are GridColumn instances too, so the same read-only rule applies per
            // field.
            foreach (GridColumn current in vc_CurrentLayoutView.Columns)
            {
                current.OptionsColumn.ReadOnly = true;
                current.OptionsColumn.AllowEdit = false;
            }

            //Mise en place des images de DevExpress
            vc_CurrentGrille.EmbeddedNavigator.Buttons.ImageList = clsImageListWrapper.ImageList;

            // A missing "Remove" key gives -1 and leaves the button without an image.
            vc_CurrentGrille.EmbeddedNavigator.Buttons.Remove.ImageIndex = clsImageListWrapper.ImageList.Images.IndexOfKey("Remove");

            //On Affiche la bande du bas qui contient le bouton Annuler
            vc_CurrentGrille.UseEmbeddedNavigator = true;
        }

        /// <summary>
        /// Active le bouton de suppression de ligne sur un gridview
        /// </summary>
        /// <param name="va_I_GridControl"></param>
        public static void ActiveSuppressionPourGrille(GridControl va_I_GridControl, GridView va_I_GridView)
        {
            // Unlike the Init methods, this leaves the other navigator buttons and the column
            // editability as they are. It only shows Remove. The view parameter is not used.
            va_I_GridControl.UseEmbeddedNavigator = true;
            va_I_GridControl.EmbeddedNavigator.Buttons.Remove.Visible = true;
            va_I_GridControl.EmbeddedNavigator.Buttons.Remove.Enabled = true;

            va_I_GridControl.EmbeddedNavigator.Buttons.ImageList = clsImageListWrapper.ImageList;
            // The image key must match one added in clsImageListWrapper.
            va_I_GridControl.EmbeddedNavigator.Buttons.Remove.ImageIndex = clsImageListWrapper.ImageList.Images.IndexOfKey("Remove");
        }
    }
}
