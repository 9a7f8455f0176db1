/*
 * Turns an imported DataTable of wage rows into a list of BGongZiInfo results and shows them in a
 * WinForms ListView. Calc picks one of three row loops by CalcType. Each loop checks that its
 * required column exists, reads and validates every row through the getXFromDataRow helpers, and
 * passes the numbers to GongZiManager, attaching the row's name to each result. The first invalid
 * cell throws with a one-based row number, so no partial list is returned. The list-view methods
 * share one ten-cell layout: NewListViewItem builds the cells, UpdateListViewItem rewrites them by
 * index, and formatViewItem colours cells 5 to 9.
 */
using System;
using System.Collections.Generic;
using ZaldaRel;
using System.Data;
using ZaldaRel.BLL;
using ZaldaRel.Model;
using ObraTo.Model;
using System.Windows.Forms;
using System.Drawing;
using ObraTo.Utils;

namespace ObraTo.BLL {
    public class BGongZiManager {
        /// <summary>
        /// Any CalcType other than Common or IncomeAT falls through to the tax-to-income mode.
        /// </summary>
        public static List<ObraTo.Model.BGongZiInfo> Calc(DataTable dt, ObraTo.Model.CalcType calcType) {
            if (calcType == ObraTo.Model.CalcType.Common) return calcIncome(dt);
            else if (calcType == ObraTo.Model.CalcType.IncomeAT) return calcIncomeAT(dt);
            else return calcAntiTax(dt);
        }

        /// <summary>
        /// Reads the optional baseline cell. A blank cell gives 3500, and so does DBNull, whose
        /// ToString is empty. Any number other than exactly 3500 or 4800 is rejected, so "4800.00"
        /// passes but "5000" throws.
        /// </summary>
        private static decimal getBaseLineFromDataRow(DataRow dr, string columnName, int rowIndex) {
            decimal decimalValue = 0;

            string value = dr[columnName].ToString().Trim();
            if (value == "") { return 3500m; }

            if (!decimal.TryParse(value, out decimalValue)) { throw new Exception(string.Format("第{0}行数据有误:{1}无效", rowIndex, columnName)); }
            if (decimalValue != 3500m && decimalValue != 4800m)
            { throw new Exception(string.Format("第{0}行数据有误:{1}值只能为3500或4800", rowIndex, columnName)); }

            return decimalValue;
        }

        /// <summary>
        /// Reads the optional insurance cell: blank means 0, and unparsable or negative text
        /// throws. There is no upper bound, so an amount larger than the wage is passed on
        /// unchanged.
        /// </summary>
        private static decimal getInsureFromDataRow(DataRow dr, string columnName, int rowIndex) {
            decimal decimalValue = 0;

            string value = dr[columnName].ToString().Trim();
            if (value == "") { return 0; }


            if (!decimal.TryParse(value, out decimalValue)) { throw new Exception(string.Format("第{0}行数据有误:{1}无效", rowIndex, columnName)); }
            if (decimalValue < 0) { throw new Exception(string.Format("第{0}行数据有误:{1}不能小于零", rowIndex, columnName)); }

            return decimalValue;
        }

        /// <summary>
        /// Reads a required amount: unlike the two helpers above, a blank cell throws instead of
        /// taking a default. Zero is accepted; negatives and text that decimal.TryParse rejects
        /// under the current culture throw.
        /// </summary>
        private static decimal getDecimalFromDataRow(DataRow dr, string columnName, int rowIndex) {
            string value = dr[columnName].ToString().Trim();
            if (value == "") { throw new Exception(string.Format("第{0}行数据有误:{1}不可以为空", rowIndex, columnName)); }


            decimal decimalValue;
            if (!decimal.TryParse(value, out decimalValue)) { throw new Exception(string.Format("第{0}行数据有误:{1}无效", rowIndex, columnName)); }
            if (decimalValue < 0) { throw new Exception(string.Format("第{0}行数据有误:{1}不能小于零", rowIndex, columnName)); }

            return decimalValue;
        }

