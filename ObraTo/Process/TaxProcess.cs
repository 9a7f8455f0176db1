/*
 * Shared helpers for the tax explanation builders: a rate formatter and two fixed seven-level rate
 * tables, each returned as tab-separated text lines. Derived process classes call these statically
 * while assembling their own step-by-step output.
 */
using System.Text;


namespace ObraTo.Process
{
    public class TaxProcess
    {
        /// <summary>
        /// Scales a fractional rate to a whole percent with the "0" format, so any fraction is
        /// rounded away: 0.2 gives "20%" and 0.03 gives "3%".
        /// </summary>
        public static string formatRate(decimal rate)
        {
            return (rate * 100).ToString("0") + "%";
        }

        public static string buildRateTableGongZi()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" 级数\t应纳税所得额(X)    \t税率\t速算扣除数");
            sb.AppendLine(" 1\t(0＜X≤1,500)        \t3% \t        0");
            sb.AppendLine(" 2\t(1,500＜X≤4,500)    \t10%\t      105");
            sb.AppendLine(" 3\t(4,500＜X≤9,000)    \t20%\t      555");
            sb.AppendLine(" 4\t(9,000＜X≤35,000)   \t25%\t    1,005");
            sb.AppendLine(" 5\t(35,000＜X≤55,000)  \t30%\t    2,755");
            sb.AppendLine(" 6\t(55,000＜X≤80,000)  \t35%\t    5,505");
            sb.AppendLine(" 7\t(X＞80,000)          \t45%\t   13,505");

            return sb.ToString();
        }

        /// <summary>
        /// Same brackets, rates and deductions as the wage table; only the heading names the column
        /// as the monthly average, matching how the year-end bonus text picks its bracket.
        /// </summary>
        public static string buildRateTableYearAward()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" 级数\t平均每月(X)        \t税率\t速算扣除数");
            sb.AppendLine(" 1\t(0＜X≤1,500)      \t3% \t        0");
            sb.AppendLine(" 2\t(1,500＜X≤4,500)  \t10%\t      105");
            sb.AppendLine(" 3\t(4,500＜X≤9,000)  \t20%\t      555");
            sb.AppendLine(" 4\t(9,000＜X≤35,000) \t25%\t    1,005");
            sb.AppendLine(" 5\t(35,000＜X≤55,000)\t30%\t    2,755");
            sb.AppendLine(" 6\t(55,000＜X≤80,000)\t35%\t    5,505");
            sb.AppendLine(" 7\t(X＞80,000)        \t45%\t   13,505");

            return sb.ToString();
        }



    }
}
