/*
 * Exports the year-award and salary tax rows shown in a ListView to an .xls workbook. ToExcel asks
 * for a save path, and buildDataTable copies each item's Tag object into a 17-column DataTable.
 * createExcel then turns that table into an HSSF sheet: createColumns sets the column widths and
 * writes the captions to row 0, and createRows writes one sheet row per table row, styling its
 * cells through formatCell or formatCellRed. The formatters pick a style by column position, so
 * their switch cases depend on the order in which buildDataTable adds the columns.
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
    public class BGongZiYearAwardToExcel
{
  /// <summary>
  /// Builds a column whose ColumnName is the key that buildDataTable writes to, and whose Caption
  /// becomes the header text in createColumns.
  /// </summary>
  private static DataColumn newDataColumn(string columnName, Type type, string caption)
  {
    DataColumn dataColumn = new DataColumn();
    dataColumn.ColumnName = columnName;
    dataColumn.Caption = caption;
    dataColumn.DataType = type;
    return dataColumn;
  }

  private static DataTable buildDataTable(ListView listView)
  {
    // The table name becomes the sheet name in createExcel. Ordinal 0 is the name, 1 to 8 are the
    // salary part, 9 to 15 are the year-award part, and 16 is the yBlind flag that createRows
    // reads.
    DataTable dt = new DataTable("年终奖扣税");
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("name", typeof (string), "姓名"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gIncome", typeof (Decimal), "税前工资"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gInsure", typeof (Decimal), "五险一金"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gBaseLine", typeof (Decimal), "起征点"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gTaxableIncome", typeof (Decimal), "应纳税所得额"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gRate", typeof (Decimal), "税率"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gDeduct", typeof (Decimal), "速算扣除数"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gTax", typeof (Decimal), "应纳税额"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("gIncomeAT", typeof (Decimal), "税后工资"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yIncome", typeof (Decimal), "税前年终奖"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yTaxableIncome", typeof (Decimal), "应纳税所得额"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yAverage", typeof (Decimal), "每月平均"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yRate", typeof (Decimal), "税率"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yDeduct", typeof (Decimal), "速算扣除数"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yTax", typeof (Decimal), "应纳税额"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yIncomeAT", typeof (Decimal), "税后年终奖"));
    dt.Columns.Add(BGongZiYearAwardToExcel.newDataColumn("yBlind", typeof (bool), "进入盲区"));
    foreach (ListViewItem listViewItem in listView.Items)
    {
      // The Tag of every item must be a BGongZiYearAwardInfo, or this cast throws
      // InvalidCastException outside the try in ToExcel. An empty ListView gives a table with
      // headers only.
      BGongZiYearAwardInfo bGongZiYearAwardInfo = (BGongZiYearAwardInfo) listViewItem.Tag;
      DataRow row = dt.NewRow();
      row["name"] = bGongZiYearAwardInfo.Name;
      row["gIncome"] = bGongZiYearAwardInfo.GongZiPartInfo.Income;
      row["gInsure"] = bGongZiYearAwardInfo.GongZiPartInfo.Insure;
      row["gBaseLine"] = bGongZiYearAwardInfo.GongZiPartInfo.BaseLine;
      row["gTaxableIncome"] = bGongZiYearAwardInfo.GongZiPartInfo.TaxableIncome;
      row["gRate"] = bGongZiYearAwardInfo.GongZiPartInfo.Rate;
      row["gDeduct"] = bGongZiYearAwardInfo.GongZiPartInfo.Deduct;
      row["gTax"] = bGongZiYearAwardInfo.GongZiPartInfo.Tax;
      row["gIncomeAT"] = bGongZiYearAwardInfo.GongZiPartInfo.IncomeAT;
      row["yIncome"] = bGongZiYearAwardInfo.YearAwardPartInfo.Income;
      row["yTaxableIncome"] = bGongZiYearAwardInfo.YearAwardPartInfo.TaxableIncome;
      row["yAverage"] = bGongZiYearAwardInfo.YearAwardPartInfo.Average;
      row["yRate"] = bGongZiYearAwardInfo.YearAwardPartInfo.Rate;
      row["yDeduct"] = bGongZiYearAwardInfo.YearAwardPartInfo.Deduct;
      row["yTax"] = bGongZiYearAwardInfo.YearAwardPartInfo.Tax;
      row["yIncomeAT"] = bGongZiYearAwardInfo.YearAwardPartInfo.IncomeAT;
      row["yBlind"] = bGongZiYearAwardInfo.YearAwardPartInfo.Blind;
      dt.Rows.Add(row);
    }
    return dt;
  }

  public static void ToExcel(ListView listView)
  {
    // An empty string means the dialog was cancelled, so nothing is built or written.
    string saveFileName = ExcelHelper.GetSaveFileName("年终奖+工资扣税");
    if (saveFileName == "")
      return;
    DataTable dataTable = BGongZiYearAwardToExcel.buildDataTable(listView);
    try
    {
      // Errors while creating or writing the file, such as a file held open elsewhere, are shown
      // in a message box rather than propagated.
      BGongZiYearAwardToExcel.createExcel(dataTable, saveFileName);
      MessageBox.Show("提示：导出成功！", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }
    catch (Exception ex)
    {
      MessageBox.Show("提示：" + ex.Message + "！\r\n客服QQ：10000000", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
    }
  }

  private static void createColumns(ISheet sheet, DataTable dt)
  {
    // NPOI widths are in 1/256 of a character, so 2560 is about 10 characters and 5120 is about
    // 20.
    sheet.SetColumnWidth(0, 2560);
    sheet.SetColumnWidth(1, 5120);
    sheet.SetColumnWidth(2, 5120);
    sheet.SetColumnWidth(3, 2560);
    sheet.SetColumnWidth(4, 5120);
    sheet.SetColumnWidth(5, 2560);
    sheet.SetColumnWidth(6, 2560);
    sheet.SetColumnWidth(7, 5120);
    sheet.SetColumnWidth(8, 5120);
    sheet.SetColumnWidth(9, 5120);
    sheet.SetColumnWidth(10, 5120);
    sheet.SetColumnWidth(11, 5120);
    sheet.SetColumnWidth(12, 2560);
    sheet.SetColumnWidth(13, 2560);
    sheet.SetColumnWidth(14, 5120);
    sheet.SetColumnWidth(15, 5120);
    sheet.SetColumnWidth(16, 2560);
    sheet.SetColumnWidth(17, 5120);
    // The headers take row 0, which is why createRows starts the data at sheet row 1.
    IRow headerRow = sheet.CreateRow(0);
    for (int index = 0; index < dt.Columns.Count; ++index)
    {
      ICell cell = headerRow.CreateCell(index);
      cell.SetCellValue(dt.Columns[index].Caption);
    }
  }

  private static void createRows(ISheet sheet, DataTable dt, HSSFWorkbook workbook)
  {
    CellStyleHelper styleHelper = new CellStyleHelper(workbook);
    // Sheet row rowIndex holds table row rowIndex - 1, so 3 table rows become sheet rows 1, 2 and
    // 3 below the header.
    for (int rowIndex = 1; rowIndex <= dt.Rows.Count; ++rowIndex)
    {
      DataRow dataRow = dt.Rows[rowIndex - 1];
      IRow row = sheet.CreateRow(rowIndex);
      foreach (DataColumn column in dt.Columns)
      {
        int ordinal = column.Ordinal;
        ICell cell = row.CreateCell(ordinal);
        // Empty DataRow fields read back as DBNull, not null, and are left as blank cells.
        if (dataRow[ordinal] != DBNull.Value)
        {
          // Ordinal 16 is yBlind. When it is true, every cell in the row gets a red style. It must
          // hold a bool, because a DBNull here makes the cast throw.
          if ((bool) dataRow[16])
            BGongZiYearAwardToExcel.formatCellRed(cell, dataRow[ordinal], ordinal, styleHelper);
          else
            BGongZiYearAwardToExcel.formatCell(cell, dataRow[ordinal], ordinal, styleHelper);
        }
      }
    }
  }

  /// <summary>
  /// Every branch sets a red style. Columns 1, 2, 3 and 9 and the other numeric columns get
  /// RedDouble, the rate columns 5 and 12 get RedPercent, and a true flag in column 16 is written
  /// as the text 进入盲区.
  /// </summary>
  private static void formatCellRed(ICell cell, object value, int colIndex, CellStyleHelper styleHelper)
  {
    switch (colIndex)
    {
      case 0:
        cell.CellStyle = styleHelper.RedString;
        cell.SetCellValue((string) value);
        break;
      case 1:
      case 2:
      case 3:
      case 9:
        cell.CellStyle = styleHelper.RedDouble;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
      case 5:
      case 12:
        cell.CellStyle = styleHelper.RedPercent;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
      case 16:
        cell.CellStyle = styleHelper.RedString;
        cell.SetCellValue((bool) value ? "进入盲区" : "");
        break;
      default:
        cell.CellStyle = styleHelper.RedDouble;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
    }
  }

  /// <summary>
  /// Column 0 keeps the default style, columns 1, 2, 3 and 9 get Double, the rate columns 5 and 12
  /// get BluePercent, and the other numeric columns get BlueDouble. Column 16 gets no value, so a
  /// row outside the blind zone shows an empty flag cell.
  /// </summary>
  private static void formatCell(ICell cell, object value, int colIndex, CellStyleHelper cellStyleHelper)
  {
    switch (colIndex)
    {
      case 0:
        cell.SetCellValue((string) value);
        break;
      case 1:
      case 2:
      case 3:
      case 9:
        cell.CellStyle = cellStyleHelper.Double;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
      case 5:
      case 12:
        cell.CellStyle = cellStyleHelper.BluePercent;
        cell.SetCellValue(ExcelHelper.ValueToDouble(value));
        break;
      default:
        if (colIndex != 16)
        {
          cell.CellStyle = cellStyleHelper.BlueDouble;
          cell.SetCellValue(ExcelHelper.ValueToDouble(value));
          break;
        }
        break;
    }
  }

  public static void createExcel(DataTable dt, string path)
  {
    HSSFWorkbook workbook = new HSSFWorkbook();
    // The sheet takes the table name and falls back to Sheet1 when that name is null or empty.
    ISheet sheet = string.IsNullOrEmpty(dt.TableName) ? workbook.CreateSheet("Sheet1") : workbook.CreateSheet(dt.TableName);
    // The header row must be written before the data rows, which begin at row 1.
    BGongZiYearAwardToExcel.createColumns(sheet, dt);
    BGongZiYearAwardToExcel.createRows(sheet, dt, workbook);
      // FileMode.Create overwrites any existing file at path, and the using block closes the
      // stream even if Write throws.
      using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
          workbook.Write(fileStream);
  }
}
}
