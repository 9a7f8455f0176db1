/*
 * Checks the ZaldaRel calculators directly, one kind of income per test, against amounts worked by
 * hand. It covers bracket lookup for salary, labour and business income, and the bonus rule that
 * takes its bracket from a monthly average. It also covers each inverse that goes from after-tax
 * pay or from tax back to the gross amount. Bracket edges have their own tests, since each upper
 * edge belongs to the lower bracket and the quick deductions must keep tax continuous there.
 */
using ZaldaRel.BLL;
using ZaldaRel.Model;
using Xunit;

namespace ObraTo.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void BusinessIncomeIsTaxedWhole()
        {
            // The whole 40000 is taxed with no allowance taken off first, leaving 40000 − 4250 =
            // 35750.
            BusinessInfo info = BusinessManager.Calc(40000);
            Assert.Equal(4250m, info.Tax);
            Assert.Equal(35750m, info.IncomeAT);
        }

        [Fact]
        public void LeaseSpecialAndWritingTakeOff800UpTo4000And20PercentAbove()
        {
            // At 3000, 3000 − 800 = 2200 taxed at 20% is 440. Above 4000 a fifth is taken off
            // instead, so 5000 × 80% × 20% = 800.
            Assert.Equal(440m, LeaseManager.Calc(3000).Tax);
            Assert.Equal(800m, LeaseManager.Calc(5000).Tax);
            Assert.Equal(440m, SpecialManager.Calc(3000).Tax);
            Assert.Equal(800m, SpecialManager.Calc(5000).Tax);
            // 稿酬's tax is reduced by 30%.
            Assert.Equal(308m, WritingManager.Calc(3000).Tax);
            // 5000 has a fifth, 1000, taken off. 4000 × 20% = 800, less 30% is 560, and 5000 − 560
            // = 4440.
            WritingInfo writing = WritingManager.Calc(5000);
            Assert.Equal(1000m, writing.Deduct);
            Assert.Equal(560m, writing.Tax);
            Assert.Equal(4440m, writing.IncomeAT);
            // Under the 800 allowance nothing is taxed.
            Assert.Equal(0m, LeaseManager.Calc(500).Tax);
            Assert.Equal(0m, SpecialManager.Calc(500).Tax);
            Assert.Equal(500m, WritingManager.Calc(500).IncomeAT);
        }

        [Fact]
        public void OtherIncomeIsTaxedAFlat20Percent()
        {
            // 1000 × 20% = 200, with nothing taken off first.
            OtherInfo info = OtherManager.Calc(1000);
            Assert.Equal(200m, info.Tax);
            Assert.Equal(800m, info.IncomeAT);
        }

        [Fact]
        public void SalaryTaxAndItsInverses()
        {
            // 10000 − 1000 − 3500 = 5500 taxable, in bracket 3 at 20% less 555: 1100 − 555 = 545.
            // Both inverses return 10000, from 8455 and from 545.
            GongZiInfo info = GongZiManager.Calc(10000, 1000, 3500);
            Assert.Equal(5500m, info.TaxableIncome);
            Assert.Equal(3, info.RankIndex);
            Assert.Equal(545m, info.Tax);
            Assert.Equal(8455m, info.IncomeAT);
            Assert.Equal(10000m, GongZiManager.GetIncomeByIncomeAT(8455, 1000, 3500));
            Assert.Equal(10000m, GongZiManager.GetIncomeByTax(545, 1000, 3500));
            // 13735 falls in the 30% bracket: (58466.67 − 3500) × 30% − 2755 = 13735. The result
            // is not whole, hence the rounding.
            Assert.Equal(58466.67m, decimal.Round(GongZiManager.GetIncomeByTax(13735, 0, 3500), 2));
        }

        [Fact]
        public void SalaryAtOrUnderTheThresholdPaysNothing()
        {
            // Taxable income is 0, RankIndex 0 marks no bracket, and after-tax pay is just 4000 −
            // 500.
            GongZiInfo info = GongZiManager.Calc(4000, 500, 3500);
            Assert.Equal(0m, info.Tax);
            Assert.Equal(0, info.RankIndex);
            Assert.Equal(3500m, info.IncomeAT);
            // With no tax due, the inverse only adds back the insurance: 3000 + 200.
            Assert.Equal(3200m, GongZiManager.GetIncomeByIncomeAT(3000, 200, 3500));
        }

        [Theory]
        [InlineData(1500, 1, 0.03, 0)]
        [InlineData(4500, 2, 0.1, 105)]
        [InlineData(9000, 3, 0.2, 555)]
        [InlineData(35000, 4, 0.25, 1005)]
        [InlineData(55000, 5, 0.3, 2755)]
        [InlineData(80000, 6, 0.35, 5505)]
        [InlineData(80000.01, 7, 0.45, 13505)]
        public void SalaryBracketsIncludeTheirUpperEdge(double taxable, int index, double rate, int deduct)
        {
            // Attributes cannot hold decimal values, so the rows pass doubles and cast them here.
            // 80000.01, just over the top edge, lands in bracket 7.
            RateDeductInfo info = RateManager.GetGongZiRateDeductInfo((decimal)taxable);
            Assert.Equal(index, info.Index);
            Assert.Equal((decimal)rate, info.Rate);
            Assert.Equal(deduct, info.Deduct);
        }

        [Fact]
        public void QuickDeductionsKeepTaxContinuousAtEveryEdge()
        {
            // At each edge e, e × lower rate − lower deduction must equal e × upper rate − upper
            // deduction. At 1500: 45 − 0 = 150 − 105.
            foreach (decimal edge in new decimal[] { 1500, 4500, 9000, 35000, 55000, 80000 })
            {
                RateDeductInfo below = RateManager.GetGongZiRateDeductInfo(edge);
                RateDeductInfo above = RateManager.GetGongZiRateDeductInfo(edge + 0.01m);
                Assert.Equal(edge * below.Rate - below.Deduct, edge * above.Rate - above.Deduct);
            }
            foreach (decimal edge in new decimal[] { 20000, 50000 })
            {
                RateDeductInfo below = RateManager.GetLabourRateDeductInfo(edge);
                RateDeductInfo above = RateManager.GetLabourRateDeductInfo(edge + 0.01m);
                Assert.Equal(edge * below.Rate - below.Deduct, edge * above.Rate - above.Deduct);
            }
            foreach (decimal edge in new decimal[] { 15000, 30000, 60000, 100000 })
            {
                RateDeductInfo below = RateManager.GetBusinessRateDeductInfo(edge);
                RateDeductInfo above = RateManager.GetBusinessRateDeductInfo(edge + 0.01m);
                Assert.Equal(edge * below.Rate - below.Deduct, edge * above.Rate - above.Deduct);
            }
        }

        [Fact]
        public void YearAwardTakesItsBracketFromTheMonthlyAverage()
        {
            // 5000 a month picks 20% less 555, and that is applied once to the whole bonus: 12000
            // − 555 = 11445.
            YearAwardInfo info = YearAwardManager.Calc(60000);
            Assert.Equal(5000m, info.Average);
            Assert.Equal(0.2m, info.Rate);
            Assert.Equal(11445m, info.Tax);
            Assert.Equal(48555m, info.IncomeAT);
        }

        [Fact]
        public void BlindRangeLiesJustAboveABracketEdge()
        {
            // 18000 pays 540 and keeps 17460. 18001 averages just over 1500, jumps to 10% less
            // 105, and keeps 16305.90. The range ends where a bonus keeps 17460 again: 19283.33 ×
            // 90% + 105.
            Assert.False(YearAwardManager.Calc(18000).Blind);
            Assert.True(YearAwardManager.Calc(18001).Blind);
            Assert.True(YearAwardManager.Calc(19283).Blind);
            Assert.False(YearAwardManager.Calc(19283.34m).Blind);
            // 55000 averages 4583.33, just above the 4500 edge.
            Assert.True(YearAwardManager.Calc(55000).Blind);
            // Inside the blind range a larger bonus keeps less.
            Assert.True(YearAwardManager.Calc(18001).IncomeAT < YearAwardManager.Calc(18000).IncomeAT);
        }

        [Fact]
        public void AfterTaxBonusGivesTheSmallestAndTheBlindBonus()
        {
            // both[0] and both[1] are two bonuses that keep 17000, the second lying above 18000 in
            // the blind range. 10000 has only one such bonus, so its second entry is 0.
            decimal[] both = YearAwardManager.GetYearAwardByIncomeAT(17000);
            Assert.Equal(17000m, decimal.Round(YearAwardManager.Calc(both[0]).IncomeAT, 2));
            Assert.Equal(17000m, decimal.Round(YearAwardManager.Calc(both[1]).IncomeAT, 2));
            Assert.True(both[1] > 18000m);

            decimal[] one = YearAwardManager.GetYearAwardByIncomeAT(10000);
            Assert.Equal(10000m, decimal.Round(YearAwardManager.Calc(one[0]).IncomeAT, 2));
            Assert.Equal(0m, one[1]);

            // 296765 is kept by 394346.67 at 25% less 1005, and by 420014.29 at 30% less 2755,
            // whose average is just over 35000. At 464765 only 706553.85, at 35% less 5505, fits.
            decimal[] edge = YearAwardManager.GetYearAwardByIncomeAT(296765);
            Assert.Equal(394346.67m, decimal.Round(edge[0], 2));
            Assert.Equal(420014.29m, decimal.Round(edge[1], 2));
            decimal[] top = YearAwardManager.GetYearAwardByIncomeAT(464765);
            Assert.Equal(706553.85m, decimal.Round(top[0], 2));
            Assert.Equal(0m, top[1]);
        }

        [Fact]
        public void TaxBackToBonusIsNullWhereNoBonusGivesThatTax()
        {
            // 600 falls in a gap: 18000 pays 540, and the next bonus up already pays about 1695 in
            // the 10% bracket, so no bonus gives 600.
            Assert.Equal(18000m, YearAwardManager.GetYearAwardByTax(540));
            Assert.Equal(60000m, YearAwardManager.GetYearAwardByTax(11445));
            Assert.Null(YearAwardManager.GetYearAwardByTax(600));
        }

        [Fact]
        public void LabourFeeIs800UpTo4000And20PercentAbove()
        {
            // 800 is all allowance, so nothing is taxed.
            Assert.Equal(0m, LabourManager.Calc(800).Tax);
            LabourInfo small = LabourManager.Calc(3000);
            Assert.Equal(800m, small.Fee);
            Assert.Equal(440m, small.Tax);
            // 30000 takes a 6000 fee, leaving 24000 in the 30% bracket: 7200 − 2000 = 5200.
            LabourInfo large = LabourManager.Calc(30000);
            Assert.Equal(6000m, large.Fee);
            Assert.Equal(0.3m, large.Rate);
            Assert.Equal(5200m, large.Tax);
            Assert.Equal(24800m, large.IncomeAT);
        }

        [Fact]
        public void LabourInversesGiveTheIncomeBack()
        {
            Assert.Equal(3000m, LabourManager.GetIncomeByTax(440));
            Assert.Equal(30000m, LabourManager.GetIncomeByTax(5200));
            // 4000 is taxed as (4000 − 800) × 20% = 640, leaving 3360.
            Assert.Equal(4000m, LabourManager.GetIncomeByIncomeAT(3360));
            Assert.Equal(30000m, LabourManager.GetIncomeByIncomeAT(24800));
        }
    }
}
