/*
 * Drives the calculation windows through their private fields and handlers with Priv. Each test
 * checks that the process text and the result boxes show the figures the managers compute. Amounts
 * are shown in "N" format, so 545 reads "545.00" and 10000 reads "10,000.00".
 */
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Model;
using ObraTo.Process;
using ObraTo.Single;
using ObraTo.Tax;
using ZaldaRel.BLL;
using ZaldaRel.Model;
using Xunit;

namespace ObraTo.Tests
{
    public class WindowTests
    {
        static string ProcessText(TaxProcessType type, object info)
        {
            // The window is disposed once its text has been read.
            using (FrmProcess frm = new FrmProcess(type, info))
            {
                return Priv.Get<TextBox>(frm, "txtProcess").Text;
            }
        }

        static void Type(Form frm, string field, string text)
        {
            Priv.Get<Control>(frm, field).Text = text;
        }

        [Fact]
        public void ProcessTextCarriesTheFiguresOfEachKind()
        {
            string gongZi = ProcessText(TaxProcessType.GongZi, GongZiManager.Calc(10000, 1000, 3500));
            // The salary line uses the full-width minus "－", while the labour line below uses "-".
            // Contains matches the characters exactly.
            Assert.Contains("= 5,500.00 × 20% － 555.00", gongZi);
            Assert.Contains("= 545.00", gongZi);
            Assert.Contains("= 8,455.00", gongZi);
            Assert.Contains("= 11,445.00", ProcessText(TaxProcessType.YearAward, YearAwardManager.Calc(60000)));
            // 30000 less the 20% fee is 24000, taxed at 30% less 2000.
            Assert.Contains("= 24,000.00 × 30% - 2,000.00", ProcessText(TaxProcessType.Labour, LabourManager.Calc(30000)));
        }

        [Fact]
        public void ProcessTextForBothTaxesTheBonusAfterTheUnusedThreshold()
        {
            // After insurance, 3000 − 300 leaves 800 of the 3500 threshold unused, and that is
            // taken off the bonus. 9200 at 3% is 276, and 10000 − 276 = 9724.
            string under = ProcessText(TaxProcessType.Both, new BothInfo(3000, 300, 3500, 10000));
            Assert.Contains("10,000.00 - 800.00 = 9,200.00", under);
            Assert.Contains("= 9,200.00 × 3% - 0.00", under);
            Assert.Contains("= 276.00", under);
            Assert.Contains("= 10,000.00 - 276.00", under);
            Assert.Contains("= 9,724.00", under);

            // Here the salary uses the whole threshold, so the full bonus is taxed at 3%.
            string over = ProcessText(TaxProcessType.Both, new BothInfo(10000, 1000, 3500, 10000));
            Assert.Contains("= 545.00", over);
            Assert.Contains("= 10,000.00 × 3% - 0.00", over);
        }

        [Fact]
        public void SingleWindowsCalculateTypedInputAsTheManagers()
        {
            using (FrmGongZi frm = new FrmGongZi())
            {
                // The group separator in "10,000" must parse. Index 1 must give the 4800 threshold
                // for the expected 315: 10000 − 1000 − 4800 = 4200, and 4200 at 10% less 105 is
                // 315.
                Type(frm, "txtIncome", "10,000");
                Type(frm, "txtInsure", "1000");
                Priv.Get<ComboBox>(frm, "cmbBaseLine").SelectedIndex = 1;
                Priv.Call(frm, "btnCalc_Click", null, null);
                Assert.Equal("315.00", Priv.Get<TextBox>(frm, "txtTax").Text);
                Assert.Equal("8,685.00", Priv.Get<TextBox>(frm, "txtIncomeAT").Text);
                // The detail label's Tag holds the GongZiInfo behind the shown result.
                Assert.Equal(315m, ((GongZiInfo)Priv.Get<Label>(frm, "lblDetail").Tag).Tax);
            }
            using (FrmYearAward frm = new FrmYearAward())
            {
                Type(frm, "txtIncome", "60000");
                Priv.Call(frm, "btnCalc_Click", null, null);
                Assert.Equal("11,445.00", Priv.Get<TextBox>(frm, "txtTax").Text);
            }
            using (FrmLabour frm = new FrmLabour())
            {
                Type(frm, "txtIncome", "30000");
                Priv.Call(frm, "btnCalc_Click", null, null);
                Assert.Equal("5,200.00", Priv.Get<TextBox>(frm, "txtTax").Text);
                Assert.Equal("24,800.00", Priv.Get<TextBox>(frm, "txtIncomeAT").Text);
            }
        }

        [Fact]
        public void SingleSalaryWindowShowsARowAsItStands()
        {
            // A window opened from a calculated row shows its threshold and tax, with the detail
            // label enabled, without any click.
            using (FrmGongZi frm = new FrmGongZi(GongZiManager.Calc(10000, 1000, 4800)))
            {
                Assert.Equal("4800", Priv.Get<ComboBox>(frm, "cmbBaseLine").Text);
                Assert.Equal("315.00", Priv.Get<TextBox>(frm, "txtTax").Text);
                Assert.True(Priv.Get<Label>(frm, "lblDetail").Enabled);
            }
        }

        [Fact]
        public void BothWindowEntersAndCalculatesARow()
        {
            // 3000 − 300 leaves 2100 of the 4800 threshold unused. 10000 − 2100 = 7900 at 3% is
            // 237, so 9763 is kept.
            BGongZiYearAwardInfo row = BGongZiYearAwardManager.Calc(ImportTests.Table(new[] { "税前工资", "五险一金", "起征点", "税前年终奖" }, new[] { "3000", "300", "4800", "10000" }))[0];
            using (FrmBoth frm = new FrmBoth(row))
            {
                frm.Show();
                UCBoth both = Priv.Get<UCBoth>(frm, "ucBoth");
                Assert.Equal("4800", Priv.Get<ComboBox>(both, "cmbBaseLine").Text);
                Assert.Equal(row.YearAwardPartInfo.Tax.ToString("N"), Priv.Get<TextBox>(both, "txtYTax").Text);
                Assert.Equal("9,763.00", Priv.Get<TextBox>(both, "TxtYIncomeAT").Text);
                Assert.Equal(10000m, ((BothInfo)Priv.Get<Label>(both, "lblDetail").Tag).YearAward);
            }
        }
    }
}
