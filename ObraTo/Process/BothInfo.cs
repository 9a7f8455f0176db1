/*
 * Holds four decimal amounts (income, insurance, threshold and a year award) with public setters,
 * filled by one constructor.
 */
namespace ObraTo.Process
{
    public class BothInfo
    {
        public decimal Income
        {
            get;
            set;
        }
        public decimal BaseLine
        {
            get;
            set;
        }
        public decimal Insure
        {
            get;
            set;
        }
        public decimal YearAward
        {
            get;
            set;
        }
        public BothInfo(decimal income, decimal insure, decimal baseLine, decimal yearAward)
        {

            // Arguments arrive as income, insure, baseLine, yearAward, which differs from the
            // property declaration order, so callers must pass insure second.
            Income = income;
            Insure = insure;
            BaseLine = baseLine;
            YearAward = yearAward;
        }
    }
}
