/*
 * Computes tax on labour income and inverts it. Calc exempts incomes up to 800. Otherwise it
 * subtracts a fee, 800 up to 4000 or 20% above, and applies the bracket RateManager returns. The
 * inverse methods hard-code piecewise formulas, so changing RateManager's tables does not change
 * them.
 */
using System;
using ZaldaRel.Model;

namespace ZaldaRel.BLL
{
    public class LabourManager
    {

        /// <summary>
        /// 劳务所得计算
        /// </summary>
        public static LabourInfo Calc(decimal income)
        {
            LabourInfo info = new LabourInfo() { Income = income };
            // Nothing is taxed here; all tax fields are zeroed and Fee keeps its default 0.
            if (info.Income <= 800)
            {
                info.TaxableIncome = 0;
                info.Rate = 0;
                info.Deduct = 0;
                info.RankIndex = 0;
                info.Tax = 0;
                info.IncomeAT = info.Income;
                return info;
            }
            else
            {
                if (info.Income > 4000)
                {
                    // 5000 gives a fee of 1000 and 4000 taxable.
                    info.Fee = info.Income * 0.2M;
                }
                else
                {
                    info.Fee = 800;
                }
                info.TaxableIncome = info.Income - info.Fee;

                var rateDeduct = RateManager.GetLabourRateDeductInfo(info.TaxableIncome);
                info.Rate = rateDeduct.Rate;
                info.Deduct = rateDeduct.Deduct;
                info.RankIndex = rateDeduct.Index;

                info.Tax = info.TaxableIncome * info.Rate - info.Deduct;
                info.IncomeAT = info.Income - info.Tax;

                return info;

            }

        }

        /// <summary>
        /// 通过劳务税反算收入
        /// </summary>
        public static decimal GetIncomeByTax(decimal tax)
        {
            decimal income =default(decimal);
            if (tax <= 640)
            {
                // Flat-fee band: income = tax / 0.2 + 800, so 640 gives 4000.
                income = tax / 0.2M +800;
                
            }else if(tax> 640&&tax<=4000)
            {
                // 0.16 = 0.8 × 0.2, the 80% left after the fee times 20%; tax 4000 gives 25000.
                income = tax / 0.16M ;
            }
            else if (tax > 4000 && tax <= 13000)
            {
                // 0.24 = 0.8 × 0.3; tax 13000 gives 15000 / 0.24 = 62500.
                income = (tax+2000) / 0.24M;
            }
            else 
            {
                income = (tax+7000) / 0.32M;
            }



            return income;
        }

        /// <summary>
        /// 通过实得收入反算劳务收入
        /// </summary>
        public static decimal GetIncomeByIncomeAT(decimal incomeAT)
        {
            decimal income =default(decimal);
            if (incomeAT <= 800)
            {
                income = incomeAT;
            }
            else if (incomeAT > 800 && incomeAT <= 3360)
            {
                // Inverts incomeAT = income − (income − 800) × 0.2 = 0.8 × income + 160; the band
                // top 3360 gives 4000.
                income = (incomeAT - 160) / 0.8M;
            }
            else if (incomeAT > 3360 && incomeAT <= 21000)
            {
                // 0.84 = 1 − 0.16, so 21000 gives 25000.
                income = (incomeAT ) / 0.84M;
            }
            else if (incomeAT > 21000 && incomeAT <= 49500)
            {
                income = (incomeAT - 2000) / 0.76M;
            }
            else 
            {
                income = (incomeAT - 7000) / 0.68M;
            }
            return income;
        }
    }
}
