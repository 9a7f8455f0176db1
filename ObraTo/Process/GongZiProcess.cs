/*
 * Turns a GongZiInfo whose tax figures are already computed into a step-by-step Chinese text on
 * salary tax. It lists the inputs and shows taxable income as income minus insurance minus
 * threshold. It then either stops with zero tax or goes on to show the rate, quick deduction, rate
 * table, tax and after-tax pay. Rate formatting and the rate table come from members reached
 * through the TaxProcess base class.
 */
using System.Text;
using ZaldaRel.Model;
namespace ObraTo.Process
{
    /// <summary>
    /// 工资个税 处理
    /// </summary>
    public class GongZiProcess : TaxProcess
    {

        /// <summary>
        /// Only reads gongZiInfo and never sets Rate, Deduct, Tax, TaxableIncome or IncomeAT, so
        /// the caller must fill these first; every amount uses the "N" format, with group
        /// separators and two decimals under the current culture.
        /// </summary>
        public static string BuildText(GongZiInfo gongZiInfo)
        {


            StringBuilder sb = new StringBuilder();

            sb.AppendLine(string.Format("税前工资 {0}", gongZiInfo.Income.ToString("N")));
            sb.AppendLine(string.Format("五险一金 {0}", gongZiInfo.Insure.ToString("N")));
            sb.AppendLine(string.Format("  起征点 {0}", gongZiInfo.BaseLine.ToString("N")));
            sb.AppendLine("");

            // Worked example: 10,000 − 1,000 − 3,500 = 5,500. This value is only displayed; the
            // later steps print gongZiInfo.TaxableIncome instead.
            decimal taxableIncome = gongZiInfo.Income - gongZiInfo.Insure - gongZiInfo.BaseLine;

            sb.AppendLine("应纳税所得额 = 税前工资 －五险一金 － 起征点");
            sb.AppendLine(string.Format("             = {0} －{1} － {2}",
                gongZiInfo.Income.ToString("N"),
                gongZiInfo.Insure.ToString("N"),
                gongZiInfo.BaseLine.ToString("N")));
            sb.AppendLine(string.Format("             = {0}",
                taxableIncome.ToString("N")));
            sb.AppendLine("");


            // When income minus insurance is at most the threshold, taxable income is zero or less
            // and no rate applies.
            if (gongZiInfo.Income - gongZiInfo.Insure <= gongZiInfo.BaseLine)
            {

                sb.AppendLine(string.Format("应纳税所得额 {0}，小于等于零，不必缴税。", taxableIncome.ToString("N")));
                sb.AppendLine("");



                sb.AppendLine("应纳税额 = 0.00");
                sb.AppendLine("");
                sb.AppendLine("税后工资 = 税前工资 - 五险一金");
                sb.AppendLine(string.Format("         = {0} - {1}",
                    gongZiInfo.Income.ToString("N"), gongZiInfo.Insure.ToString("N")));

                // For example, income 5,000, insurance 1,000 and threshold 5,000 give 4,000 ≤
                // 5,000, so this prints 4,000.00 as after-tax pay.
                sb.AppendLine(string.Format("         = {0}", (gongZiInfo.Income - gongZiInfo.Insure).ToString("N")));

                return sb.ToString();
            }

            // From here the figures shown are the caller's precomputed TaxableIncome, Rate and
            // Deduct rather than the local taxableIncome.
            sb.AppendLine(string.Format("应纳税所得额 {0}，参照税率表，得到税率 {1}，速算扣除数 {2}",
                gongZiInfo.TaxableIncome.ToString("N"),
                formatRate(gongZiInfo.Rate),
                gongZiInfo.Deduct.ToString("N")));
            sb.AppendLine("");

            sb.AppendLine(buildRateTableGongZi());

            sb.AppendLine("应纳税额 = 应纳税所得额 × 税率 － 速算扣除数");
            sb.AppendLine(string.Format("         = {0} × {1} － {2}",
                gongZiInfo.TaxableIncome.ToString("N"), formatRate(gongZiInfo.Rate), gongZiInfo.Deduct.ToString("N")));
            // With taxable income 5,500, rate 0.2 and deduction 555, Tax would read 5,500 × 0.2 −
            // 555 = 545.
            sb.AppendLine(string.Format("         = {0}", gongZiInfo.Tax.ToString("N")));
            sb.AppendLine("");

            sb.AppendLine("税后工资 = 税前工资 － 五险一金 － 应纳个税");
            sb.AppendLine(string.Format("         = {0} － {1} － {2}",
                gongZiInfo.Income.ToString("N"), gongZiInfo.Insure.ToString("N"), gongZiInfo.Tax.ToString("N")));
            // IncomeAT is printed as given; computed the same way for that example it would be
            // 10,000 − 1,000 − 545 = 8,455.
            sb.AppendLine(string.Format("         = {0}", gongZiInfo.IncomeAT.ToString("N")));
            return sb.ToString();
        }
    }
}
