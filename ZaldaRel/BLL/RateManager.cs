/*
 * Maps an amount to a bracket record holding Index, Rate and Deduct (the quick deduction), so that
 * tax is amount × Rate − Deduct. Every method is a stateless chain of if/else tests from the
 * lowest band up, with a final else that catches anything above the last limit. The wage table is
 * reached three ways: by taxable income, by take-home less baseLine, and by tax due. This lets
 * GongZiManager and YearAwardManager invert a result by first finding the band and then solving
 * the linear formula. The labour, business and year-award tables follow the same pattern.
 */
using System;
using ZaldaRel.Model;

namespace ZaldaRel.BLL
{
    public class RateManager
    {
        /// <summary>
        /// 获取工资薪金所得税率及速算扣除数
        /// </summary>
        public static RateDeductInfo GetGongZiRateDeductInfo(decimal taxableIncome)
        {
            // Each call builds its own record, and the method keeps no state.
            RateDeductInfo info = new RateDeductInfo();
            // Each quick deduction keeps tax continuous at the band edges. Example: at 4500, 4500
            // × 0.1 − 105 = 420, and 4500 × 0.2 − 555 gives the same 420.
            if (taxableIncome <= 1500)
            {
                // Zero and negative values also land in band 1. GongZiManager.Calc calls this only
                // when taxable income is positive.
                info.Index = 1;
                info.Rate = 0.03M;
                info.Deduct = 0;
            }
            else if (taxableIncome > 1500 && taxableIncome <= 4500)
            {
                info.Index = 2;
                info.Rate = 0.1M;
                info.Deduct = 105;
            }
            else if (taxableIncome > 4500 && taxableIncome <= 9000)
            {
                info.Index = 3;
                info.Rate = 0.2M;
                info.Deduct = 555;
            }
            else if (taxableIncome > 9000 && taxableIncome <= 35000)
            {
                info.Index = 4;
                info.Rate = 0.25M;
                info.Deduct = 1005;
            }
            else if (taxableIncome > 35000 && taxableIncome <= 55000)
            {
                // Example: 40000 taxable gives 40000 × 0.3 − 2755 = 9245 tax.
                info.Index = 5;
                info.Rate = 0.3M;
                info.Deduct = 2755;
            }
            else if (taxableIncome > 55000 && taxableIncome <= 80000)
            {
                // Band 6's 5505 matches band 5 at 55000, where 55000 × 0.3 − 2755 and 55000 × 0.35
                // − 5505 both give 13745.
                info.Index = 6;
                info.Rate = 0.35M;
                info.Deduct = 5505;
            }
            else
            {
                // Anything above 80000 is band 7, and 13505 keeps tax equal at 80000, where 0.35
                // and 0.45 both give 22495.
                info.Index = 7;
                info.Rate = 0.45M;
                info.Deduct = 13505;
            }

            return info;
        }

        /// <summary>
        /// 通过实际金额获取工资薪金所得税率及速算扣除数
        /// </summary>
        public static RateDeductInfo GetGongZiRateDeductInfoByIncomeAT(decimal incomeAT,decimal baseLine)
        {
            // tmp is the taxable income left after tax, since the caller's incomeAT already
            // excludes insurance.
            decimal tmp = incomeAT - baseLine;
            RateDeductInfo info = new RateDeductInfo();
            // These limits are the GetGongZiRateDeductInfo limits after tax. Example: 4500 − 345 =
            // 4155. Input is take-home minus baseLine.
            if (tmp <= 1455)
            {
                info.Index = 1;
                info.Rate = 0.03M;
                info.Deduct = 0;
            }
            else if (tmp > 1455 && tmp <= 4155)
            {
                // 1455 is 1500 less its 45 of tax. Example: 3000 lands here, and (3000 − 105) /
                // 0.9 = 3216.67 taxable, whose tax of 216.67 brings it back to 3000.
                info.Index = 2;
                info.Rate = 0.1M;
                info.Deduct = 105;
            }
            else if (tmp > 4155 && tmp <= 7755)
            {
                info.Index = 3;
                info.Rate = 0.2M;
                info.Deduct = 555;
            }
            else if (tmp > 7755 && tmp <= 27255)
            {
                info.Index = 4;
                info.Rate = 0.25M;
                info.Deduct = 1005;
            }
            else if (tmp > 27255 && tmp <= 41255)
            {
                info.Index = 5;
                info.Rate = 0.3M;
                info.Deduct = 2755;
            }
            else if (tmp > 41255 && tmp <= 57505)
            {
                // 57505 is 80000 less its 22495 tax. Net income rises with taxable income in every
                // band, so each net range maps back to exactly one band.
                info.Index = 6;
                info.Rate = 0.35M;
                info.Deduct = 5505;
            }
            else
            {
                info.Index = 7;
                info.Rate = 0.45M;
                info.Deduct = 13505;
            }

            return info;
        }

