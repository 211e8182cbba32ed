using Core.Models.APIModel;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace MvxRecycerView.Adapters.TemplateSelectors
{
    /// <summary>
    /// Picks the row layout of the dashboard menu by the kind of tile: a puzzle, the Empty tile
    /// or the DownloadNext tile that closes the list.
    /// </summary>
    public class MenuTemplateSelector : IMvxTemplateSelector
    {
        public int ItemTemplateId { get; set; }

        /// <summary>
        /// The view type is the tile's PageType, so each kind keeps its own recycled rows.
        /// </summary>
        public int GetItemViewType(object forItemObject)
        {
            return (int)((forItemObject as CrosswordModel)?.PageType ?? CrosswordModelType.Full);
        }

        public int GetItemLayoutId(int fromViewType)
        {
            switch ((CrosswordModelType)fromViewType)
            {
                case CrosswordModelType.Empty:
                    return Resource.Layout.item_dashboard_menu_empty;
                case CrosswordModelType.DownloadNext:
                    return Resource.Layout.item_dashboard_menu_download_next;
                default:
                    return Resource.Layout.item_dashboard_menu;
            }
        }
    }
}
