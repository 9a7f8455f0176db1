/*
 * Shows Windows file dialogs for Excel export and import, starting them in the folders kept by
 * ExportPathManager and ImportPathManager. It also reads the first sheet of a chosen workbook into
 * a DataTable of strings and parses values to double for export.
 */
using System;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using ObraTo.Setting;

namespace ObraTo.Excel
{
    public class ExcelHelper
{
  /// <summary>
  /// The dialog starts in the stored export path when that exists as a directory, otherwise in c:\,
  /// and the chosen file name is stored for next time. Returns "" on cancel, which callers test
  /// for.
  /// </summary>
  public static string GetSaveFileName(string title)
  {
    string exportPath = new ExportPathManager().ExportPath;
    SaveFileDialog saveFileDialog = new SaveFileDialog();
    saveFileDialog.InitialDirectory = "c:\\";
    if (Directory.Exists(exportPath))
      saveFileDialog.InitialDirectory = exportPath;
    saveFileDialog.Filter = "Excel文件（*.xls）|*.xls";
    saveFileDialog.Title = string.Format("{0} 导出Excel文件，文件保存为", title);
    saveFileDialog.FilterIndex = 1;
    saveFileDialog.RestoreDirectory = true;
    if (saveFileDialog.ShowDialog() != DialogResult.OK)
      return "";
    new ExportPathManager().ExportPath = saveFileDialog.FileName;
    return saveFileDialog.FileName;
  }

  /// <summary>
  /// Works like GetSaveFileName but for opening .xls or .xlsx files, and returns string.Empty on
  /// cancel.
  /// </summary>
  private static string getfilePath(string title)
  {
    string importPath = new ImportPathManager().ImportPath;
    OpenFileDialog openFileDialog = new OpenFileDialog();
    openFileDialog.InitialDirectory = "c:\\";
    if (Directory.Exists(importPath))
      openFileDialog.InitialDirectory = importPath;
    openFileDialog.Filter = "Excel文件（*.xls;*.xlsx）|*.xls;*.xlsx";
    openFileDialog.Title = title;
    openFileDialog.RestoreDirectory = true;
    openFileDialog.FilterIndex = 1;
    if (openFileDialog.ShowDialog() != DialogResult.OK)
      return string.Empty;
    new ImportPathManager().ImportPath = openFileDialog.FileName;
    return openFileDialog.FileName;
  }

  public static DataTable ExcelToDataTable(string title)
  {
    string filePath = ExcelHelper.getfilePath(title);
    if (string.IsNullOrEmpty(filePath))
      return null;
    string fileName = Path.GetFileName(filePath).ToLowerInvariant();
    using (FileStream fileStream = File.OpenRead(filePath))
    {
      IWorkbook workbook = null;
      // .xlsx is tested first because ".xls" is also found inside a name such as "a.xlsx".
      if (fileName.IndexOf(".xlsx") > 0)
        workbook = new XSSFWorkbook(fileStream);
      else if (fileName.IndexOf(".xls") > 0)
        workbook = new HSSFWorkbook(fileStream);
      ISheet sheet = workbook.GetSheetAt(0);
      DataTable dataTable = new DataTable();
      IRow headerRow = sheet.GetRow(0);
      // LastCellNum is one past the last header cell, so any cells beyond the header's width are
      // dropped from each row.
      int lastCellNum = headerRow.LastCellNum;
      for (int cellIndex = headerRow.FirstCellNum; cellIndex < lastCellNum; ++cellIndex)
      {
        // A missing header cell gives a column with a default name, which no import reads.
        DataColumn column = new DataColumn(headerRow.GetCell(cellIndex)?.StringCellValue);
        dataTable.Columns.Add(column);
      }
      for (int rowIndex = sheet.FirstRowNum + 1; rowIndex <= sheet.LastRowNum; ++rowIndex)
      {
        IRow sheetRow = sheet.GetRow(rowIndex);
        // A blank row between data rows, missing or without cells, is skipped.
        if (sheetRow == null || sheetRow.FirstCellNum < 0)
          continue;
        DataRow dataRow = dataTable.NewRow();
        for (int cellIndex = sheetRow.FirstCellNum; cellIndex < lastCellNum; ++cellIndex)
        {
          if (sheetRow.GetCell(cellIndex) != null)
            dataRow[cellIndex] = sheetRow.GetCell(cellIndex).ToString();
        }
        dataTable.Rows.Add(dataRow);
      }
      return dataTable;
    }
  }

  public static double ValueToDouble(object value)
  {
    // The conversion goes through text, so 12.5m becomes "12.5" and then 12.5. A value whose text
    // is not a number throws FormatException.
    return double.Parse(value.ToString());
  }
}
}
