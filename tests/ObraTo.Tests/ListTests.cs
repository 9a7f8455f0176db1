/*
 * Fills the salary page's list through the same Calc and FillListView calls its import makes, then
 * drives its column-click handler and the numbering helper through Priv. As the assertions read
 * it, column 0 holds the running number, 1 the name, 2 the pre-tax salary and 6 the rate.
 */
using System.Linq;
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Calc;
using ObraTo.Model;
using ObraTo.Utils;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>
    /// The salary page's list, filled as its import fills it.
    /// </summary>
    public class ListTests
    {
        /// <summary>
        /// The page sits on a shown form that the caller disposes, which tears both down.
        /// </summary>
        static Form ShowPage(out UCGongZi page, out ListView list, params string[][] rows)
        {
            page = new UCGongZi();
            Form form = new Form();
            form.Controls.Add(page);
            form.Show();
            list = Priv.Get<ListView>(page, "lvDetail");
            DataTableRows(list, rows);
            return form;
        }

        static void DataTableRows(ListView list, string[][] rows)
        {
            var infos = BGongZiManager.Calc(ImportTests.Table(new[] { "姓名", "税前工资" }, rows), CalcType.Common);
            BGongZiManager.FillListView(list, infos, CalcType.Common);
        }

        static string[] Column(ListView list, int column)
        {
            return list.Items.Cast<ListViewItem>().Select(item => item.SubItems[column].Text).ToArray();
        }

        [Fact]
        public void HeaderClicksSortAmountsAsNumbersNamesAsTextAndFlipOnASecondClick()
        {
            UCGongZi page;
            ListView list;
            using (ShowPage(out page, out list, new[] { "b", "7000" }, new[] { "c", "10000" }, new[] { "a", "5000" }))
            {
                Priv.Call(page, "lvDetail_ColumnClick", list, new ColumnClickEventArgs(2));
                // As text, "10,000.00" would sort before "5,000.00", so this order shows amounts
                // compared as numbers.
                Assert.Equal(new[] { "5,000.00", "7,000.00", "10,000.00" }, Column(list, 2));
                Priv.Call(page, "lvDetail_ColumnClick", list, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { "10,000.00", "7,000.00", "5,000.00" }, Column(list, 2));
                // The salaries 5000, 7000 and 10000 give rates of 3%, 10% and 20%, and these sort
                // as numbers too. Text order would put "3%" last.
                Priv.Call(page, "lvDetail_ColumnClick", list, new ColumnClickEventArgs(6));
                Assert.Equal(new[] { "3%", "10%", "20%" }, Column(list, 6));
                Priv.Call(page, "lvDetail_ColumnClick", list, new ColumnClickEventArgs(1));
                Assert.Equal(new[] { "a", "b", "c" }, Column(list, 1));
            }
        }

        [Fact]
        public void NumberingContinuesAfterRowsWereDeleted()
        {
            UCGongZi page;
            ListView list;
            using (ShowPage(out page, out list, new[] { "a", "1" }, new[] { "b", "2" }, new[] { "c", "3" }))
            {
                list.Items.RemoveAt(1);
                // The next number is one past the highest left, 4, not the count plus one, so a
                // deleted row's number is never reused.
                Assert.Equal(4, Tools.NextIndex(list));
                DataTableRows(list, new[] { new[] { "d", "4" } });
                Assert.Equal(new[] { "1", "3", "4" }, Column(list, 0));
                list.Items.Clear();
                Assert.Equal(1, Tools.NextIndex(list));
            }
        }
    }
}