        private static List<ObraTo.Model.BGongZiInfo> calcIncome(DataTable dt) {
            List<ObraTo.Model.BGongZiInfo> bGongZiInfoList = new List<ObraTo.Model.BGongZiInfo>();

            // The required column is checked before the loop, so a table missing it fails even
            // with no rows; an empty table that has the column returns an empty list.
            if (!dt.Columns.Contains("税前工资")) { throw new Exception("导入的数据有误：无“税前工资”列"); }

            for (int i = 0; i < dt.Rows.Count; i++) {
                // Optional columns are tested per row: a missing name, insurance or baseline
                // column gives an empty name, 0 or 3500 for every row. i + 1 makes error messages
                // count rows from 1.
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                decimal pretaxWage = getDecimalFromDataRow(dt.Rows[i], "税前工资", i + 1);
                decimal insure = dt.Columns.Contains("五险一金") ? getInsureFromDataRow(dt.Rows[i], "五险一金", i + 1) : 0;
                decimal baseLine = dt.Columns.Contains("起征点") ? getBaseLineFromDataRow(dt.Rows[i], "起征点", i + 1) : 3500m;
                GongZiInfo gongZiInfo = GongZiManager.Calc(pretaxWage, insure, baseLine);
                bGongZiInfoList.Add(new BGongZiInfo(gongZiInfo) { Name = name });
            }
            return bGongZiInfoList;
        }

        private static List<ObraTo.Model.BGongZiInfo> calcIncomeAT(DataTable dt) {
            List<ObraTo.Model.BGongZiInfo> bGongZiInfoList = new List<ObraTo.Model.BGongZiInfo>();

            if (!dt.Columns.Contains("税后工资")) { throw new Exception("导入的数据有误：无“税后工资”列"); }

            for (int i = 0; i < dt.Rows.Count; i++) {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                decimal afterTaxWage = getDecimalFromDataRow(dt.Rows[i], "税后工资", i + 1);
                decimal insure = dt.Columns.Contains("五险一金") ? getInsureFromDataRow(dt.Rows[i], "五险一金", i + 1) : 0;
                decimal baseLine = dt.Columns.Contains("起征点") ? getBaseLineFromDataRow(dt.Rows[i], "起征点", i + 1) : 3500m;
                // The after-tax amount is first inverted to a pre-tax income, and the full
                // breakdown is then recomputed from it. Passing the same insure and baseLine to
                // both calls keeps the inversion and the breakdown on the same inputs.
                GongZiInfo gongZiInfo = GongZiManager.Calc(GongZiManager.GetIncomeByIncomeAT(afterTaxWage, insure, baseLine), insure, baseLine);
                bGongZiInfoList.Add(new BGongZiInfo(gongZiInfo) { Name = name });
            }
            return bGongZiInfoList;
        }

