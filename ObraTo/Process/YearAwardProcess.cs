/*
 * Builds a step-by-step Chinese explanation of the tax on a year-end bonus taken on its own,
 * echoing values already stored in a YearAwardInfo. The bracket is found from the monthly average.
 * The tax line then multiplies the full bonus by that rate before subtracting the deduction.
 */
using System.Text;
using ZaldaRel.Model;

namespace ObraTo.Process
{
    public class YearAwardProcess : TaxProcess
    {
        public static string BuildText(YearAwardInfo yearAwardInfo)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(string.Format("  年终奖金额 = {0}", yearAwardInfo.Income.ToString("N")));
            sb.AppendLine();

            sb.AppendLine("在不考虑当月发放工资的情况下计算年终奖个税，年终奖金额就是应纳税所得额。");
            sb.AppendLine("应纳税所得额 = 年终奖金额");
            sb.AppendLine(string.Format("             = {0}", yearAwardInfo.Income.ToString("N")));
            sb.AppendLine();

            // Average is read, not computed here: the text shows Income ÷ 12 but prints the stored
            // Average. Example: a bonus of 24,000 gives 2,000, which the table places in level 2
            // (10%, 105).
            sb.AppendLine("    平均每月 = 应纳税所得额 ÷ 12");
            sb.AppendLine(string.Format("             = {0} ÷ 12", yearAwardInfo.Income.ToString("N")));
            sb.AppendLine(string.Format("             = {0} ", yearAwardInfo.Average.ToString("N")));

            sb.AppendLine();
            sb.AppendLine(string.Format("平均每月 {0}，参照税率表，得到税率 {1}，速算扣除数 {2}", yearAwardInfo.Average.ToString("N"), formatRate(yearAwardInfo.Rate), yearAwardInfo.Deduct.ToString("N")));
            sb.AppendLine("");
            sb.AppendLine(buildRateTableYearAward());

            // The base is Income, not Average, so for that 24,000 example the line reads
            // "24,000.00 × 10% - 105.00".
            sb.AppendLine("应纳税额 = 应纳税所得额 × 适用税率 - 速算扣除数");
            sb.AppendLine(string.Format("         = {0} × {1} - {2}", yearAwardInfo.Income.ToString("N"), formatRate(yearAwardInfo.Rate), yearAwardInfo.Deduct.ToString("N")));
            sb.AppendLine(string.Format("         = {0}", yearAwardInfo.Tax.ToString("N")));
            sb.AppendLine();

            sb.AppendLine("税后年终奖 = 税前年终奖 - 应纳税额");
            sb.AppendLine(string.Format("           = {0} - {1}", yearAwardInfo.Income.ToString("N"), yearAwardInfo.Tax.ToString("N")));
            sb.AppendLine(string.Format("           = {0}", yearAwardInfo.IncomeAT.ToString("N")));

            return sb.ToString();
        }
    }
}
