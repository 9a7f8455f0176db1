/*
 * Adds a Name to LabourInfo. The copying constructor copies eight values from a LabourInfo, the
 * fee among them, and leaves Name null until the caller sets it.
 */
using System;
using ZaldaRel.Model;

namespace ObraTo.Model
{
    public class BLabourInfo : LabourInfo
    {
        public String Name { get; set; }

        public BLabourInfo()
        { }

        public BLabourInfo(LabourInfo labourInfo)
        {
            this.Income = labourInfo.Income;
            this.Fee = labourInfo.Fee;
            this.TaxableIncome = labourInfo.TaxableIncome;
            this.RankIndex = labourInfo.RankIndex;
            this.Rate = labourInfo.Rate;
            this.Deduct = labourInfo.Deduct;
            this.Tax = labourInfo.Tax;
            this.IncomeAT = labourInfo.IncomeAT;
        }
    }
}
