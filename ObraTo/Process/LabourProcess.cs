/*
 * Builds a multi-line Chinese text that walks through the tax on one labour-remuneration payment,
 * using figures already held in a LabourInfo rather than computing them. BuildText picks one of
 * three paths by Income, prints each formula with its values filled in, and appends its own
 * three-level rate table. It reuses formatRate from the base class for the rate. The caller must
 * fill every LabourInfo field beforehand, and nothing is kept between calls.
 */
using System.Text;
using System.Windows.Forms;
using ZaldaRel.Model;

namespace ObraTo.Process
{
    public class LabourProcess : TaxProcess
    {
        /// <summary>
        /// Fee, TaxableIncome, Rate, Deduct, Tax and IncomeAT are only echoed into the text, so the
        /// explanation matches them only if the caller set them consistently with Income.
        /// </summary>
        public static string BuildText(LabourInfo labourInfo)
        {
            StringBuilder sbLabour = new StringBuilder();
            // At 800 or below the method returns early with zero tax and Income as after-tax
            // income, without reading any other field or printing the rate table.
            if (labourInfo.Income <= 800)
            {
                sbLabour.AppendLine("劳务报酬所得收入不超过800元时，不必缴税。 ");
                sbLabour.AppendLine("应纳税额 = 0.00");
                sbLabour.AppendLine(string.Format("税后收入 = {0}", labourInfo.Income.ToString("N")));

                return sbLabour.ToString();
            }
            // The limit is inclusive: an income of exactly 4,000 takes the fixed-deduction branch,
            // which prints the literal 800 rather than Fee.
            if (labourInfo.Income <= 4000)
            {
                sbLabour.AppendLine("每次劳务报酬收入不足4000元的，扣除费用为800元 ");
                sbLabour.AppendLine("扣除费用 = 800元");
            }
            else
            {
                // Example: Income 5,000 prints "5,000.00 × 20%" followed by whatever Fee holds.
                sbLabour.AppendLine("每次劳务报酬收入超过4000元的，扣除费用为劳务报酬收入的20% ");
                sbLabour.AppendLine("扣除费用 = 劳务报酬 × 20%");
                sbLabour.AppendLine(string.Format("         = {0} × 20%", labourInfo.Income.ToString("N")));
                sbLabour.AppendLine(string.Format("         = {0}", labourInfo.Fee.ToString("N")));
            }
            sbLabour.AppendLine();

            sbLabour.AppendLine("应纳税所得额 = 劳务报酬 - 扣除费用");
            sbLabour.AppendLine(string.Format("             = {0} - {1}", labourInfo.Income.ToString("N"), labourInfo.Fee.ToString("N")));
            sbLabour.AppendLine(string.Format("             = {0}", labourInfo.TaxableIncome.ToString("N")));
            sbLabour.AppendLine();
            sbLabour.AppendLine(string.Format("应纳税所得额 {0}，参照税率表，得到税率 {1}，速算扣除数 {2}", labourInfo.TaxableIncome.ToString("N"), formatRate(labourInfo.Rate), labourInfo.Deduct.ToString("N")));
            sbLabour.AppendLine("");
            // The labour table here has three levels and is separate from the seven-level tables
            // in the base class.
            sbLabour.AppendLine(rateTable());
            sbLabour.AppendLine("应纳税额 = 应纳税所得额 × 适用税率 - 速算扣除数");
            sbLabour.AppendLine(string.Format("         = {0} × {1} - {2}", labourInfo.TaxableIncome.ToString("N"), formatRate(labourInfo.Rate), labourInfo.Deduct.ToString("N")));
            sbLabour.AppendLine(string.Format("         = {0}", labourInfo.Tax.ToString("N")));

            sbLabour.AppendLine();
            sbLabour.AppendLine("税后收入 = 劳务报酬 - 应纳税额");
            sbLabour.AppendLine(string.Format("         = {0} - {1}", labourInfo.Income.ToString("N"), labourInfo.Tax.ToString("N")));
            sbLabour.AppendLine(string.Format("         = {0}", labourInfo.IncomeAT.ToString("N")));

            return sbLabour.ToString();
        }

        private static string rateTable()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" 级数\t应纳税所得额(X)    \t税率\t速算扣除数");
            sb.AppendLine("   1\t(0＜X≤20,000)     \t20% \t         0");
            sb.AppendLine("   2\t(20,000＜X≤50,000)\t30% \t     2,000");
            sb.AppendLine("   3\t(50,000＜X)        \t40% \t     7,000");
            return sb.ToString();
        }
    }
}
