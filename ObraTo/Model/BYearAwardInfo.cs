/*
 * Adds a Name to YearAwardInfo. The copying constructor carries over nine values, among them
 * MaxIncome and the TaxEnabled flag, and leaves Name null until the caller sets it.
 */
using System;
using ZaldaRel.Model;

namespace ObraTo.Model
{
    public class BYearAwardInfo : YearAwardInfo
    {
        public String Name { get; set; }

        public BYearAwardInfo()
        { }

        public BYearAwardInfo(YearAwardInfo yearAwardInfo)
        {
            this.Income = yearAwardInfo.Income;
            this.MaxIncome = yearAwardInfo.MaxIncome;
            this.Average = yearAwardInfo.Average;
            this.Rate = yearAwardInfo.Rate;
            this.Deduct = yearAwardInfo.Deduct;
            this.Tax = yearAwardInfo.Tax;
            this.TaxEnabled = yearAwardInfo.TaxEnabled;
            this.IncomeAT = yearAwardInfo.IncomeAT;
            this.RankIndex = yearAwardInfo.RankIndex;
        }
    }
}