        /// <summary>
        /// 通过税额获取税率和速算扣除数
        /// </summary>
        public static RateDeductInfo GetGongZiRateDeductInfoByTax(decimal tax)
        {
            RateDeductInfo info = new RateDeductInfo();
            // The limits are the tax due at each taxable-income limit. Example: 4500 × 0.1 − 105 =
            // 345.
            if (tax <= 45)
            {
                // 45 is 1500 × 0.03, the most tax band 1 can produce.
                info.Index = 1;
                info.Rate = 0.03M;
                info.Deduct = 0;
            }
            else if (tax > 45 && tax <= 345)
            {
                info.Index = 2;
                info.Rate = 0.1M;
                info.Deduct = 105;
            }
            else if (tax > 345 && tax <= 1245)
            {
                info.Index = 3;
                info.Rate = 0.2M;
                info.Deduct = 555;
            }
            else if (tax > 1245 && tax <= 7745)
            {
                info.Index = 4;
                info.Rate = 0.25M;
                info.Deduct = 1005;
            }
            else if (tax > 7745 && tax <= 13745)
            {
                // Example: tax 10000 falls here, and GongZiManager.GetIncomeByTax solves (10000 +
                // 2755) / 0.3 ≈ 42516.67 taxable.
                info.Index = 5;
                info.Rate = 0.3M;
                info.Deduct = 2755;
            }
            else if (tax > 13745 && tax <= 22495)
            {
                info.Index = 6;
                info.Rate = 0.35M;
                info.Deduct = 5505;
            }
            else
            {
                info.Index = 7;
                info.Rate = 0.45M;
                info.Deduct = 13505;
            }

            return info;
        }


        /// <summary>
        /// 获取劳务所得税率及速算扣除数
        /// </summary>
        public static RateDeductInfo GetLabourRateDeductInfo(decimal taxableIncome)
        {
            RateDeductInfo info = new RateDeductInfo();

            // The Index 2 and 3 deductions of 2000 and 7000 keep tax continuous at 20000 and
            // 50000.
            if (taxableIncome <= 20000)
            {
                // Up to 20000 the rate is a flat 20% with nothing deducted.
                info.Index = 1;
                info.Rate = 0.2M;
                info.Deduct = 0;

            }
            else if (taxableIncome > 20000 && taxableIncome <= 50000)
            {
                // Example: 30000 taxable gives 30000 × 0.3 − 2000 = 7000 tax.
                info.Index = 2;
                info.Rate = 0.3M;
                info.Deduct = 2000;

            }
            else
            {
                info.Index = 3;
                info.Rate = 0.4M;
                info.Deduct = 7000;
            }

            return info;
        }


        /// <summary>
        /// 获取经营所得税率及速算扣除数
        /// </summary>
        public static RateDeductInfo GetBusinessRateDeductInfo(decimal taxableIncome)
        {
            RateDeductInfo info = new RateDeductInfo();
            // These are annual-scale bands. At 30000 both 0.1 and 0.2 rates give 2250 in tax.
            if (taxableIncome <= 15000)
            {
                // 15000 × 0.05 = 750, which is why band 2 deducts 750.
                info.Index = 1;
                info.Rate = 0.05M;
                info.Deduct = 0;
            }
            else if (taxableIncome > 15000 && taxableIncome <= 30000)
            {
                info.Index = 2;
                info.Rate = 0.1M;
                info.Deduct = 750;
            }
            else if (taxableIncome > 30000 && taxableIncome <= 60000)
            {
                info.Index = 3;
                info.Rate = 0.2M;
                info.Deduct = 3750;

            }
            else if (taxableIncome > 60000 && taxableIncome <= 100000)
            {
                // At 60000, bands 3 and 4 both give 8250, and at 100000, bands 4 and 5 both give
                // 20250.
                info.Index = 4;
                info.Rate = 0.3M;
                info.Deduct = 9750;
            }
            else
            {
                info.Index = 5;
                info.Rate = 0.35M;
                info.Deduct = 14750;
                
            }

            return info;
        }

        /// <summary>
        /// 通过年终奖个人所得税反算个人所得税率及速算扣除数
        /// </summary>
        public static RateDeductInfo GetYearAwardRateDedcutInfoByTax(decimal tax)
        {
            RateDeductInfo info = new RateDeductInfo();
            // The limits are the bonus tax at 12 × each wage band limit with a single deduction.
            // Example: 54000 × 0.1 − 105 = 5295. Index is left at 0.
            if (tax <= 540)
            {
                // 540 is 18000 × 0.03, the tax on a bonus whose monthly average is the 1500 limit.
                info.Rate = 0.03M;
                info.Deduct =0;
            }
            else if (tax > 540 && tax <= 5295)
            {
                info.Rate = 0.1M;
                info.Deduct = 105;
            }
            else if (tax > 5295 && tax <= 21045)
            {
                info.Rate = 0.2M;
                info.Deduct = 555;
            }
            else if (tax > 21045 && tax <= 103995)
            {
                // 103995 is 420000 × 0.25 − 1005, with 420000 = 12 × 35000.
                info.Rate = 0.25M;
                info.Deduct = 1005;
            }
            else if (tax > 103995 && tax <= 195245)
            {
                info.Rate = 0.3M;
                info.Deduct = 2755;
            }
            else if (tax > 195245 && tax <= 330495)
            {
                info.Rate = 0.35M;
                info.Deduct = 5505;
            }
            else
            {
                // Above 330495, which is 960000 × 0.35 − 5505, the rate 0.45 applies.
                // YearAwardManager.GetYearAwardByTax then rechecks the band against the monthly
                // average.
                info.Rate = 0.45M;
                info.Deduct = 13505;
            }

            return info;
        }
    }
}
