/*
 * Each helper switches one part of a DevExpress grid view between shown and hidden, picking the
 * action from the view's state at the time of the call.
 */
using DevExpress.XtraGrid.Views.Grid;

namespace Galvonix.DesktopTodo2.Util
{
    /// <summary>
    /// Toggles for the grid views' find panel and column chooser.
    /// </summary>
    public class ViewUtil
    {
        public static void ToggleFindPanel(GridView view)
        {
            if (view.IsFindPanelVisible)
                view.HideFindPanel();
            else
                view.ShowFindPanel();
        }

        public static void ToggleColumnCustomize(GridView view)
        {
            // A non-null CustomizationForm is taken as an open column chooser; with none open, a
            // call shows it.
            if (view.CustomizationForm != null)
                view.HideCustomization();
            else
                view.ShowCustomization();
        }
    }
}
