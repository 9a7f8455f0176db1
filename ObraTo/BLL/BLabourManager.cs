/*
 * Computes labour income tax for each row of an imported DataTable and shows the BLabourInfo
 * results in a ListView. Calc dispatches on CalcType to one of three loops, which read pre-tax
 * income, after-tax income or a wanted tax amount. The second and third loops first derive a
 * pre-tax income through LabourManager and then compute the full breakdown from it. Unlike the
 * wage imports, there are no insurance or baseline inputs; only the name column is optional. The
 * list methods share a nine-cell layout, and formatViewItem colours cells 3 to 8.
 */
using ObraTo.Model;
using System.Collections.Generic;
using System.Data;
using System;
using ZaldaRel.BLL;
using System.Windows.Forms;
using ZaldaRel.Model;
using System.Drawing;

namespace ObraTo.BLL
{
    public class BLabourManager
    {
        /// <summary>
        /// Any CalcType other than Common or IncomeAT is handled as the tax-to-income mode.
        /// </summary>
        public static List<ObraTo.Model.BLabourInfo> Calc(DataTable dt, ObraTo.Model.CalcType calcType)
        {
            if (calcType == ObraTo.Model.CalcType.Common)
                return calcIncome(dt);
            else if (calcType == ObraTo.Model.CalcType.IncomeAT)
                return calcIncomeAT(dt);
            else
                return calcAntiTax(dt);
        }

        /// <summary>
        /// Blank, unparsable or negative text throws with the one-based row number; zero passes.
        /// </summary>
        private static decimal getDecimalFromDataRow(DataRow dr, string columnName, int rowIndex)
        {
            string value = dr[columnName].ToString().Trim();
            if (value == "")
            { throw new Exception(string.Format("第{0}行数据有误:{1}不可以为空", rowIndex, columnName)); }


            decimal decimalValue;
            if (!decimal.TryParse(value, out decimalValue))
            {
                throw new Exception(string.Format("第{0}行数据有误:{1}收入无效", rowIndex, columnName));
            }
            if (decimalValue < 0)
            {
                throw new Exception(string.Format("第{0}行数据有误:{1}不能小于零", rowIndex, columnName));
            }

            return decimalValue;
        }

        private static List<ObraTo.Model.BLabourInfo> calcIncome(DataTable dt)
        {
            List<ObraTo.Model.BLabourInfo> bLabourInfoList = new List<ObraTo.Model.BLabourInfo>();

            // A missing required column fails before the loop, even for an empty table; each mode
            // needs its own column.
            if (!dt.Columns.Contains("税前收入"))
                throw new Exception("导入的数据有误：无“税前收入”列");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A missing name column gives every row an empty name.
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                decimal incomeFromDataTable = getDecimalFromDataRow(dt.Rows[i], "税前收入", i + 1);
                LabourInfo labourInfo = LabourManager.Calc(incomeFromDataTable);
                bLabourInfoList.Add(new ObraTo.Model.BLabourInfo(labourInfo) { Name = name });
            }
            return bLabourInfoList;
        }

