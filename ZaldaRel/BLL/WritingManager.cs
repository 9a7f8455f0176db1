using ZaldaRel.Model;

namespace ZaldaRel.BLL
{
    public class WritingManager
    {

        /// <summary>
        /// 稿酬所得计算
        /// </summary>
        public static WritingInfo Calc(decimal income)
        {
            WritingInfo info = new WritingInfo() { Income = income, Rate = 0.2M };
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
            // The tax on 稿酬 is reduced by 30%: 5000 gives 4000 taxable and 4000 × 20% × 70% = 560.
            info.Tax = info.TaxableIncome * info.Rate * 0.7M;
            info.IncomeAT = info.Income - info.Tax;

            return info;
        }
    }
}
