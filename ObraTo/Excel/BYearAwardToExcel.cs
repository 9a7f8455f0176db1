/*
 * Exports year-end bonus results from a ListView to a one-sheet .xls file. ToExcel gets a save
 * path, buildDataTable copies each BYearAwardInfo tag into a ten-column table, and createExcel
 * writes a header of column names and then one row per table row. For each row createRows asks
 * isRedRow whether to send its cells to formatCellRed or to formatCell, which passes them to
 * formatCell_Common. All three, and isRedRow, work by column ordinal, so the order of columns in
 * buildDataTable must match them. One CellStyleHelper supplies the styles for the whole sheet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using ObraTo.Model;

namespace ObraTo.Excel
{
    /// <summary>
    /// Exports year-end bonus only results, putting a row in red when it is in the blind zone, has
    /// a positive maximum amount, or is not valid.
    /// </summary>
    public class BYearAwardToExcel
{
    private static DataTable buildDataTable(ListView listView)
    {
        // Column names serve both as header text and as the keys used when filling each row.
        DataTable dataTable = new DataTable("年终奖扣税");
        dataTable.Columns.Add("姓名", typeof(string));
        dataTable.Columns.Add("税前年终奖", typeof(Decimal));
        dataTable.Columns.Add("每月平均", typeof(Decimal));
        dataTable.Columns.Add("税率", typeof(Decimal));
        dataTable.Columns.Add("速算扣除数", typeof(Decimal));
        dataTable.Columns.Add("应纳税额", typeof(Decimal));
        dataTable.Columns.Add("税后年终奖", typeof(Decimal));
        // Columns 7 to 9 feed isRedRow by ordinal, so they must stay at those positions.
        dataTable.Columns.Add("进入盲区", typeof(bool));
        // The maximum amount is a Decimal and the validity flag a bool, and isRedRow and
        // formatCellRed cast them to exactly those types.
        dataTable.Columns.Add("最大金额", typeof(Decimal));
        dataTable.Columns.Add("是否有效", typeof(bool));
        foreach (ListViewItem listViewItem in listView.Items)
        {
            // Every item's Tag must be a BYearAwardInfo or the cast throws.
            BYearAwardInfo yearAwardInfo = (BYearAwardInfo)listViewItem.Tag;
            DataRow row = dataTable.NewRow();
            row["姓名"] = yearAwardInfo.Name;
            row["税前年终奖"] = yearAwardInfo.Income;
            row["每月平均"] = yearAwardInfo.Average;
            row["税率"] = yearAwardInfo.Rate;
            row["速算扣除数"] = yearAwardInfo.Deduct;
            row["应纳税额"] = yearAwardInfo.Tax;
            row["税后年终奖"] = yearAwardInfo.IncomeAT;
            row["进入盲区"] = yearAwardInfo.Blind;
            row["最大金额"] = yearAwardInfo.MaxIncome;
            row["是否有效"] = yearAwardInfo.TaxEnabled;
            dataTable.Rows.Add(row);
        }
        return dataTable;
    }

    public static void ToExcel(ListView listView)
    {
        string saveFileName = ExcelHelper.GetSaveFileName("年终奖扣税");
        // An empty name means the dialog was cancelled.
        if (saveFileName == "")
            return;
        // Built before the try, so a bad Tag cast propagates out of ToExcel instead of reaching
        // the message box.
        DataTable dataTable = BYearAwardToExcel.buildDataTable(listView);
        try
        {
            BYearAwardToExcel.createExcel(dataTable, saveFileName);
            MessageBox.Show("提示：导出成功！", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            // This error box shows only the text, with no caption or icon.
            MessageBox.Show("提示：" + ex.Message + "！");
        }
    }

    /// <summary>
    /// Headers cover columns 0 to 9, one width for each column.
    /// </summary>
    private static void createColumns(ISheet sheet, DataTable dt)
    {
        // Widths are in 1/256 of a character: 2560 is about 10 characters for the name, rate and
        // blind-zone columns, 5120 about 20 for amounts.
        sheet.SetColumnWidth(0, 2560);
        sheet.SetColumnWidth(1, 5120);
        sheet.SetColumnWidth(2, 5120);
        sheet.SetColumnWidth(3, 2560);
        sheet.SetColumnWidth(4, 5120);
        sheet.SetColumnWidth(5, 5120);
        sheet.SetColumnWidth(6, 5120);
        sheet.SetColumnWidth(7, 2560);
        sheet.SetColumnWidth(8, 5120);
        sheet.SetColumnWidth(9, 5120);
        IRow row = sheet.CreateRow(0);
        for (int index = 0; index < dt.Columns.Count; ++index)
        {
            ICell cell = row.CreateCell(index);
            // ColumnName is the header text, since these columns have no separate captions.
            cell.SetCellValue(dt.Columns[index].ColumnName);
        }
    }

    /// <summary>
    /// Styles columns 0 to 6 only; the flag and limit columns 7 to 9 stay blank on non-red rows.
    /// </summary>
    private static void formatCell_Common(ICell cell, object value, int colIndex, CellStyleHelper cellStyleHelper)
    {
        // Traced by ordinal: 0 writes the name with the default style, 1 uses the plain number
        // style, 2, 4, 5 and 6 use blue two-decimal, and 3 uses blue percent, so 0.1 shows as 10%.
        if (colIndex != 0)
        {
            if (colIndex != 1)
            {
                // Ordinals 7, 8 and 9 fall through every test, so the cell is created but never
                // written.
                if (colIndex != 2 && colIndex != 4 && (colIndex != 5 && colIndex != 6))
                {
                    if (colIndex == 3)
                    {
                        cell.CellStyle = cellStyleHelper.BluePercent;
                        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                    }
                }
                else
                {
                    cell.CellStyle = cellStyleHelper.BlueDouble;
                    cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                }
            }
            else
            {
                cell.CellStyle = cellStyleHelper.Double;
                cell.SetCellValue(ExcelHelper.ValueToDouble(value));
            }
        }
        else
            cell.SetCellValue((string)value);
    }

    /// <summary>
    /// The normal path delegates all styling to formatCell_Common.
    /// </summary>
    private static void formatCell(ICell cell, object value, int colIndex, CellStyleHelper cellStyleHelper)
    {
        formatCell_Common(cell, value, colIndex, cellStyleHelper);
    }

    private static void formatCellRed(ICell cell, object value, int colIndex, CellStyleHelper styleHelper)
    {
        // Every one of the ten columns gets a red style here, including the three flag and limit
        // columns that the normal path leaves blank.
        switch (colIndex)
        {
            case 0:
                cell.CellStyle = styleHelper.RedString;
                cell.SetCellValue((string)value);
                break;
            case 1:
            case 2:
            case 4:
            case 5:
            case 6:
                cell.CellStyle = styleHelper.RedDouble;
                cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                break;
            // Column 3 is the rate, shown as a whole percentage in red.
            case 3:
                cell.CellStyle = styleHelper.RedPercent;
                cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                break;
            case 7:
                cell.CellStyle = styleHelper.RedString;
                // Only blind-zone rows show the label; other red rows leave this cell empty.
                cell.SetCellValue((bool)value ? "进入盲区" : "");
                break;
            case 8:
                cell.CellStyle = styleHelper.RedDouble;
                // A zero or negative maximum is left blank but still styled red.
                if ((Decimal)value <= Decimal.Zero)
                    break;
                cell.SetCellValue(ExcelHelper.ValueToDouble(value));
                break;
            case 9:
                cell.CellStyle = styleHelper.RedString;
                // The validity flag is written in reverse, so only rows that are not valid show
                // "无效".
                cell.SetCellValue((bool)value ? "" : "无效");
                break;
        }
    }

    private static void createRows(ISheet sheet, DataTable dt, HSSFWorkbook workbook)
    {
        CellStyleHelper styleHelper = new CellStyleHelper(workbook);
        // Sheet row 0 is the header, so sheet row n holds table row n - 1.
        for (int rowIndex = 1; rowIndex <= dt.Rows.Count; ++rowIndex)
        {
            DataRow dataRow = dt.Rows[rowIndex - 1];
            IRow row = sheet.CreateRow(rowIndex);
            foreach (DataColumn column in dt.Columns)
            {
                int ordinal = column.Ordinal;
                ICell cell = row.CreateCell(ordinal);
                // DBNull fields leave the created cell empty.
                if (dataRow[ordinal] != DBNull.Value)
                {
                    // isRedRow is evaluated again for each cell; the result is the same for the
                    // whole row.
                    if (isRedRow(dataRow))
                        formatCellRed(cell, dataRow[ordinal], ordinal, styleHelper);
                    else
                        formatCell(cell, dataRow[ordinal], ordinal, styleHelper);
                }
            }
        }
    }

    /// <summary>
    /// Any single condition turns the row red: blind zone, a maximum amount above zero, or
    /// TaxEnabled being false.
    /// </summary>
    private static bool isRedRow(DataRow dr)
    {
        // Checks run in order and the first true one returns: with Blind false, a maximum of 0 and
        // TaxEnabled true the row is normal, while a maximum of 500 alone turns it red.
        if ((bool)dr[7])
            return true;
        if ((Decimal)dr[8] > Decimal.Zero)
            return true;
        if (!(bool)dr[9])
            return true;
        return false;
    }

    public static void createExcel(DataTable dt, string path)
    {
        HSSFWorkbook workbook = new HSSFWorkbook();
        // An empty table name falls back to "Sheet1".
        ISheet sheet = string.IsNullOrEmpty(dt.TableName) ? workbook.CreateSheet("Sheet1") : workbook.CreateSheet(dt.TableName);
        BYearAwardToExcel.createColumns(sheet, dt);
        BYearAwardToExcel.createRows(sheet, dt, workbook);
        // FileMode.Create overwrites an existing file, and the using block closes the stream even
        // when Write throws.
        using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
            workbook.Write(fileStream);
    }
}
}
