/*
 * Taxes an income at a flat 20% after an allowance of 800, or of 20% of income above 4000, and
 * returns every amount in one SpecialInfo.
 */
using ZaldaRel.Model;


namespace ZaldaRel.BLL
{
    public class SpecialManager
    {


        /// <summary>
        /// 特许权所得计算
        /// </summary>
        public static SpecialInfo Calc(decimal income)
        {
            SpecialInfo info = new SpecialInfo() { Income = income, Rate = 0.2M };
            // Example: 5000 gives 1000 allowance and 800 tax, while 3000 gives 2200 taxable and
            // 440 tax.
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
