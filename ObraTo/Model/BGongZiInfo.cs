/*
 * Adds a Name to GongZiInfo. The copying constructor takes nine calculated values from a
 * GongZiInfo but leaves Name null until the caller sets it.
 */
using System;
using ZaldaRel;
using ZaldaRel.Model;

namespace ObraTo.Model
{
    public class BGongZiInfo : GongZiInfo
    {
        public String Name { get; set; }

        public BGongZiInfo()
        { }

        public BGongZiInfo(GongZiInfo gongZiInfo)
        {
            this.BaseLine = gongZiInfo.BaseLine;
            this.Deduct = gongZiInfo.Deduct;
            this.Income = gongZiInfo.Income;
            this.IncomeAT = gongZiInfo.IncomeAT;
            this.Insure = gongZiInfo.Insure;
            this.RankIndex = gongZiInfo.RankIndex;
            this.Rate = gongZiInfo.Rate;
            this.Tax = gongZiInfo.Tax;
            this.TaxableIncome = gongZiInfo.TaxableIncome;
        }
    }
}
