/*
 * Builds seven cell styles and two fonts once for a given HSSFWorkbook and hands them out through
 * read-only properties, so every cell of an export shares the same few style objects. Each style
 * pairs a font colour, red or blue, with a number format: two decimals with thousands separators,
 * a whole percentage, or none for text. Styles belong to the workbook that created them, so a
 * helper must be built from the same workbook whose cells it styles.
 */
using System;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;

namespace ObraTo.Excel
{
    /// <summary>
    /// Builds one set of shared styles per workbook; the .xls format limits how many styles it can
    /// hold, so one instance is created per export instead of per cell.
    /// </summary>
    public class CellStyleHelper
{
  /// <summary>
  /// Kept only so the constructor can create fonts and styles on this workbook.
  /// </summary>
  private HSSFWorkbook _workbook;
  private ICellStyle _doubleCellStyle;
  private ICellStyle _redStringCellStyle;
  private ICellStyle _redDoubleCellStyle;
  private ICellStyle _redPercentCellStyle;
  private ICellStyle _blueStringCellStyle;
  private ICellStyle _blueDoubleCellStyle;
  private ICellStyle _bluePercentCellStyle;

  public CellStyleHelper(HSSFWorkbook workbook)
  {
    this._workbook = workbook;
    // One red and one blue font are shared by all styles of that colour.
    IFont redFont = this._workbook.CreateFont();
    redFont.Color = HSSFColor.Red.Index;
    IFont blueFont = this._workbook.CreateFont();
    blueFont.Color = HSSFColor.Blue.Index;
    // No font is set, so this style keeps the workbook's default font colour.
    this._doubleCellStyle = this._workbook.CreateCellStyle();
    // "#,##0.00" gives thousands separators and two decimals, so 12345.6 shows as 12,345.60.
    this._doubleCellStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("#,##0.00");
    this._redStringCellStyle = this._workbook.CreateCellStyle();
    this._redStringCellStyle.SetFont(redFont);
    this._redDoubleCellStyle = this._workbook.CreateCellStyle();
    this._redDoubleCellStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("#,##0.00");
    this._redDoubleCellStyle.SetFont(redFont);
    this._redPercentCellStyle = this._workbook.CreateCellStyle();
    // "0%" rounds to whole percentages, so 0.025 shows as 3%.
    this._redPercentCellStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("0%");
    this._redPercentCellStyle.SetFont(redFont);
    // Text styles set no data format, only the font.
    this._blueStringCellStyle = this._workbook.CreateCellStyle();
    this._blueStringCellStyle.SetFont(blueFont);
    this._blueDoubleCellStyle = this._workbook.CreateCellStyle();
    this._blueDoubleCellStyle.SetFont(blueFont);
    this._blueDoubleCellStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("#,##0.00");
    this._bluePercentCellStyle = this._workbook.CreateCellStyle();
    this._bluePercentCellStyle.DataFormat = HSSFDataFormat.GetBuiltinFormat("0%");
    this._bluePercentCellStyle.SetFont(blueFont);
  }

  /// <summary>
  /// Each property returns the same instance on every call, so all cells assigned through it share
  /// one style record.
  /// </summary>
  public ICellStyle Double
  {
    get
    {
      return this._doubleCellStyle;
    }
  }

  public ICellStyle RedString
  {
    get
    {
      return this._redStringCellStyle;
    }
  }

  public ICellStyle RedDouble
  {
    get
    {
      return this._redDoubleCellStyle;
    }
  }

  public ICellStyle RedPercent
  {
    get
    {
      return this._redPercentCellStyle;
    }
  }

  public ICellStyle BlueString
  {
    get
    {
      return this._blueStringCellStyle;
    }
  }

  public ICellStyle BlueDouble
  {
    get
    {
      return this._blueDoubleCellStyle;
    }
  }

  public ICellStyle BluePercent
  {
    get
    {
      return this._bluePercentCellStyle;
    }
  }
}
}
