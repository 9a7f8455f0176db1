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
            info.TaxableIncome = info.Income - info.Deduct;
            info.Tax = info.TaxableIncome * info.Rate;
            info.IncomeAT = info.Income - info.Tax;

            return info;
        }
    }
}
