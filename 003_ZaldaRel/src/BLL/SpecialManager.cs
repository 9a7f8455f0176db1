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
