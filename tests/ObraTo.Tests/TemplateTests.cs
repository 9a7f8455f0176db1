/*
 * Checks that every guide title has a picture under images and an Excel template whose header row
 * the matching import accepts. Imports maps each title to a call that returns the row count. The
 * test builds a one-row table from each template's headers and expects exactly that one row back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ObraTo.BLL;
using ObraTo.Model;
using Xunit;

namespace ObraTo.Tests
{
    public class TemplateTests
    {
        /// <summary>
        /// Each guide title with the import that its page runs after the guide.
        /// </summary>
        static readonly Dictionary<string, Func<DataTable, int>> Imports = new Dictionary<string, Func<DataTable, int>>
        {
            { "工资薪金 - 正常计算", dt => BGongZiManager.Calc(dt, CalcType.Common).Count },
            { "工资薪金 - 税后反推", dt => BGongZiManager.Calc(dt, CalcType.IncomeAT).Count },
            { "工资薪金 - 个税反算", dt => BGongZiManager.Calc(dt, CalcType.AntiTax).Count },
            { "年终奖金 - 正常计算", dt => BYearAwardManager.Calc(dt, CalcType.Common).Count },
            { "年终奖金 - 税后反推", dt => BYearAwardManager.Calc(dt, CalcType.IncomeAT).Count },
            { "年终奖金 - 个税反算", dt => BYearAwardManager.Calc(dt, CalcType.AntiTax).Count },
            { "劳务报酬 - 正常计算", dt => BLabourManager.Calc(dt, CalcType.Common).Count },
            { "劳务报酬 - 税后反推", dt => BLabourManager.Calc(dt, CalcType.IncomeAT).Count },
            { "劳务报酬 - 个税反算", dt => BLabourManager.Calc(dt, CalcType.AntiTax).Count },
            { "工资年终 - 正常计算", dt => BGongZiYearAwardManager.Calc(dt).Count },
        };

        [Fact]
        public void EachTemplateHeadsTheColumnsItsImportNeeds()
        {
            foreach (KeyValuePair<string, Func<DataTable, int>> import in Imports)
            {
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "images", import.Key + ".jpg")), import.Key);
                string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Excel模板", import.Key + ".xlsx");
                DataTable dt = new DataTable();
                using (FileStream stream = File.OpenRead(template))
                {
                    ISheet sheet = new XSSFWorkbook(stream).GetSheetAt(0);
                    // The template must hold only its header row. LastRowNum is zero-based, so 0
                    // means row 0 alone.
                    Assert.Equal(0, sheet.LastRowNum);
                    foreach (ICell cell in sheet.GetRow(0))
                    {
                        dt.Columns.Add(cell.StringCellValue);
                    }
                }
                // One filled-in row, as a user would add it under the headers.
                DataRow row = dt.NewRow();
                foreach (DataColumn column in dt.Columns)
                {
                    // 起征点 gets 3500, since only 3500 or 4800 pass the check. Every other cell, tax
                    // included, gets 1000.
                    row[column] = column.ColumnName == "起征点" ? "3500" : column.ColumnName == "姓名" ? "张三" : "1000";
                }
                dt.Rows.Add(row);
                // A missing or misspelt header makes Calc throw its missing-column error, and the
                // test fails there.
                Assert.Equal(1, import.Value(dt));
            }
        }
    }
}
