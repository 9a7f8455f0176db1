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
    /// <summary>
    /// Shared file dialogs, the import reader and number conversion for the exports.
    /// </summary>
    public class ExcelHelper
{
  public static string GetSaveFileName(string title)
  {
    // The dialog starts in the last export folder if it still exists, and in c:\ otherwise.
    string exportPath = new ExportPathManager().ExportPath;
    SaveFileDialog saveFileDialog = new SaveFileDialog();
    saveFileDialog.InitialDirectory = "c:\\";
    if (Directory.Exists(exportPath))
      saveFileDialog.InitialDirectory = exportPath;
    saveFileDialog.Filter = "Excel文件（*.xls）|*.xls";
    saveFileDialog.Title = string.Format("{0} 导出Excel文件，文件保存为", (object) title);
    saveFileDialog.FilterIndex = 1;
    saveFileDialog.RestoreDirectory = true;
    // A cancelled dialog returns "", which callers check before exporting.
    if (saveFileDialog.ShowDialog() != DialogResult.OK)
      return "";
    // The whole chosen file path is saved; the folder is assumed to be taken from it when the
    // setting is read back.
    new ExportPathManager().ExportPath = saveFileDialog.FileName;
    return saveFileDialog.FileName;
  }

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
      return (DataTable) null;
    // The format follows the extension, and ".xlsx" is tested first because it also contains
    // ".xls".
    string fileName = Path.GetFileName(filePath).ToLowerInvariant();
    using (FileStream fileStream = File.OpenRead(filePath))
    {
      IWorkbook workbook = (IWorkbook) null;
      if (fileName.IndexOf(".xlsx") > 0)
        workbook = (IWorkbook) new XSSFWorkbook((Stream) fileStream);
      else if (fileName.IndexOf(".xls") > 0)
        workbook = (IWorkbook) new HSSFWorkbook((Stream) fileStream);
      // Only the first sheet is read, and its row 0 must hold text headers.
      ISheet sheetAt = workbook.GetSheetAt(0);
      DataTable dataTable = new DataTable();
      IRow row1 = sheetAt.GetRow(0);
      // LastCellNum is one past the last cell, so the loop stops before it.
      int lastCellNum = (int) row1.LastCellNum;
      for (int firstCellNum = row1.FirstCellNum; firstCellNum < lastCellNum; ++firstCellNum)
      {
        // A missing header cell gives a column with a default name, which no import reads.
        DataColumn column = new DataColumn(row1.GetCell(firstCellNum)?.StringCellValue);
        dataTable.Columns.Add(column);
      }
      for (int index = sheetAt.FirstRowNum + 1; index <= sheetAt.LastRowNum; ++index)
      {
        IRow row2 = sheetAt.GetRow(index);
        // A blank row between data rows, missing or without cells, is skipped.
        if (row2 == null || row2.FirstCellNum < 0)
          continue;
        DataRow row3 = dataTable.NewRow();
        // Cells are copied as text, and cells missing from a row leave that field DBNull.
        for (int firstCellNum = row2.FirstCellNum; firstCellNum < lastCellNum; ++firstCellNum)
        {
          if (row2.GetCell(firstCellNum) != null)
            row3[firstCellNum] = (object) row2.GetCell(firstCellNum).ToString();
        }
        dataTable.Rows.Add(row3);
      }
      return dataTable;
    }
  }

  public static double ValueToDouble(object value)
  {
    // The value is parsed from its string form using the current culture.
    return double.Parse(value.ToString());
  }
}
}