        private static List<ObraTo.Model.BGongZiInfo> calcAntiTax(DataTable dt) {
            List<ObraTo.Model.BGongZiInfo> bGongZiInfoList = new List<ObraTo.Model.BGongZiInfo>();

            if (!dt.Columns.Contains("应纳税额")) { throw new Exception("导入的数据有误：无“应纳税额”列"); }

            for (int i = 0; i < dt.Rows.Count; i++) {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                decimal wantedTax = getDecimalFromDataRow(dt.Rows[i], "应纳税额", i + 1);
                decimal insure = dt.Columns.Contains("五险一金") ? getInsureFromDataRow(dt.Rows[i], "五险一金", i + 1) : 0;
                decimal baseLine = dt.Columns.Contains("起征点") ? getBaseLineFromDataRow(dt.Rows[i], "起征点", i + 1) : 3500m;
                // Same two-step pattern as the after-tax mode, but starting from the tax amount
                // the row asks for.
                GongZiInfo gongZiInfo = GongZiManager.Calc(GongZiManager.GetIncomeByTax(wantedTax, insure, baseLine), insure, baseLine);
                bGongZiInfoList.Add(new BGongZiInfo(gongZiInfo) { Name = name });
            }
            return bGongZiInfoList;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate suppress repainting while the rows are appended.
        /// </summary>
        public static void FillListView(ListView listView, List<ObraTo.Model.BGongZiInfo> bGongZiInfoList, CalcType calcType) {
            listView.BeginUpdate();
            foreach (ObraTo.Model.BGongZiInfo bGongZiInfo in bGongZiInfoList) {
                NewListViewItem(bGongZiInfo, listView);
            }
            listView.EndUpdate();
        }

        /// <summary>
        /// Cell order must match the indexes used by UpdateListViewItem and formatViewItem: 0 row
        /// number, 1 name, 2 income, 3 insurance, 4 baseline, 5 taxable income, 6 rate, 7
        /// deduction, 8 tax, 9 after-tax income.
        /// </summary>
        public static void NewListViewItem(ObraTo.Model.BGongZiInfo bGongZiInfo, ListView listView) {
            int index = ObraTo.Utils.Tools.NextIndex(listView);
            ListViewItem lvItem = new ListViewItem(index.ToString());
            lvItem.SubItems.Add(bGongZiInfo.Name);
            lvItem.SubItems.Add(bGongZiInfo.Income.ToString("N"));
            lvItem.SubItems.Add(bGongZiInfo.Insure.ToString("N"));
            lvItem.SubItems.Add(bGongZiInfo.BaseLine.ToString("N"));
            lvItem.SubItems.Add(bGongZiInfo.TaxableIncome.ToString("N"));
            // The rate is shown as a whole percentage, e.g. 0.2 becomes 20 and then "20%"; the "0"
            // format rounds any fractional percentage to a whole number.
            lvItem.SubItems.Add((bGongZiInfo.Rate * 100).ToString("0") + "%");
            lvItem.SubItems.Add(bGongZiInfo.Deduct.ToString("N"));
            lvItem.SubItems.Add(bGongZiInfo.Tax.ToString("N"));
            lvItem.SubItems.Add(bGongZiInfo.IncomeAT.ToString("N"));
            // Must run after all ten cells are added, because it indexes up to SubItems[9].
            formatViewItem(lvItem);
            lvItem.Tag = bGongZiInfo;
            listView.Items.Add(lvItem);
        }

        /// <summary>
        /// Expects an item built by NewListViewItem that is still in a ListView, since it writes
        /// cells 1 to 9 and calls BeginUpdate on lvItem.ListView. Colours are left as they were set
        /// at creation.
        /// </summary>
        public static void UpdateListViewItem(ObraTo.Model.BGongZiInfo bGongZiInfo, ListViewItem lvItem) {
            lvItem.ListView.BeginUpdate();
            lvItem.SubItems[1].Text = bGongZiInfo.Name;

            lvItem.SubItems[2].Text = bGongZiInfo.Income.ToString("N");
            lvItem.SubItems[3].Text = bGongZiInfo.Insure.ToString("N");
            lvItem.SubItems[4].Text = bGongZiInfo.BaseLine.ToString("N");
            lvItem.SubItems[5].Text = bGongZiInfo.TaxableIncome.ToString("N");
            lvItem.SubItems[6].Text = (bGongZiInfo.Rate * 100).ToString("0") + "%";
            lvItem.SubItems[7].Text = bGongZiInfo.Deduct.ToString("N");
            lvItem.SubItems[8].Text = bGongZiInfo.Tax.ToString("N");
            lvItem.SubItems[9].Text = bGongZiInfo.IncomeAT.ToString("N");

            lvItem.Tag = bGongZiInfo;
            lvItem.ListView.EndUpdate();
        }

        private static void formatViewItem(ListViewItem lvItem) {
            // Turning off UseItemStyleForSubItems is what lets the per-cell ForeColor values below
            // take effect. The computed cells 5 to 9 turn blue, while the input cells keep the
            // default colour.
            lvItem.UseItemStyleForSubItems = false;
            lvItem.SubItems[5].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[6].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[7].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[8].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[9].ForeColor = System.Drawing.Color.Blue;
        }
    }
}
