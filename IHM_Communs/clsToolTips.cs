/*
 * Adds hover tooltips to DevExpress GridControls. GestionToolTip.InitToolTip builds a
 * clsToolTipControler for a control whose runtime type is exactly GridControl. That object puts a
 * fresh ToolTipController on the grid and subscribes one of two GetActiveObjectInfo handlers,
 * chosen by the view-type string. On each hover, the handler checks that the event comes from the
 * linked grid, finds the view under the mouse, hit-tests it, and sets e.Info to a text looked up
 * by key in Dictionnaire.DictionnaireAppli. Grid views pick the text by view name and column;
 * layout views use one text for any card.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using System;
using System.Windows.Forms;

namespace IHM_Communs
{
    /// <summary>
    /// Fonctions de gestion des tooltips dynamiques sur les objet GridControl
    /// </summary>
    public class clsToolTipControler : ToolTipController
    {
        /// <summary>
        /// The grid this instance serves; both handlers ignore events from any other control.
        /// </summary>
        readonly Control _ControlLie;

        public clsToolTipControler(GridControl va_I_ControlLie, string va_I_ViewType)
        {
            ToolTipController vf_GridtoolTipController = new ToolTipController();
            _ControlLie = va_I_ControlLie;
            va_I_ControlLie.ToolTipController = vf_GridtoolTipController;

            // Any view type other than "GridView" or "LayoutView" subscribes no handler, so that
            // grid shows no dynamic tooltips.
            if (va_I_ViewType == "GridView")
            {
                vf_GridtoolTipController.GetActiveObjectInfo += GridtoolTipController_GetActiveObjectInfo;
            }
            else if (va_I_ViewType == "LayoutView")
            {
                vf_GridtoolTipController.GetActiveObjectInfo += LayoutGridtoolTipController_GetActiveObjectInfo;
            }

            // The beak is turned off and the default style is used, so tooltips appear as plain
            // rectangles.
            vf_GridtoolTipController.ShowBeak = false;
            vf_GridtoolTipController.ToolTipStyle = ToolTipStyle.Default;
        }

        private void GridtoolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != _ControlLie)
            {
                return;
            }

            ToolTipControlInfo info = null;
            // GetViewAt can return a detail view or a view of another type under the mouse; the
            // "as" cast yields null for a non-GridView, and the handler then leaves e.Info unset.
            GridView view = ((GridControl)_ControlLie).GetViewAt(e.ControlMousePosition) as GridView;

            if (view == null)
            {
                return;
            }

            GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

            // Only data cells get tooltips; headers, group rows and empty space fall through with
            // info still null.
            if (hitInfo.HitTest == GridHitTest.RowCell)
            {
                if (view.Name == "gridViewModeles" && hitInfo.Column.FieldName == "incomplet")
                {
                    if (hitInfo.RowHandle != GridControl.InvalidRowHandle && (bool)view.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column) == true)
                    {
                        // The key joins the hit type and the row handle, for example "RowCell3"
                        // for row 3. All cells of a row share this key, so the tooltip stays in
                        // place while the mouse moves across that row.
                        string vf_Key = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                        string vf_ToolTipText = Dictionnaire.DictionnaireAppli.GetValeur("Config_Model_Incomplete");
                        info = new ToolTipControlInfo(vf_Key, vf_ToolTipText);
                    }
                }
                else if (view.Name == "gridViewDetailScenario" && hitInfo.Column.FieldName == "modele_zero")
                {
                    if (hitInfo.RowHandle != GridControl.InvalidRowHandle && (bool)view.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column) == true)
                    {
                        string vf_Key = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                        string vf_ToolTipText = Dictionnaire.DictionnaireAppli.GetValeur("Msg_Model_0_Reporting");
                        info = new ToolTipControlInfo(vf_Key, vf_ToolTipText);
                    }
                }
                else if (view.Name == "gridViewFichiers")
                {
                    // Only for this view, a failure while building the tooltip is reported through
                    // OutilsIHM.TraiteException instead of propagating into the tooltip
                    // controller.
                    try
                    {
                        string vf_Key = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();

                        string vf_ToolTipText = string.Empty;
                        // Columns are matched by Name here, not by FieldName. A cell outside these
                        // three button columns still gets a ToolTipControlInfo, with empty text.
                        if (hitInfo.Column.Name == "colBoutonView")
                        {
                            vf_ToolTipText = Dictionnaire.DictionnaireAppli.GetValeur("Tooltip_ShowModelFile");
                        }
                        else if (hitInfo.Column.Name == "colBoutonUpdate")
                        {
                            vf_ToolTipText = Dictionnaire.DictionnaireAppli.GetValeur("Tooltip_UpdateModelFile");
                        }
                        else if (hitInfo.Column.Name == "colBoutonDispo")
                        {
                            vf_ToolTipText = Dictionnaire.DictionnaireAppli.GetValeur("Tooltip_UpdateModelFileAvailability");
                        }

                        info = new ToolTipControlInfo(vf_Key, vf_ToolTipText);
                    }
                    catch (Exception ex)
                    {
                        OutilsIHM.TraiteException(ex, "", true);
                    }
                }
                else
                {
                    // The default for every other view is a hint that double-clicking modifies the
                    // row.
                    string vf_Key = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                    string vf_ToolTipText = Dictionnaire.DictionnaireAppli.GetValeur("Double_clic_to_modify");
                    info = new ToolTipControlInfo(vf_Key, vf_ToolTipText);
                }
            }

            // e.Info is assigned only when a text was built, so the controller shows nothing for
            // other hit areas.
            if (info != null)
            {
                e.Info = info;
            }
        }

        private void LayoutGridtoolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != _ControlLie)
            {
                return;
            }

            ToolTipControlInfo info = null;
            LayoutView view = ((GridControl)_ControlLie).GetViewAt(e.ControlMousePosition) as LayoutView;

            if (view == null)
            {
                return;
            }

            LayoutViewHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

            // Anywhere inside a card counts; the key again combines hit type and row handle, so
            // each card has its own key.
            if (hitInfo.HitTest == LayoutViewHitTest.LayoutViewCard)
            {
                string vf_Key = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                string vf_ToolTipText = Dictionnaire.DictionnaireAppli.GetValeur("Double_clic_to_modify");
                info = new ToolTipControlInfo(vf_Key, vf_ToolTipText);
            }

            if (info != null)
            {
                e.Info = info;
            }
        }
    }

    /// <summary>
    /// Gestion des tooltips
    /// </summary>
    public static class GestionToolTip
    {
        /// <summary>
        /// Initialise les tooltips dynamiques d'un objet GridControl
        /// </summary>
        /// <param name="va_I_ControleLie"></param>
        public static void InitToolTip(Control va_I_ControleLie, string va_I_ViewType = "GridView")
        {
            // The test uses the exact runtime type, so a class derived from GridControl gets no
            // tooltips.
            if (va_I_ControleLie.GetType() == typeof(GridControl))
            {
                // The local variable is discarded. The instance stays reachable through the
                // handler it subscribed on the grid's controller.
                clsToolTipControler vg_GridtoolTipController = new clsToolTipControler((GridControl)va_I_ControleLie, va_I_ViewType);
            }
        }
    }
}