        private static List<ObraTo.Model.BLabourInfo> calcIncomeAT(DataTable dt)
        {
            List<ObraTo.Model.BLabourInfo> bLabourInfoList = new List<ObraTo.Model.BLabourInfo>();

            if (!dt.Columns.Contains("税后收入"))
                throw new Exception("导入的数据有误：无“税后收入”列");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                decimal incomeATFromDataTable = getDecimalFromDataRow(dt.Rows[i], "税后收入", i + 1);
                // GetIncomeByIncomeAT turns the after-tax amount into a pre-tax income, which
                // LabourManager.Calc then breaks down into the fields shown in the list.
                LabourInfo labourInfo = LabourManager.Calc(LabourManager.GetIncomeByIncomeAT(incomeATFromDataTable));
                bLabourInfoList.Add(new ObraTo.Model.BLabourInfo(labourInfo) { Name = name });
            }
            return bLabourInfoList;
        }

        private static List<ObraTo.Model.BLabourInfo> calcAntiTax(DataTable dt)
        {
            List<ObraTo.Model.BLabourInfo> bLabourInfoList = new List<ObraTo.Model.BLabourInfo>();

            if (!dt.Columns.Contains("应纳税额"))
                throw new Exception("导入的数据有误：无“应纳税额”列");

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                decimal wantedTax = getDecimalFromDataRow(dt.Rows[i], "应纳税额", i + 1);

                // Same two-step pattern, starting from the tax the row asks for.
                LabourInfo labourInfo = LabourManager.Calc(LabourManager.GetIncomeByTax(wantedTax));
                bLabourInfoList.Add(new ObraTo.Model.BLabourInfo(labourInfo) { Name = name });
            }
            return bLabourInfoList;
        }

        public static void FillListView(ListView listView, List<ObraTo.Model.BLabourInfo> bLabourInfoList)
        {
            listView.BeginUpdate();
            foreach (ObraTo.Model.BLabourInfo bLabourInfo in bLabourInfoList)
            {
                NewListViewItem(bLabourInfo, listView);
            }
            listView.EndUpdate();
        }

        /// <summary>
        /// The cell layout is matched by index in UpdateListViewItem and formatViewItem: 0 row
        /// number, 1 name, 2 income, 3 fee, 4 taxable income, 5 rate, 6 deduction, 7 tax, 8
        /// after-tax income. A rate of 0.2 shows as "20%".
        /// </summary>
        public static void NewListViewItem(ObraTo.Model.BLabourInfo bLabourInfo, ListView listView)
        {
            int index = ObraTo.Utils.Tools.NextIndex(listView);
            ListViewItem lvItem = new ListViewItem(index.ToString());
            lvItem.SubItems.Add(bLabourInfo.Name);
            lvItem.SubItems.Add(bLabourInfo.Income.ToString("N"));
            lvItem.SubItems.Add(bLabourInfo.Fee.ToString("N"));
            lvItem.SubItems.Add(bLabourInfo.TaxableIncome.ToString("N"));
            lvItem.SubItems.Add((bLabourInfo.Rate * 100).ToString("0") + "%");
            lvItem.SubItems.Add(bLabourInfo.Deduct.ToString("N"));
            lvItem.SubItems.Add(bLabourInfo.Tax.ToString("N"));
            lvItem.SubItems.Add(bLabourInfo.IncomeAT.ToString("N"));
            lvItem.Tag = bLabourInfo;
            // Must run after all nine cells exist, because it indexes up to SubItems[8].
            formatViewItem(lvItem);
            listView.Items.Add(lvItem);
        }
        /// <summary>
        /// 更新单个Item
        /// </summary>
        /// <param name="bLabourInfo">较新的单个Item</param>
        /// <param name="lvItem">要更新的Item</param>
        public static void UpdateListViewItem(ObraTo.Model.BLabourInfo bLabourInfo, ListViewItem lvItem)
        {
            // Requires the item to be in a ListView and to have the nine cells from
            // NewListViewItem; colours set at creation are left unchanged.
            lvItem.ListView.BeginUpdate();
            lvItem.SubItems[1].Text = bLabourInfo.Name;

            lvItem.SubItems[2].Text = bLabourInfo.Income.ToString("N");
            lvItem.SubItems[3].Text = bLabourInfo.Fee.ToString("N");
            lvItem.SubItems[4].Text = bLabourInfo.TaxableIncome.ToString("N");
            lvItem.SubItems[5].Text = (bLabourInfo.Rate * 100).ToString("0") + "%";
            lvItem.SubItems[6].Text = bLabourInfo.Deduct.ToString("N");
            lvItem.SubItems[7].Text = bLabourInfo.Tax.ToString("N");
            lvItem.SubItems[8].Text = bLabourInfo.IncomeAT.ToString("N");
            lvItem.Tag = bLabourInfo;

            lvItem.ListView.EndUpdate();
        }

        private static void formatViewItem(ListViewItem lvItem)
        {
            // Disabling the item style lets each cell keep its own colour. The fee and the
            // computed cells 3 to 8 turn blue, while the row number, name and income keep the
            // default colour.
            lvItem.UseItemStyleForSubItems = false;
            lvItem.SubItems[3].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[4].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[5].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[6].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[7].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[8].ForeColor = System.Drawing.Color.Blue;
        }
    }
}
