/*
 * Checks how each page's import turns a table of text cells into calculated rows, and what error
 * text it raises on bad input. Most tests build the table in memory with Table, the shape
 * ExcelHelper returns, and pass it to a manager's Calc in a given CalcType. One test writes real
 * .xlsx and .xls files with Workbook and drives ExcelHelper's file dialog through ImportFile.
 * Fails compares whole messages, so any change to their wording or punctuation breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using ObraTo.BLL;
using ObraTo.Excel;
using ObraTo.Model;
using ObraTo.Setting;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>
    /// The import rules of each page on the table that ExcelHelper reads: every cell as text.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// Columns are added with no type, so every cell is a string, as in an import. With no rows
        /// the table has only headers, and the missing-column tests rely on that to reach the
        /// header check alone.
        /// </summary>
        internal static DataTable Table(string[] columns, params string[][] rows)
        {
            DataTable dt = new DataTable();
            foreach (string column in columns)
            {
                dt.Columns.Add(column);
            }
            foreach (string[] row in rows)
            {
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// xUnit's Assert.Throws&lt;Exception&gt; passes only for an exception of exactly that
        /// type. A subclass thrown by Calc fails the test, just as a different message does.
        /// </summary>
        static void Fails(string message, Action import)
        {
            Assert.Equal(message, Assert.Throws<Exception>(import).Message);
        }

        /// <summary>
        /// Writes a sheet of text cells: a null row is left out, an empty one has no cells.
        /// </summary>
        static string Workbook(IWorkbook workbook, string path, params string[][] rows)
        {
            ISheet sheet = workbook.CreateSheet("Sheet1");
            // r is used as the sheet row index, so a null entry leaves a gap in the row numbers
            // rather than shifting later rows up.
            for (int r = 0; r < rows.Length; r++)
            {
                if (rows[r] == null)
                {
                    continue;
                }
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    row.CreateCell(c).SetCellValue(rows[r][c]);
                }
            }
            using (FileStream stream = File.Create(path))
            {
                workbook.Write(stream);
            }
            return path;
        }

        /// <summary>
        /// Depth-first: each control comes before its own children, through any depth of nesting.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(AllControls(child)));
        }

        /// <summary>
        /// ExcelHelper's import, with the path typed into its open dialog and Open clicked. The
        /// dialog opens in the file's folder, as after an earlier import from there.
        /// </summary>
        static DataTable ImportFile(string path)
        {
            new ImportPathManager().ImportPath = path;
            // This is the Windows Forms timer, whose Tick runs on this thread's message loop. The
            // dialog's modal loop, entered inside ExcelToDataTable, keeps it ticking while that
            // call blocks.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Polls every 100 ms for an open form whose title is "ImportFile", the same
                    // text passed to ExcelToDataTable below.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == "ImportFile");
                    if (dialog != null)
                    {
                        // Stopped before the click, so no later tick types and clicks again.
                        timer.Stop();
                        // The first editable drop-down among the dialog's nested controls is taken
                        // as the file name box, and the full path is typed there.
                        AllControls(dialog).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                        dialog.AcceptButton.PerformClick();
                    }
                };
                timer.Start();
                return ExcelHelper.ExcelToDataTable("ImportFile");
            }
        }

        [Fact]
        public void ExcelImportSkipsBlankRowsAndTakesAnUpperCaseExtension()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string[] header = { "姓名", "税前工资", "五险一金" };
            // Row 2 is missing and row 3 has no cells: both are blank rows between the data.
            DataTable dt = ImportFile(Workbook(new XSSFWorkbook(), Path.Combine(folder, "blank.xlsx"),
                header, new[] { "张三", "10000", "1000" }, null, new string[0], new[] { "李四", "5000" }));
            // Only the two filled rows survive. 张三 has 10000 − 1000 − 3500 = 5500 taxable, and
            // 5500 × 20% − 555 = 545. 李四's row has no insurance cell at all.
            List<BGongZiInfo> rows = BGongZiManager.Calc(dt, CalcType.Common);
            Assert.Equal(2, rows.Count);
            Assert.Equal(545m, rows[0].Tax);
            Assert.Equal("李四", rows[1].Name);

            // The same salary, written in the older .xls format under an upper-case name, must
            // import to the same 545.
            dt = ImportFile(Workbook(new HSSFWorkbook(), Path.Combine(folder, "UPPER.XLS"), header, new[] { "王五", "10000", "1000" }));
            Assert.Equal(545m, BGongZiManager.Calc(dt, CalcType.Common)[0].Tax);
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SalaryImportInEachMode()
        {
            // The import trims the spaces around " 张三 ", and 李四's blank insurance and threshold
            // become 0 and 3500.
            DataTable dt = Table(new[] { "姓名", "税前工资", "五险一金", "起征点" },
                new[] { " 张三 ", "10000", "1000", "3500" }, new[] { "李四", "5000", "", "" });
            // The after-tax 8455 is 10000 − 1000 − 545.
            List<BGongZiInfo> rows = BGongZiManager.Calc(dt, CalcType.Common);
            Assert.Equal("张三", rows[0].Name);
            Assert.Equal(545m, rows[0].Tax);
            Assert.Equal(8455m, rows[0].IncomeAT);
            Assert.Equal(0m, rows[1].Insure);
            Assert.Equal(3500m, rows[1].BaseLine);

            // Back from after-tax pay: 8455 + 1000 insurance + 545 tax = 10000.
            rows = BGongZiManager.Calc(Table(new[] { "税后工资", "五险一金" }, new[] { "8455", "1000" }), CalcType.IncomeAT);
            Assert.Equal(10000m, rows[0].Income);
            Assert.Equal(545m, rows[0].Tax);

            // From tax alone with the 4800 threshold: 545 is the tax on 5500 taxable, and 5500 +
            // 4800 with no insurance is 10300.
            rows = BGongZiManager.Calc(Table(new[] { "应纳税额", "起征点" }, new[] { "545", "4800" }), CalcType.AntiTax);
            Assert.Equal(10300m, rows[0].Income);
            Assert.Equal(545m, rows[0].Tax);
        }

        [Fact]
        public void SalaryImportRejectsBadCellsByRowAndMissingColumns()
        {
            // Row numbers in the messages count data rows from 1 without the header, and the first
            // bad row is the one reported.
            string[] columns = { "姓名", "税前工资", "五险一金", "起征点" };
            // A cell holding only spaces counts as empty. Row 1 passes, so the error names row 2.
            Fails("第2行数据有误:税前工资不可以为空", () => BGongZiManager.Calc(Table(columns, new[] { "a", "1", "", "" }, new[] { "b", " ", "", "" }), CalcType.Common));
            Fails("第1行数据有误:五险一金不能小于零", () => BGongZiManager.Calc(Table(columns, new[] { "a", "1", "-1", "" }), CalcType.Common));
            Fails("第1行数据有误:起征点值只能为3500或4800", () => BGongZiManager.Calc(Table(columns, new[] { "a", "1", "", "5000" }), CalcType.Common));
            Fails("第1行数据有误:税前工资无效", () => BGongZiManager.Calc(Table(columns, new[] { "a", "x", "", "" }), CalcType.Common));
            // Missing-column errors use a full-width colon and quotes, unlike row errors. They are
            // raised on a table with no rows that lacks the column its mode needs.
            Fails("导入的数据有误：无“税后工资”列", () => BGongZiManager.Calc(Table(columns), CalcType.IncomeAT));
            Fails("导入的数据有误：无“应纳税额”列", () => BGongZiManager.Calc(Table(columns), CalcType.AntiTax));
        }

        [Fact]
        public void YearAwardImportInEachMode()
        {
            // 60000 / 12 = 5000 a month, which is in the 20% bracket less 555: 60000 × 20% − 555 =
            // 11445.
            List<BYearAwardInfo> rows = BYearAwardManager.Calc(Table(new[] { "姓名", "税前年终奖" }, new[] { "张三", "60000" }), CalcType.Common);
            Assert.Equal("张三", rows[0].Name);
            Assert.Equal(11445m, rows[0].Tax);

            // MaxIncome, 18772.22, is a larger bonus just over 18000 that also keeps 17000:
            // 18772.22 × 90% + 105 = 17000.
            rows = BYearAwardManager.Calc(Table(new[] { "税后年终奖" }, new[] { "17000" }), CalcType.IncomeAT);
            Assert.Equal(17000m, decimal.Round(rows[0].IncomeAT, 2));
            Assert.Equal(18772.22m, decimal.Round(rows[0].MaxIncome, 2));

            // 540 is 18000 × 3%. No bonus pays exactly 600, so that row is kept with TaxEnabled
            // false and its tax as entered.
            rows = BYearAwardManager.Calc(Table(new[] { "应纳税额" }, new[] { "540" }, new[] { "600" }), CalcType.AntiTax);
            Assert.Equal(18000m, rows[0].Income);
            Assert.True(rows[0].TaxEnabled);
            Assert.False(rows[1].TaxEnabled);
            Assert.Equal(600m, rows[1].Tax);
        }

        [Fact]
        public void YearAwardImportRejectsBadCellsByRowAndMissingColumns()
        {
            Fails("第2行数据有误:税前年终奖不能小于零", () => BYearAwardManager.Calc(Table(new[] { "税前年终奖" }, new[] { "1" }, new[] { "-5" }), CalcType.Common));
            Fails("第1行数据有误:税后年终奖不可以为空", () => BYearAwardManager.Calc(Table(new[] { "税后年终奖" }, new[] { "" }), CalcType.IncomeAT));
            // Common mode needs the pre-tax column even when the after-tax one is present.
            Fails("导入的数据有误：无“税前年终奖”列", () => BYearAwardManager.Calc(Table(new[] { "税后年终奖" }), CalcType.Common));
        }

        [Fact]
        public void LabourImportInEachMode()
        {
            // 30000 less a 20% fee of 6000 leaves 24000, taxed at 30% less 2000: 7200 − 2000 =
            // 5200.
            List<BLabourInfo> rows = BLabourManager.Calc(Table(new[] { "姓名", "税前收入" }, new[] { "张三", "30000" }), CalcType.Common);
            Assert.Equal("张三", rows[0].Name);
            Assert.Equal(5200m, rows[0].Tax);

            rows = BLabourManager.Calc(Table(new[] { "税后收入" }, new[] { "24800" }), CalcType.IncomeAT);
            Assert.Equal(30000m, rows[0].Income);
            // With no name column the name is an empty string, not null.
            Assert.Equal("", rows[0].Name);

            rows = BLabourManager.Calc(Table(new[] { "应纳税额" }, new[] { "5200" }), CalcType.AntiTax);
            Assert.Equal(30000m, rows[0].Income);
        }

        [Fact]
        public void LabourImportRejectsBadCellsByRowAndMissingColumns()
        {
            Fails("第1行数据有误:税前收入不可以为空", () => BLabourManager.Calc(Table(new[] { "税前收入" }, new[] { "" }), CalcType.Common));
            Fails("第3行数据有误:应纳税额不能小于零", () => BLabourManager.Calc(Table(new[] { "应纳税额" }, new[] { "1" }, new[] { "2" }, new[] { "-3" }), CalcType.AntiTax));
            Fails("导入的数据有误：无“税后收入”列", () => BLabourManager.Calc(Table(new[] { "税前收入" }), CalcType.IncomeAT));
        }

        [Fact]
        public void SalaryAndBonusImportTaxesTheBonusAfterTheUnusedThreshold()
        {
            // 张三's pay after insurance, 2700, is 800 under the 3500 threshold. 李四's blank
            // threshold becomes 3500.
            DataTable dt = Table(new[] { "姓名", "税前工资", "五险一金", "起征点", "税前年终奖" },
                new[] { "张三", "3000", "300", "3500", "10000" }, new[] { "李四", "10000", "1000", "", "10000" });
            List<BGongZiYearAwardInfo> rows = BGongZiYearAwardManager.Calc(dt);
            Assert.Equal(800m, rows[0].GongZiPartInfo.DValue);
            // The unused 800 is taken off the bonus: 10000 − 800 = 9200. Its monthly average of
            // 766.67 is in the 3% bracket, so the tax is 276 and 9724 is kept.
            Assert.Equal(9200m, rows[0].YearAwardPartInfo.TaxableIncome);
            Assert.Equal(276m, rows[0].YearAwardPartInfo.Tax);
            Assert.Equal(9724m, rows[0].YearAwardPartInfo.IncomeAT);
            Assert.Equal(545m, rows[1].GongZiPartInfo.Tax);
            // 李四's salary uses up the threshold, so the whole 10000 bonus is taxed at 3% = 300.
            Assert.Equal(300m, rows[1].YearAwardPartInfo.Tax);
        }

        [Fact]
        public void SalaryAndBonusImportRejectsBadCellsByRowAndMissingColumns()
        {
            // These columns have no name or insurance, yet the first rows below pass, so neither
            // column is required.
            string[] columns = { "税前工资", "起征点", "税前年终奖" };
            Fails("第1行数据有误:起征点值只能为3500或4800", () => BGongZiYearAwardManager.Calc(Table(columns, new[] { "1", "4000", "1" })));
            // A blank threshold is allowed, but a blank bonus is not.
            Fails("第2行数据有误:税前年终奖不可以为空", () => BGongZiYearAwardManager.Calc(Table(columns, new[] { "1", "", "1" }, new[] { "1", "", "" })));
            Fails("导入的数据有误：无“税前年终奖”列", () => BGongZiYearAwardManager.Calc(Table(new[] { "税前工资" })));
        }
    }
}
