/*
 * Exports the rows of a ListView to an .xls workbook. ToExcel asks ExcelHelper for a save path,
 * and buildDataTable copies each item's tagged BGongZiInfo into a nine-column DataTable.
 * createExcel then turns that table into an HSSF workbook: createColumns writes the header row,
 * and createRows writes the data rows, sending every non-null value through formatCell. The column
 * order set in buildDataTable is matched by position in the width list and in formatCell's switch,
 * so all three must change together. The user is told of success or failure in a message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;

namespace ObraTo.Excel
{
    /// <summary>
    /// 工资导出
    /// </summary>
    public class BGongZiToExcel
    {
        /// <summary>
        /// 导出到Excel
        /// </summary>
        /// <param name="listView"></param>
        public static void ToExcel(ListView listView)
        {
            // An empty name from the helper ends the export before any table or file is made.
            String name = ExcelHelper.GetSaveFileName("工资扣税");
            if (name == "") return;

            //构建数据表
            DataTable dt = buildDataTable(listView);

            // Only building the workbook and writing the file sit inside the try, and an exception
            // there, such as failing to open the target path, is shown as a message.
            // buildDataTable runs before the try, so an exception from reading the list items
            // reaches the caller.
            try
            {
                createExcel(dt, name);
                MessageBox.Show("提示：导出成功！", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (System.Exception exception)
            {
                MessageBox.Show("提示：" + exception.Message + "！");
            }
        }

        /// <summary>
        /// 构建数据表
        /// </summary>
        /// <param name="listView"></param>
        /// <returns></returns>
        private static DataTable buildDataTable(ListView listView)
        {
            // This table name also becomes the worksheet name in createExcel.
            DataTable dt = new DataTable("工资扣税");

            dt.Columns.Add("姓名", typeof(String));
            dt.Columns.Add("税前工资", typeof(Decimal));
            dt.Columns.Add("五险一金", typeof(Decimal));
            dt.Columns.Add("起征点", typeof(Decimal));
            dt.Columns.Add("应纳税所得额", typeof(Decimal));
            dt.Columns.Add("税率", typeof(Decimal));
            dt.Columns.Add("速算扣除数", typeof(Decimal));
            dt.Columns.Add("应纳税额", typeof(Decimal));
            dt.Columns.Add("税后工资", typeof(Decimal));

            // Items are read in the ListView's collection order, so the sheet rows follow that
            // order. Every item's Tag must hold a BGongZiInfo, or the cast below throws.
            foreach (ListViewItem li in listView.Items)
            {
                ObraTo.Model.BGongZiInfo gongZiInfo = (ObraTo.Model.BGongZiInfo)li.Tag;

                DataRow dr = dt.NewRow();
                dr["姓名"] = gongZiInfo.Name;
                dr["税前工资"] = gongZiInfo.Income;
                dr["五险一金"] = gongZiInfo.Insure;
                dr["起征点"] = gongZiInfo.BaseLine;
                dr["应纳税所得额"] = gongZiInfo.TaxableIncome;
                dr["税率"] = gongZiInfo.Rate;
                dr["速算扣除数"] = gongZiInfo.Deduct;
                dr["应纳税额"] = gongZiInfo.Tax;
                dr["税后工资"] = gongZiInfo.IncomeAT;

                dt.Rows.Add(dr);
            }

            return dt;
        }

        /// <summary>
        /// 创建列
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="dt"></param>
        private static void createColumns(NPOI.SS.UserModel.ISheet sheet, DataTable dt)
        {
            //设置列宽
            sheet.SetColumnWidth(0, 2560);
            // Widths are in 1/256 of a character, so 2560 is about 10 characters wide and 5120
            // about 20. The nine widths match the nine columns by position, which leaves the name
            // and rate columns narrower than the amounts.
            sheet.SetColumnWidth(1, 5120);
            sheet.SetColumnWidth(2, 5120);
            sheet.SetColumnWidth(3, 5120);
            sheet.SetColumnWidth(4, 5120);
            sheet.SetColumnWidth(5, 2560);
            sheet.SetColumnWidth(6, 5120);
            sheet.SetColumnWidth(7, 5120);
            sheet.SetColumnWidth(8, 5120);


            // Row 0 holds the header, taken from the DataTable column names, so data rows start at
            // 1.
            NPOI.SS.UserModel.IRow title = sheet.CreateRow(0);

            for (int i = 0; i < dt.Columns.Count; i++)
            {
                title.CreateCell(i).SetCellValue(dt.Columns[i].ColumnName);
            }
        }

        /// <summary>
        /// 创建行
        /// </summary>
        /// <param name="sheet"></param>
        /// <param name="dt"></param>
        /// <param name="workbook"></param>
        private static void createRows(NPOI.SS.UserModel.ISheet sheet, DataTable dt, NPOI.HSSF.UserModel.HSSFWorkbook workbook)
        {
            // One helper is built for the workbook and reused for every cell below, rather than
            // one per cell.
            CellStyleHelper cellStyleHelper = new CellStyleHelper(workbook);

            // Sheet row r holds table row r - 1 because the header occupies row 0. With two table
            // rows, r runs 1 and 2 and reads dt.Rows[0] and dt.Rows[1].
            for (int r = 1; r <= dt.Rows.Count; r++)
            {
                DataRow dr = dt.Rows[r - 1];

                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r);

                foreach (DataColumn column in dt.Columns)
                {
                    // The column ordinal, not its name, drives formatCell's choice of style.
                    int c = column.Ordinal;

                    NPOI.SS.UserModel.ICell cel = row.CreateCell(c);
                    // Cells still get created when the value is empty (DBNull), so each row has
                    // all nine cells.
                    if (dr[c] != DBNull.Value)
                    {
                        formatCell(cel, dr[c], c, cellStyleHelper);
                    }
                }
            }
        }
        /// <summary>
        /// 设置格式化
        /// </summary>
        /// <param name="cell"></param>
        /// <param name="value"></param>
        /// <param name="colIndex"></param>
        /// <param name="cellStyleHelper"></param>
        private static void formatCell(NPOI.SS.UserModel.ICell cell, object value, int colIndex, CellStyleHelper cellStyleHelper)
        {
            // Ordinals 0 to 8 follow the order in which buildDataTable added the columns. Any
            // other ordinal matches no case, so the cell is left with no value or style.
            switch (colIndex)
            {
                case 0://姓名
                    cell.SetCellValue((String)value);
                    break;
                // NPOI cells take double, not decimal, so amounts go through
                // ExcelHelper.ValueToDouble. These input columns get the plain numeric style.
                case 1://税前工资
                case 2://五险一金
                case 3://起征点
                    cell.CellStyle = cellStyleHelper.Double;
                    cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                    break;
                // The computed values (taxable income, deduction, tax and after-tax pay) get the
                // blue style, unlike columns 1 to 3.
                case 4://应纳税所得额
                case 6://速算扣除数
                case 7://应纳税额
                case 8://税后工资
                    cell.CellStyle = cellStyleHelper.BlueDouble;
                    cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                    break;
                // The rate is written unscaled with a percent style, so how it reads depends on
                // the stored Rate value.
                case 5://税率
                    cell.CellStyle = cellStyleHelper.BluePercent;
                    cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                    break;
            }
        }
        /// <summary>
        /// 创建Excel
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="path"></param>
        private static void createExcel(DataTable dt, String path)
        {
            NPOI.HSSF.UserModel.HSSFWorkbook workbook = new NPOI.HSSF.UserModel.HSSFWorkbook();
            // The worksheet takes the DataTable name, here 工资扣税, and falls back to Sheet1 only
            // when that name is empty.
            NPOI.SS.UserModel.ISheet sheet = String.IsNullOrEmpty(dt.TableName) ? workbook.CreateSheet("Sheet1") : workbook.CreateSheet(dt.TableName);

            // createColumns fills row 0 and createRows fills rows 1 onward, so the two never write
            // the same row.
            createColumns(sheet, dt);
            createRows(sheet, dt, workbook);
 
            //写入文件
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                // FileMode.Create replaces any existing file at the path, and the using block
                // closes the stream even if Write throws.
                workbook.Write(fs);
            }
        }
    }
}
