/*
 * Computes tax on a year-end award and inverts it. Calc divides the award by 12 only to pick the
 * bracket through GetGongZiRateDeductInfo, then applies that rate and one deduction to the whole
 * award. Because of this, one after-tax amount can come from two awards. CalcMinIncome returns the
 * lower award and CalcMaxIncome the higher one where it exists, and GetYearAwardByIncomeAT packs
 * both into an array. GetYearAwardByTax inverts the tax and checks that the bracket matches.
 */
using System;
using System.Linq;
using ZaldaRel.Model;
namespace ZaldaRel.BLL
{
    public class YearAwardManager
    {

        /// <summary>
        /// 通过实得收入反算年终奖
        /// </summary>
        public static decimal[] GetYearAwardByIncomeAT(decimal yearAwardAT)
        {
            decimal[] arr = new decimal[2];
            decimal minIncome = CalcMinIncome(yearAwardAT);
            arr[0] = minIncome;
            var maxIncome = CalcMaxIncome(yearAwardAT);
            // When no higher award exists, arr[1] stays 0, so callers see 0 rather than null.
            if (maxIncome != null)
            {
                arr[1] = maxIncome.Value;
            }

            return arr;
        }

        /// <summary>
        /// 通过实得年终奖反算最大值
        /// </summary>
        public static decimal? CalcMaxIncome(decimal incomeAT)
        {
            decimal? income = null;
            // Each band is an after-tax range reached by two awards; 17460 gives (17460 − 105) /
            // 0.9 = 19283.33 here, while CalcMinIncome gives 17460 / 0.97 = 18000.
            if (incomeAT > 16305 && incomeAT <= 17460)
            {
                income = (incomeAT - 105) / 0.9M;
            }
            else if (incomeAT > 43755 && incomeAT <= 48705)
            {
                income = (incomeAT - 555) / 0.8M;
            }
            else if (incomeAT > 82005 && incomeAT <= 86955)
            {
                income = (incomeAT - 1005) / 0.75M;
            }
            else if (incomeAT > 296755 && incomeAT <= 316005)
            {
                income = (incomeAT - 2755) / 0.7M;
            }
            else if (incomeAT > 434505 && incomeAT <= 464755)
            {
                income = (incomeAT - 5505) / 0.65M;
            }
            else if (incomeAT > 541505 && incomeAT <= 629505)
            {
                income = (incomeAT - 13505) / 0.55M;
            }
            // Amounts outside every band return null.
            return income;
        }

        /// <summary>
        /// 通过实得年终奖反算最小值
        /// </summary>
        public static decimal CalcMinIncome(decimal incomeAT)
        {
            decimal income = default(decimal);
            // Bands are contiguous and ordered, each solving incomeAT = award × (1 − rate) +
            // deduct; the last branch takes everything above 629505.
            if (incomeAT <= 17460)
            {
                // The lowest band has no deduction, and 0.97 = 1 − 0.03.
                income = (incomeAT - 0) / 0.97M;
                return income;
            }
            else if (incomeAT > 17460 && incomeAT <= 48705)
            {
                income = (incomeAT - 105) / 0.9M;
                return income;
            }
            else if (incomeAT > 48705 && incomeAT <= 86955)
            {
                income = (incomeAT - 555) / 0.8M;
                return income;
            }
            else if (incomeAT > 86955 && incomeAT <= 316005)
            {
                income = (incomeAT - 1005) / 0.75M;
                return income;
            }
            else if (incomeAT > 316005 && incomeAT <= 464755)
            {
                income = (incomeAT - 2755) / 0.7M;
                return income;
            }
            else if (incomeAT > 464755 && incomeAT <= 629505)
            {
                income = (incomeAT - 5505) / 0.65M;
                return income;
            }
            else
            {
                income = (incomeAT - 13505) / 0.55M;
                return income;
            }
        }


        /// <summary>
        /// 通过税反算
        /// </summary>
        public static decimal? GetYearAwardByTax(decimal tax)
        {
            decimal yearAward = default(decimal);

            var rateDeductInfo = RateManager.GetYearAwardRateDedcutInfoByTax(tax);
            // Inverts tax = award × rate − deduct with the bracket RateManager picks for this tax.
            yearAward = (tax + rateDeductInfo.Deduct) / rateDeductInfo.Rate;
            decimal avg = yearAward / 12;
            var info = RateManager.GetGongZiRateDeductInfo(avg);
            // The award counts only if its monthly average maps back to the same rate; otherwise
            // null is returned.
            if (info.Rate != rateDeductInfo.Rate)
            {
                return null;
            }
            return yearAward;
        }

        public static YearAwardInfo Calc(decimal yearAward)
        {
            YearAwardInfo info = new YearAwardInfo() { Income = yearAward };
            info.Average = info.Income / 12;
            var rateDeductInfo = RateManager.GetGongZiRateDeductInfo(info.Average);
            info.Rate = rateDeductInfo.Rate;
            info.Deduct = rateDeductInfo.Deduct;
            info.RankIndex = rateDeductInfo.Index;
            // The rate applies to the whole award, not the average, and the deduction is taken
            // once; this is why after-tax amounts overlap across brackets.
            info.Tax = info.Income * info.Rate - info.Deduct;
            info.IncomeAT = info.Income - info.Tax;

            return info;
        }


    }
}
