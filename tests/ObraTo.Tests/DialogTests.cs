/*
 * Drives the add / edit dialogs without showing them: Type writes a private control's text through
 * Priv, and Ok runs the private OK handler and checks DialogResult. Each fact first runs the
 * matching batch manager's Calc on a one-row table from ImportTests.Table. It then fills or edits
 * the dialog and compares fields of the row it returns with that expected row.
 */
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Model;
using ObraTo.Tax;
using Xunit;

namespace ObraTo.Tests
{
    /// <summary>
    /// Each add / edit dialog hands back the row that its page's 正常计算 import gives.
    /// </summary>
    public class DialogTests
    {
        static void Type(Form frm, string field, string text)
        {
            Priv.Get<Control>(frm, field).Text = text;
        }

        static void Ok(Form frm)
        {
            // Calling the handler skips ShowDialog; if validation fails the handler returns early,
            // DialogResult stays None and this assert fails.
            Priv.Call(frm, "btnOK_Click", null, null);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void SalaryDialogGivesTheImportedRow()
        {
            BGongZiInfo imported = BGongZiManager.Calc(ImportTests.Table(new[] { "姓名", "税前工资", "五险一金", "起征点" }, new[] { "张三", "12000", "", "4800" }), CalcType.Common)[0];
            using (FrmAddGongZi frm = new FrmAddGongZi())
            {
                // The padding checks that the dialog trims the name as the import does.
                Type(frm, "txtName", " 张三 ");
                // The grouped "12,000" must read as 12000 for the tax to match. txtInsure stays
                // empty, so the dialog's 0m default for 五险一金 applies against the empty cell.
                Type(frm, "txtIncome", "12,000");
                // Index 1 is "4800" in the designer's list ("3500", "4800"), matching the imported
                // 起征点.
                Priv.Get<ComboBox>(frm, "cmbBaseLine").SelectedIndex = 1;
                Ok(frm);
                Assert.Equal(imported.Name, frm.BGongZi.Name);
                Assert.Equal(imported.Insure, frm.BGongZi.Insure);
                Assert.Equal(imported.BaseLine, frm.BGongZi.BaseLine);
                Assert.Equal(imported.Tax, frm.BGongZi.Tax);
                Assert.Equal(imported.IncomeAT, frm.BGongZi.IncomeAT);
            }
        }

        [Fact]
        public void SalaryDialogEditsARow()
        {
            using (FrmAddGongZi frm = new FrmAddGongZi("李四", 10000, 1000, 4800))
            {
                // The constructor formats 4800m with "0", so the text equals a list item.
                Assert.Equal("4800", Priv.Get<ComboBox>(frm, "cmbBaseLine").Text);
                Type(frm, "txtInsure", "2000");
                Ok(frm);
                Assert.Equal("李四", frm.BGongZi.Name);
                Assert.Equal(215m, frm.BGongZi.Tax);
            }
        }

        [Fact]
        public void YearAwardDialogGivesTheImportedRow()
        {
            BYearAwardInfo imported = BYearAwardManager.Calc(ImportTests.Table(new[] { "姓名", "税前年终奖" }, new[] { "王五", "18001" }), CalcType.Common)[0];
            // The dialog opens with 5000 from the passed row; typing 18001 replaces it, so only
            // the typed amount reaches YearAwardManager.Calc.
            using (FrmAddYearAward frm = new FrmAddYearAward(new BYearAwardInfo { Name = "王五", Income = 5000 }))
            {
                Type(frm, "txtIncome", "18001");
                Ok(frm);
                Assert.Equal("王五", frm.BYearAward.Name);
                Assert.Equal(imported.Tax, frm.BYearAward.Tax);
                Assert.True(frm.BYearAward.Blind);
            }
        }

        [Fact]
        public void LabourDialogGivesTheImportedRow()
        {
            BLabourInfo imported = BLabourManager.Calc(ImportTests.Table(new[] { "姓名", "税前收入" }, new[] { "赵六", "30000" }), CalcType.Common)[0];
            // The preset 3000 is overwritten by 30000, the imported amount.
            using (FrmAddLabour frm = new FrmAddLabour("赵六", 3000))
            {
                Type(frm, "txtIncome", "30000");
                Ok(frm);
                Assert.Equal(imported.Name, frm.BLabour.Name);
                Assert.Equal(imported.Fee, frm.BLabour.Fee);
                Assert.Equal(imported.Tax, frm.BLabour.Tax);
            }
        }

        [Fact]
        public void SalaryAndBonusDialogGivesTheImportedRow()
        {
            BGongZiYearAwardInfo imported = BGongZiYearAwardManager.Calc(ImportTests.Table(new[] { "姓名", "税前工资", "五险一金", "起征点", "税前年终奖" }, new[] { "孙七", "3000", "300", "3500", "10000" }))[0];
            // Nothing is typed: the fields come from the imported row itself, so this checks the
            // round trip from numbers to text and back, including 3500 shown through "0".
            using (FrmAddBoth frm = new FrmAddBoth(imported))
            {
                Ok(frm);
                Assert.Equal("孙七", frm.BGongZiYearAward.Name);
                Assert.Equal(imported.GongZiPartInfo.DValue, frm.BGongZiYearAward.GongZiPartInfo.DValue);
                Assert.Equal(imported.YearAwardPartInfo.Tax, frm.BGongZiYearAward.YearAwardPartInfo.Tax);
                Assert.Equal(imported.YearAwardPartInfo.IncomeAT, frm.BGongZiYearAward.YearAwardPartInfo.IncomeAT);
            }
        }
    }
}
