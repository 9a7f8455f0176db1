/*
 * Computes tax on lease income. The deduction is 800, or 20% of income above 4000, and the taxable
 * remainder is taxed at a flat 20%. For example, 5000 gives 1000 off, 4000 taxable and 800 tax.
 */
using ZaldaRel.Model;

namespace ZaldaRel.BLL
{
    public class LeaseManager
    {
        /// <summary>
        /// 租赁所得计算
        /// </summary>
        public static LeaseInfo Calc(decimal income)
        {
            LeaseInfo info = new LeaseInfo() { Income = income, Rate = 0.2M };
            if (info.Income > 4000)
            {
                info.Deduct = info.Income * 0.2M;
            }
            else
            {
                info.Deduct = 800;
            }
            // Income under the 800 allowance leaves nothing to tax.
            info.TaxableIncome = System.Math.Max(info.Income - info.Deduct, 0);
            info.Tax = info.TaxableIncome * info.Rate;
            info.IncomeAT = info.Income - info.Tax;

            return info;
        }
    }
}
