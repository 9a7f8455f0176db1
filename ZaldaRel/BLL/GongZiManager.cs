/*
 * Computes wage tax forward, and works back to gross income from either the after-tax pay or the
 * tax. Calc subtracts insurance and the baseline from income and takes the bracket for the
 * positive remainder from RateManager. Both inverse methods rebuild income as taxable + insure +
 * baseLine, mirroring Calc's subtraction.
 */
using System;
using ZaldaRel.Model;

namespace ZaldaRel.BLL
{
    public class GongZiManager
    {

        /// <summary>
        /// 工资计算
        /// </summary>
        /// <param name="income">带入收入</param>
        /// <param name="insure">个人缴纳保险</param>
        /// <param name="baseLine">基本生活费</param>
        public static GongZiInfo Calc(decimal income, decimal insure, decimal baseLine)
        {
       
            GongZiInfo info = new GongZiInfo() { Income = income, Insure = insure, BaseLine = baseLine};
            decimal taxableIncome = info.Income - info.Insure - info.BaseLine;
            // A zero or negative remainder zeroes every tax field, so after-tax pay is just income
            // minus insurance.
            if (taxableIncome > 0)
            {
                info.TaxableIncome = taxableIncome;
                var rateDeductInfo = RateManager.GetGongZiRateDeductInfo(info.TaxableIncome);
                info.RankIndex = rateDeductInfo.Index;
                info.Rate = rateDeductInfo.Rate;
                info.Deduct = rateDeductInfo.Deduct;
            
               
                info.Tax = info.TaxableIncome * info.Rate - info.Deduct;
                // Insurance leaves after-tax pay too, but the baseline only lowers the taxable
                // base.
                info.IncomeAT = info.Income-info.Insure - info.Tax;
            }
            else
            {
                info.TaxableIncome = 0;
                info.RankIndex = 0;
                info.Rate = 0;
                info.Deduct = 0;
                info.Tax = 0;
                info.IncomeAT = info.Income - info.Insure;
            }
         

            return info;
        }

        /// <summary>
        /// 通过实得收入反算应得收入
        /// </summary>
        public static decimal GetIncomeByIncomeAT(decimal incomeAT,decimal insure,decimal baseLine)
        {
            decimal income = default(decimal);
            decimal tmp = incomeAT - baseLine;
            if (tmp > 0)
            {
                var rateDeductInfo = RateManager.GetGongZiRateDeductInfoByIncomeAT(incomeAT, baseLine);
                // Solves incomeAT − baseLine = T(1 − rate) + deduct for T; e.g. 5000, baseline
                // 3500, rate 0.1, deduct 105 gives 1395 / 0.9 = 1550.
                decimal taxableIncome = (incomeAT - baseLine - rateDeductInfo.Deduct) / (1- rateDeductInfo.Rate);
                income = taxableIncome +insure+ baseLine;
            }
            else
            {
                // After-tax pay at or under the baseline owed no tax, so only insurance is added
                // back.
                income = incomeAT + insure;
            }
          

            return income;
        }

        public static decimal GetIncomeByTax(decimal tax,decimal insure,decimal baseLine)
        {
              decimal income = default(decimal);
              var rateDeductInfo = RateManager.GetGongZiRateDeductInfoByTax(tax);
              // Inverts tax = T × rate − deduct with the bracket RateManager picks for this tax.
              decimal taxableIncome = (tax + rateDeductInfo.Deduct) / rateDeductInfo.Rate;
              income = taxableIncome + insure + baseLine;

              return income;
        }

    }
}
