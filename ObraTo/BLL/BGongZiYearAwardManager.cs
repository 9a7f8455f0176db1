/*
 * Computes wage tax and year-end bonus tax together for each row of an imported DataTable, and
 * lists the results in a ListView. Calc requires both the pre-tax wage column and the pre-tax
 * bonus column. It validates each row with the same rules as the wage-only import, runs
 * GongZiManager for the wage part and then YearAwardManager for the bonus, and stores both parts
 * in one BGongZiYearAwardInfo. The display methods share an eighteen-cell layout: cells 2 to 9
 * show the wage part, 10 to 16 the bonus part, and 17 a blind-zone marker. When the bonus part
 * reports Blind, a red row replaces the blue cell colouring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZaldaRel.BLL;
using ZaldaRel.Model;
using ObraTo.Model;
using System.Windows.Forms;
using ObraTo.Utils;
using System.Drawing;

namespace ObraTo.BLL
{
    public class BGongZiYearAwardManager
    {
        public static List<ObraTo.Model.BGongZiYearAwardInfo> Calc(DataTable dt)
        {
            List<ObraTo.Model.BGongZiYearAwardInfo> bGongZiYearAwardList = new List<ObraTo.Model.BGongZiYearAwardInfo>();

            // Both required columns are checked before any row is read, so a missing column fails
            // even for an empty table.
            if (!dt.Columns.Contains("税前工资")) { throw new Exception("导入的数据有误：无“税前工资”列"); }
            if (!dt.Columns.Contains("税前年终奖")) { throw new Exception("导入的数据有误：无“税前年终奖”列"); }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                // Wage and bonus are both required in every row: blank, unparsable or negative
                // text throws with the one-based row number. The name, insurance and baseline
                // columns are optional and default to an empty name, 0 and 3500.
                decimal pretaxWage = getDecimalFromDataRow(dt.Rows[i], "税前工资", i + 1);
                decimal yearAward = getDecimalFromDataRow(dt.Rows[i], "税前年终奖", i + 1);
                decimal insure = dt.Columns.Contains("五险一金") ? getInsureFromDataRow(dt.Rows[i], "五险一金", i + 1) : 0;
                decimal baseLine = dt.Columns.Contains("起征点") ? getBaseLineFromDataRow(dt.Rows[i], "起征点", i + 1) : 3500m;

                ObraTo.Model.BGongZiYearAwardInfo bGongZiYearAwardInfo = new ObraTo.Model.BGongZiYearAwardInfo();
                bGongZiYearAwardInfo.Name = name;

                // The wage part is computed first because its DValue feeds the bonus calculation
                // below.
                GongZiInfo gongZiInfo = GongZiManager.Calc(pretaxWage, insure, baseLine);
                bGongZiYearAwardInfo.GongZiPartInfo = new ObraTo.Model.GongZiPartInfo(gongZiInfo);

                // The bonus passed to YearAwardManager is reduced by the wage part's DValue. For
                // example, a bonus of 20000 with a DValue of 500 is calculated as 19500, while
                // YearAwardPartInfo still receives the full 20000 as its first argument.
                YearAwardInfo yearAwardInfo = YearAwardManager.Calc(yearAward - bGongZiYearAwardInfo.GongZiPartInfo.DValue);
                bGongZiYearAwardInfo.YearAwardPartInfo = new YearAwardPartInfo(yearAward, yearAwardInfo);

                bGongZiYearAwardList.Add(bGongZiYearAwardInfo);
            }

            return bGongZiYearAwardList;
        }

        /// <summary>
        /// A blank cell throws, as do unparsable or negative values; zero is accepted.
        /// </summary>
        private static decimal getDecimalFromDataRow(DataRow dr, string columnName, int rowIndex)
        {
            string value = dr[columnName].ToString().Trim();
            if (value == "") { throw new Exception(string.Format("第{0}行数据有误:{1}不可以为空", rowIndex, columnName)); }


            decimal decimalValue;
            if (!decimal.TryParse(value, out decimalValue)) { throw new Exception(string.Format("第{0}行数据有误:{1}收入无效", rowIndex, columnName)); }
            if (decimalValue < 0) { throw new Exception(string.Format("第{0}行数据有误:{1}不能小于零", rowIndex, columnName)); }

            return decimalValue;
        }

        /// <summary>
        /// A blank cell gives 3500. Any other value must equal 3500 or 4800 exactly, so "4800.0"
        /// passes and "4000" throws.
        /// </summary>
        private static decimal getBaseLineFromDataRow(DataRow dr, string columnName, int rowIndex)
        {
            decimal decimalValue = 0;

            string value = dr[columnName].ToString().Trim();
            if (value == "") { return 3500m; }

            if (!decimal.TryParse(value, out decimalValue)) { throw new Exception(string.Format("第{0}行数据有误:{1}无效", rowIndex, columnName)); }
            if (decimalValue != 3500m && decimalValue != 4800m)
            { throw new Exception(string.Format("第{0}行数据有误:{1}值只能为3500或4800", rowIndex, columnName)); }

            return decimalValue;
        }

        /// <summary>
        /// A blank cell gives 0; negative or unparsable text throws; positive values have no upper
        /// limit.
        /// </summary>
        private static decimal getInsureFromDataRow(DataRow dr, string columnName, int rowIndex)
        {
            decimal decimalValue = 0;

            string value = dr[columnName].ToString().Trim();
            if (value == "") { return 0; }


            if (!decimal.TryParse(value, out decimalValue)) { throw new Exception(string.Format("第{0}行数据有误:{1}无效", rowIndex, columnName)); }
            if (decimalValue < 0) { throw new Exception(string.Format("第{0}行数据有误:{1}不能小于零", rowIndex, columnName)); }

            return decimalValue;
        }

        /// <summary>
        /// Repainting is suspended while every row is appended through NewListViewItem.
        /// </summary>
        public static void FillListView(ListView listView, List<ObraTo.Model.BGongZiYearAwardInfo> gongZiYearAwardInfoList)
        {
            listView.BeginUpdate();
            foreach (ObraTo.Model.BGongZiYearAwardInfo bGongZiYearAwardInfo in gongZiYearAwardInfoList)
            {
                NewListViewItem(bGongZiYearAwardInfo, listView);
            }
            listView.EndUpdate();
        }

        /// <summary>
        /// Expects an item created by NewListViewItem that is still in a ListView, since it writes
        /// cells 1 to 17 by index and uses lvItem.ListView for BeginUpdate and EndUpdate.
        /// </summary>
        public static void UpdateListViewItem(ObraTo.Model.BGongZiYearAwardInfo bGongZiYearAwardInfo, ListViewItem lvItem)
        {
            lvItem.ListView.BeginUpdate();

            lvItem.SubItems[1].Text = bGongZiYearAwardInfo.Name;

            lvItem.SubItems[2].Text = bGongZiYearAwardInfo.GongZiPartInfo.Income.ToString("N");
            lvItem.SubItems[3].Text = bGongZiYearAwardInfo.GongZiPartInfo.Insure.ToString("N");
            lvItem.SubItems[4].Text = bGongZiYearAwardInfo.GongZiPartInfo.BaseLine.ToString("N");
            lvItem.SubItems[5].Text = bGongZiYearAwardInfo.GongZiPartInfo.TaxableIncome.ToString("N");
            lvItem.SubItems[6].Text = (bGongZiYearAwardInfo.GongZiPartInfo.Rate * 100).ToString("0") + "%";
            lvItem.SubItems[7].Text = bGongZiYearAwardInfo.GongZiPartInfo.Deduct.ToString("N");
            lvItem.SubItems[8].Text = bGongZiYearAwardInfo.GongZiPartInfo.Tax.ToString("N");
            lvItem.SubItems[9].Text = bGongZiYearAwardInfo.GongZiPartInfo.IncomeAT.ToString("N");

            lvItem.SubItems[10].Text = bGongZiYearAwardInfo.YearAwardPartInfo.Income.ToString("N");
            lvItem.SubItems[11].Text = bGongZiYearAwardInfo.YearAwardPartInfo.TaxableIncome.ToString("N");
            lvItem.SubItems[12].Text = bGongZiYearAwardInfo.YearAwardPartInfo.Average.ToString("N");
            lvItem.SubItems[13].Text = (bGongZiYearAwardInfo.YearAwardPartInfo.Rate * 100).ToString("0") + "%";
            lvItem.SubItems[14].Text = bGongZiYearAwardInfo.YearAwardPartInfo.Deduct.ToString("N");
            lvItem.SubItems[15].Text = bGongZiYearAwardInfo.YearAwardPartInfo.Tax.ToString("N");
            lvItem.SubItems[16].Text = bGongZiYearAwardInfo.YearAwardPartInfo.IncomeAT.ToString("N");
            // A row that leaves the blind zone gets back its normal colour and the blue columns of
            // formatViewItem.
            if (bGongZiYearAwardInfo.YearAwardPartInfo.Blind)
            {
                // With the item style turned back on, the red item ForeColor covers every cell and
                // the blue cell colours are ignored.
                lvItem.UseItemStyleForSubItems = true;
                lvItem.SubItems[17].Text = "进入盲区";
                lvItem.ForeColor = Color.Red;
            }
            else
            {
                lvItem.SubItems[17].Text = "";
                lvItem.ForeColor = lvItem.ListView.ForeColor;
                formatViewItem(lvItem);
            }
            lvItem.Tag = bGongZiYearAwardInfo;

            lvItem.ListView.EndUpdate();
        }

        /// <summary>
        /// Cells must be added in exactly this order, because UpdateListViewItem and formatViewItem
        /// address them by index; the number in cell 0 comes from Tools.NextIndex.
        /// </summary>
        public static void NewListViewItem(ObraTo.Model.BGongZiYearAwardInfo bGongZiYearAwardInfo, ListView listView)
        {
            int index = ObraTo.Utils.Tools.NextIndex(listView);
            ListViewItem lvItem = new ListViewItem(index.ToString());
            lvItem.SubItems.Add(bGongZiYearAwardInfo.Name);

            lvItem.SubItems.Add(bGongZiYearAwardInfo.GongZiPartInfo.Income.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.GongZiPartInfo.Insure.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.GongZiPartInfo.BaseLine.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.GongZiPartInfo.TaxableIncome.ToString("N"));
            lvItem.SubItems.Add((bGongZiYearAwardInfo.GongZiPartInfo.Rate * 100).ToString("0") + "%");
            lvItem.SubItems.Add(bGongZiYearAwardInfo.GongZiPartInfo.Deduct.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.GongZiPartInfo.Tax.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.GongZiPartInfo.IncomeAT.ToString("N"));

            lvItem.SubItems.Add(bGongZiYearAwardInfo.YearAwardPartInfo.Income.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.YearAwardPartInfo.TaxableIncome.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.YearAwardPartInfo.Average.ToString("N"));
            lvItem.SubItems.Add((bGongZiYearAwardInfo.YearAwardPartInfo.Rate * 100).ToString("0") + "%");
            lvItem.SubItems.Add(bGongZiYearAwardInfo.YearAwardPartInfo.Deduct.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.YearAwardPartInfo.Tax.ToString("N"));
            lvItem.SubItems.Add(bGongZiYearAwardInfo.YearAwardPartInfo.IncomeAT.ToString("N"));

            // Called once cells 0 to 16 exist, since it indexes up to 16; cell 17 is added by the
            // branch below. The blue colours are set even for blind rows, where the item style
            // then hides them.
            formatViewItem(lvItem);

            // Cell 17 is added in both branches, empty when the row is not blind. This gives every
            // item the eighteen cells that UpdateListViewItem indexes.
            if (bGongZiYearAwardInfo.YearAwardPartInfo.Blind)
            {
                lvItem.UseItemStyleForSubItems = true;
                lvItem.SubItems.Add("进入盲区");
                lvItem.ForeColor = Color.Red;
            }
            else
            {
                lvItem.SubItems.Add("");
            }

            lvItem.Tag = bGongZiYearAwardInfo;
            listView.Items.Add(lvItem);
        }

        /// <summary>
        /// Blue marks the computed cells of both parts: 5 to 9 for the wage and 11 to 16 for the
        /// bonus. The bonus income in cell 10 and the input cells keep the default colour.
        /// Disabling the item style first is what makes these per-cell colours show.
        /// </summary>
        private static void formatViewItem(ListViewItem lvItem)
        {
            lvItem.UseItemStyleForSubItems = false;
            lvItem.SubItems[5].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[6].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[7].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[8].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[9].ForeColor = System.Drawing.Color.Blue;

            lvItem.SubItems[11].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[12].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[13].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[14].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[15].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[16].ForeColor = System.Drawing.Color.Blue;
        }
    }
}
