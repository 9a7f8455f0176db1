/*
 * Taxes the whole income at a flat 20% with no deduction, so 1000 gives 200 tax and 800 after tax.
 */
using ZaldaRel.Model;

namespace ZaldaRel.BLL
{
    public class OtherManager
    {
        public static OtherInfo Calc(decimal income)
        {
            OtherInfo info = new OtherInfo() { Income = income, TaxableIncome = income, Rate = 0.2M };
            info.Tax = info.TaxableIncome * info.Rate;
            info.IncomeAT = info.Income - info.Tax;
            return info;
        }
    }
}
