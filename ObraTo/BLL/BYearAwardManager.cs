/*
 * Turns an imported DataTable into one BYearAwardInfo per row, and shows those results in a
 * WinForms ListView. Calc picks one of three row loops by CalcType. Each loop checks that its
 * input column exists, parses that column through getDecimalFromDataRow, and passes the figure to
 * ZaldaRel.BLL.YearAwardManager, whose result seeds the BYearAwardInfo. FillListView,
 * NewListViewItem and UpdateListViewItem lay each result out as an eleven-column row: the item
 * text plus ten sub-items. formatViewItem colours the row last, because it reads the red state
 * that the layout code has already set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ObraTo.Model;
using ObraTo.Utils;

namespace ObraTo.BLL
{
    public class BYearAwardManager
    {
        /// <summary>
        /// Dispatches on calcType. Common reads pre-tax amounts and IncomeAT reads after-tax
        /// amounts. Every other value, AntiTax and Reset alike, goes to the tax-amount path. Any
        /// bad row throws, so no partial list is ever returned.
        /// </summary>
        public static List<BYearAwardInfo> Calc(DataTable dt, CalcType calcType)
        {
            if (calcType == CalcType.Common)
            {
                return calcIncome(dt);
            }
            else if (calcType == CalcType.IncomeAT)
            {
                return calcIncomeAT(dt);
            }
            else
            {
                return calcAntiTax(dt);
            }
        }
        private static List<BYearAwardInfo> calcIncome(DataTable dt)
        {
            List<BYearAwardInfo> bYearAwardInfoList = new List<BYearAwardInfo>();

            // A missing input column fails the whole import before any row is read. The name
            // column is optional, and when it is absent every name is empty.
            if (dt.Columns.Contains("税前年终奖") == false)
            {
                throw new Exception("导入的数据有误：无“税前年终奖”列");
            }

            // Rows map one-to-one and in order to list entries, and i + 1 gives one-based row
            // numbers in error messages.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                BYearAwardInfo bYearAwardInfo = new BYearAwardInfo(ZaldaRel.BLL.YearAwardManager.Calc(getDecimalFromDataRow(dt.Rows[i], "税前年终奖", i + 1)));
                bYearAwardInfo.Name = name;

                bYearAwardInfoList.Add(bYearAwardInfo);
            }
            return bYearAwardInfoList;
        }
        /// <summary>
        /// Reads one cell as a non-negative decimal. A DBNull or blank cell becomes an empty string
        /// and is rejected. Text that TryParse cannot read is rejected, and so are negatives, while
        /// zero passes. Each message names the row and the column; for example, -5 in row 3 gives
        /// the less-than-zero message for row 3.
        /// </summary>
        private static decimal getDecimalFromDataRow(DataRow dr, string columnName, int rowIndex)
        {
            string value = dr[columnName].ToString().Trim();
            if (value == "")
            {
                throw new Exception(string.Format("第{0}行数据有误:{1}不可以为空", rowIndex, columnName));
            }
            decimal result;
            if (decimal.TryParse(value, out result) == false)
            {
                throw new Exception(string.Format("第{0}行数据有误:{1}收入无效", rowIndex, columnName));
            }
            if (result < 0)
            {
                throw new Exception(string.Format("第{0}行数据有误:{1}不能小于零", rowIndex, columnName));
            }
            return result;
        }
        private static List<BYearAwardInfo> calcIncomeAT(DataTable dt)
        {
            List<BYearAwardInfo> bYearAwardInfoList = new List<BYearAwardInfo>();

            if (dt.Columns.Contains("税后年终奖") == false)
            {
                throw new Exception("导入的数据有误：无“税后年终奖”列");
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                // The first element is used as the pre-tax amount to calculate from. A second
                // element, when present, is stored as MaxIncome, which the list later shows and
                // marks red.
                decimal[] values = ZaldaRel.BLL.YearAwardManager.GetYearAwardByIncomeAT(getDecimalFromDataRow(dt.Rows[i], "税后年终奖", i + 1));
                BYearAwardInfo bYearAwardInfo = new BYearAwardInfo(ZaldaRel.BLL.YearAwardManager.Calc(values[0]));
                if (values.Length == 2)
                {
                    bYearAwardInfo.MaxIncome = values[1];
                }
                bYearAwardInfo.Name = name;

                bYearAwardInfoList.Add(bYearAwardInfo);
            }
            return bYearAwardInfoList;
        }
        private static List<BYearAwardInfo> calcAntiTax(DataTable dt)
        {
            List<BYearAwardInfo> bYearAwardInfoList = new List<BYearAwardInfo>();

            if (dt.Columns.Contains("应纳税额") == false)
            {
                throw new Exception("导入的数据有误：无“应纳税额”列");
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string name = dt.Columns.Contains("姓名") ? dt.Rows[i]["姓名"].ToString().Trim() : "";
                decimal tax = getDecimalFromDataRow(dt.Rows[i], "应纳税额", i + 1);
                // A null result means no bonus matches this tax amount. The row is still kept with
                // only the name and the entered tax, and TaxEnabled set to false, so the list
                // shows it as invalid.
                decimal? value = ZaldaRel.BLL.YearAwardManager.GetYearAwardByTax(tax);
                if (value != null)
                {
                    BYearAwardInfo bYearAwardInfo = new BYearAwardInfo(ZaldaRel.BLL.YearAwardManager.Calc(value.Value));
                    bYearAwardInfo.Name = name;
                    bYearAwardInfo.TaxEnabled = true;
                    bYearAwardInfoList.Add(bYearAwardInfo);
                }
                else
                {
                    BYearAwardInfo bYearAwardInfo = new BYearAwardInfo();
                    bYearAwardInfo.Name = name;
                    bYearAwardInfo.TaxEnabled = false;
                    bYearAwardInfo.Tax = tax;
                    bYearAwardInfoList.Add(bYearAwardInfo);
                }
            }
            return bYearAwardInfoList;
        }

        /// <summary>
        /// Appends rows without clearing existing ones, and BeginUpdate/EndUpdate hold repainting
        /// until all rows are added.
        /// </summary>
        public static void FillListView(ListView listView, List<BYearAwardInfo> lordYearAwardInfoList, CalcType calcType)
        {
            listView.BeginUpdate();

            foreach (BYearAwardInfo bYearAwardInfo in lordYearAwardInfoList)
            {
                NewListViewItem(bYearAwardInfo, listView);
            }

            listView.EndUpdate();
        }

        public static void NewListViewItem(BYearAwardInfo bYearAwardInfo, ListView listView)
        {
            // The row number comes from Tools.NextIndex for this list, so appended rows continue
            // its numbering.
            int index = Tools.NextIndex(listView);

            ListViewItem lvItem = new ListViewItem(index.ToString());
            if (bYearAwardInfo.TaxEnabled == false)
            {
                newViewItemTaxInvalid(lvItem, bYearAwardInfo);
            }
            else
            {
                newListViewItem(lvItem, bYearAwardInfo);
            }
            // Tag keeps the source object, so code holding the row can get its BYearAwardInfo back
            // or pass it to UpdateListViewItem.
            lvItem.Tag = bYearAwardInfo;

            // This call must follow the layout, because formatViewItem skips rows already red and
            // indexes sub-items up to 10.
            formatViewItem(lvItem);

            listView.Items.Add(lvItem);
        }

        /// <summary>
        /// Invalid-tax layout: zeros in the computed columns, the entered tax in column 6, and the
        /// invalid marker in column 10, with the whole row red.
        /// </summary>
        private static void newViewItemTaxInvalid(ListViewItem lvItem, BYearAwardInfo bYearAwardInfo)
        {
            lvItem.SubItems.Add(bYearAwardInfo.Name);
            lvItem.SubItems.Add("0.00");
            lvItem.SubItems.Add("0.00");
            lvItem.SubItems.Add("0.00");
            lvItem.SubItems.Add("0.00");
            lvItem.SubItems.Add(bYearAwardInfo.Tax.ToString("N"));
            lvItem.SubItems.Add("0.00");
            lvItem.SubItems.Add("");
            lvItem.SubItems.Add("");
            lvItem.SubItems.Add("无效");
            lvItem.ForeColor = System.Drawing.Color.Red;
        }

        private static void newListViewItem(ListViewItem lvItem, BYearAwardInfo bYearAwardInfo)
        {
            lvItem.SubItems.Add(bYearAwardInfo.Name);
            lvItem.SubItems.Add(bYearAwardInfo.Income.ToString("N"));
            lvItem.SubItems.Add(bYearAwardInfo.Average.ToString("N"));
            // Rate is shown as a whole percent; for example, 0.03 becomes "3%".
            lvItem.SubItems.Add((bYearAwardInfo.Rate * 100).ToString("0") + "%");
            lvItem.SubItems.Add(bYearAwardInfo.Deduct.ToString("N"));
            lvItem.SubItems.Add(bYearAwardInfo.Tax.ToString("N"));
            lvItem.SubItems.Add(bYearAwardInfo.IncomeAT.ToString("N"));

            if (bYearAwardInfo.Blind)
            {
                lvItem.SubItems.Add("进入盲区");
                lvItem.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lvItem.SubItems.Add("");
            }
            // A blind-zone flag and a positive MaxIncome each turn the row red. A MaxIncome of
            // zero or less leaves its column blank.
            if (bYearAwardInfo.MaxIncome > 0)
            {
                lvItem.SubItems.Add(bYearAwardInfo.MaxIncome.ToString("N"));
                lvItem.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lvItem.SubItems.Add("");
            }

            // Column 10 stays blank for valid rows, where the invalid layout puts its marker, so
            // both layouts have eleven columns.
            lvItem.SubItems.Add("");
        }

        /// <summary>
        /// Rewrites an existing row in place using the same column layout that NewListViewItem
        /// builds, colours included. The row must already hold all eleven sub-items.
        /// </summary>
        public static void UpdateListViewItem(BYearAwardInfo bYearAwardInfo, ListViewItem lvItem)
        {
            // lvItem must already belong to a ListView, whose BeginUpdate/EndUpdate wrap the
            // edits.
            lvItem.ListView.BeginUpdate();
            // Back to a new row's colours, so the branches below and formatViewItem colour it anew.
            lvItem.ForeColor = lvItem.ListView.ForeColor;
            lvItem.UseItemStyleForSubItems = true;
            lvItem.SubItems[1].Text = bYearAwardInfo.Name;
            if (bYearAwardInfo.TaxEnabled == false)
            {
                lvItem.SubItems[2].Text = "0.00";
                lvItem.SubItems[3].Text = "0.00";
                lvItem.SubItems[4].Text = "0.00";
                lvItem.SubItems[5].Text = "0.00";
                lvItem.SubItems[6].Text = bYearAwardInfo.Tax.ToString("N");
                lvItem.SubItems[7].Text = "0.00";
                lvItem.SubItems[8].Text = "";
                lvItem.SubItems[9].Text = "";
                lvItem.SubItems[10].Text = "无效";
                lvItem.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                lvItem.SubItems[2].Text = bYearAwardInfo.Income.ToString("N");
                lvItem.SubItems[3].Text = bYearAwardInfo.Average.ToString("N");
                lvItem.SubItems[4].Text = (bYearAwardInfo.Rate * 100).ToString("0") + "%";
                lvItem.SubItems[5].Text = bYearAwardInfo.Deduct.ToString("N");
                lvItem.SubItems[6].Text = bYearAwardInfo.Tax.ToString("N");
                lvItem.SubItems[7].Text = bYearAwardInfo.IncomeAT.ToString("N");
                if (bYearAwardInfo.Blind)
                {
                    lvItem.SubItems[8].Text = "进入盲区";
                    lvItem.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lvItem.SubItems[8].Text = "";
                }
                if (bYearAwardInfo.MaxIncome > 0)
                {
                    lvItem.SubItems[9].Text = bYearAwardInfo.MaxIncome.ToString("N");
                    lvItem.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    lvItem.SubItems[9].Text = "";
                }
                lvItem.SubItems[10].Text = "";
            }
            // Tag is replaced so that it matches the text now shown.
            lvItem.Tag = bYearAwardInfo;
            formatViewItem(lvItem);
            lvItem.ListView.EndUpdate();
        }

        private static void formatViewItem(ListViewItem lvItem)
        {
            // A red row keeps the single item colour in every column. Otherwise each sub-item
            // takes its own colour: columns 3 to 7 blue and columns 8 to 10 red.
            if (lvItem.ForeColor == System.Drawing.Color.Red)
            {
                return;
            }
            lvItem.UseItemStyleForSubItems = false;
            lvItem.SubItems[3].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[4].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[5].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[6].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[7].ForeColor = System.Drawing.Color.Blue;
            lvItem.SubItems[8].ForeColor = System.Drawing.Color.Red;
            lvItem.SubItems[9].ForeColor = System.Drawing.Color.Red;
            lvItem.SubItems[10].ForeColor = System.Drawing.Color.Red;
        }
    }
}
