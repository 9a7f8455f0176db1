using System.Windows.Forms;

namespace ObraTo.Utils
{
    /// <summary>
    /// 列表标题栏排序
    /// </summary>
    public class ListViewSortHelper
    {
        /// <summary>
        /// A click on a new column sorts ascending by it; a second click on the same column
        /// reverses the order.
        /// </summary>
        public static void ColumnClick(ListView listView, ColumnClickEventArgs e, ListViewColumnSorter sorter)
        {
            if (e.Column == sorter.SortColumn)
            {
                sorter.Order = sorter.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            }
            else
            {
                sorter.SortColumn = e.Column;
                sorter.Order = SortOrder.Ascending;
            }

            listView.ListViewItemSorter = sorter;
            listView.Sort();
        }
    }
}
