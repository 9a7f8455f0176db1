using System;
using System.Collections;
using System.Windows.Forms;

namespace ObraTo.Utils
{
    /// <summary>
    /// ListView列排序器: compares two rows by one column, as numbers when both cells read as
    /// numbers ("12,345.00", "20%"), else as text.
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        /// <summary>
        /// 排序列
        /// </summary>
        public int SortColumn { get; set; }

        /// <summary>
        /// 排序方式
        /// </summary>
        public SortOrder Order { get; set; }

        public int Compare(object x, object y)
        {
            string textX = ((ListViewItem)x).SubItems[SortColumn].Text;
            string textY = ((ListViewItem)y).SubItems[SortColumn].Text;

            decimal numberX, numberY;
            int result;
            if (toNumber(textX, out numberX) && toNumber(textY, out numberY))
            {
                result = numberX.CompareTo(numberY);
            }
            else
            {
                result = string.Compare(textX, textY, StringComparison.CurrentCulture);
            }

            return Order == SortOrder.Descending ? -result : result;
        }

        private static bool toNumber(string text, out decimal number)
        {
            return decimal.TryParse(text.Replace(",", "").Replace("%", "").Trim(), out number);
        }
    }
}
