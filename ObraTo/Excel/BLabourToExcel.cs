/*
 * Exports labour payment results from a ListView to a one-sheet .xls file. ToExcel asks for a save
 * path, buildDataTable copies each item's BLabourInfo tag into an eight-column table, and
 * createExcel writes a header row of column names followed by one row per table row. One
 * CellStyleHelper per workbook supplies the styles, and formatCell chooses among them by column
 * ordinal, so the column order in buildDataTable and the case labels must stay in step.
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
    /// Exports labour payment results to .xls, with no red highlighting for any row.
    /// </summary>
    public class BLabourToExcel
{
  public static void ToExcel(ListView listView)
  {
    // An empty name means the dialog was cancelled, so nothing is built or written.
    string saveFileName = ExcelHelper.GetSaveFileName("劳务报酬扣税");
    if (saveFileName == "")
      return;
    // The table is built before the try, so an item whose Tag is not a BLabourInfo throws out of
    // ToExcel instead of reaching the message box.
    DataTable dataTable = BLabourToExcel.buildDataTable(listView);
    try
    {
      // Failures while building the workbook or opening and writing the file, such as a target
      // already open elsewhere, end in the catch below.
      BLabourToExcel.createExcel(dataTable, saveFileName);
      MessageBox.Show("提示：导出成功！", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    catch (Exception ex)
    {
      // Unlike the other exports, this message box has no caption or icon.
      MessageBox.Show("提示：" + ex.Message + "！");
    }
  }

  /// <summary>
  /// Column names double as header text, and formatCell depends on their order.
  /// </summary>
  private static DataTable buildDataTable(ListView listView)
  {
    // The table name becomes the sheet name in createExcel.
    DataTable dataTable = new DataTable("劳务报酬");
    dataTable.Columns.Add("姓名", typeof (string));
    dataTable.Columns.Add("税前收入", typeof (Decimal));
    dataTable.Columns.Add("扣除费用", typeof (Decimal));
    dataTable.Columns.Add("应纳税所得额", typeof (Decimal));
    dataTable.Columns.Add("税率", typeof (Decimal));
    dataTable.Columns.Add("速算扣除数", typeof (Decimal));
    dataTable.Columns.Add("应纳税额", typeof (Decimal));
    dataTable.Columns.Add("税后收入", typeof (Decimal));
    foreach (ListViewItem listViewItem in listView.Items)
    {
      // Every item's Tag must be a BLabourInfo or the cast throws.
      BLabourInfo labourInfo = (BLabourInfo) listViewItem.Tag;
      DataRow row = dataTable.NewRow();
      row["姓名"] = labourInfo.Name;
      row["税前收入"] = labourInfo.Income;
      row["扣除费用"] = labourInfo.Fee;
      row["应纳税所得额"] = labourInfo.TaxableIncome;
      row["税率"] = labourInfo.Rate;
      row["速算扣除数"] = labourInfo.Deduct;
      row["应纳税额"] = labourInfo.Tax;
      row["税后收入"] = labourInfo.IncomeAT;
      dataTable.Rows.Add(row);
    }
    return dataTable;
  }

  private static void createColumns(ISheet sheet, DataTable dt)
  {
    // Widths are in 1/256 of a character: 2560 gives about 10 characters for the name and rate
    // columns, 5120 about 20 for amounts, one width for each of the eight columns.
    sheet.SetColumnWidth(0, 2560);
    sheet.SetColumnWidth(1, 5120);
    sheet.SetColumnWidth(2, 5120);
    sheet.SetColumnWidth(3, 5120);
    sheet.SetColumnWidth(4, 2560);
    sheet.SetColumnWidth(5, 5120);
    sheet.SetColumnWidth(6, 5120);
    sheet.SetColumnWidth(7, 5120);
    IRow row = sheet.CreateRow(0);
    for (int index = 0; index < dt.Columns.Count; ++index)
    {
      ICell cell = row.CreateCell(index);
      // The header comes from ColumnName, since these columns have no separate captions.
      cell.SetCellValue(dt.Columns[index].ColumnName);
    }
  }

  private static void createRows(ISheet sheet, DataTable dt, HSSFWorkbook workbook)
  {
    // One helper serves the whole sheet, so every cell shares the same few style objects.
    CellStyleHelper styleHelper = new CellStyleHelper(workbook);
    // Data starts on sheet row 1, under the header.
    for (int rowIndex = 1; rowIndex <= dt.Rows.Count; ++rowIndex)
    {
      DataRow dataRow = dt.Rows[rowIndex - 1];
      IRow row = sheet.CreateRow(rowIndex);
      foreach (DataColumn column in dt.Columns)
      {
        int ordinal = column.Ordinal;
        ICell cell = row.CreateCell(ordinal);
        // DBNull fields still get a created cell, which stays empty.
        if (dataRow[ordinal] != DBNull.Value)
          BLabourToExcel.formatCell(cell, dataRow[ordinal], ordinal, styleHelper);
      }
    }
  }

  private static void formatCell(ICell cell, object value, int colIndex, CellStyleHelper cellStyleHelper)
  {
    // The name keeps the default style, pre-tax income takes the plain number format, and derived
    // amounts are blue; column 4 is the rate, so 0.2 shows as 20%. An ordinal outside 0 to 7
    // leaves the cell blank.
    switch (colIndex)
    {
      case 0:
        cell.SetCellValue((string) value);
        break;
      case 1:
        cell.CellStyle = cellStyleHelper.Double;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
      case 2:
      case 3:
      case 5:
      case 6:
      case 7:
        cell.CellStyle = cellStyleHelper.BlueDouble;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
      case 4:
        cell.CellStyle = cellStyleHelper.BluePercent;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
    }
  }

  private static void createExcel(DataTable dt, string path)
  {
    HSSFWorkbook workbook = new HSSFWorkbook();
    // An empty table name falls back to "Sheet1".
    ISheet sheet = string.IsNullOrEmpty(dt.TableName) ? workbook.CreateSheet("Sheet1") : workbook.CreateSheet(dt.TableName);
    BLabourToExcel.createColumns(sheet, dt);
    BLabourToExcel.createRows(sheet, dt, workbook);
      // FileMode.Create overwrites an existing file, and the using block closes the stream even if
      // Write throws.
      using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
          workbook.Write(fileStream);
  }
}
}
