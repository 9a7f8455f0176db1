/*
 * Computes tax on business income with no allowance subtracted, so the whole income is taxed.
 * RateManager supplies the bracket's rate, quick deduction and index. Tax is income × rate −
 * deduction, and the after-tax amount is income minus that tax.
 */
using System;
using ZaldaRel.Model;

namespace ZaldaRel.BLL
{
    public class BusinessManager
    {
        /// <summary>
        /// 经营所得计算
        /// </summary>
        public static BusinessInfo Calc(decimal income)
        {
            BusinessInfo info = new BusinessInfo() { Income = income };
            info.TaxableIncome = info.Income;
            var rateDeduct = RateManager.GetBusinessRateDeductInfo(info.TaxableIncome);
            info.RankIndex = rateDeduct.Index;
            info.Rate = rateDeduct.Rate;
            info.Deduct = rateDeduct.Deduct;
            info.Tax = info.TaxableIncome * info.Rate - info.Deduct;
            info.IncomeAT = info.Income - info.Tax;
            return info;
        }

    }
}
