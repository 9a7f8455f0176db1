using System.Text;
using System.Windows.Forms;
using ZaldaRel.BLL;
using ZaldaRel.Model;

namespace ObraTo.Process
{
    /// <summary>
    /// 详细计算过程
    /// </summary>
    public partial class FrmProcess : Form
    {
        /// <summary>
        /// info is the calculation to explain: a GongZiInfo, YearAwardInfo or LabourInfo, or for
        /// Both the BothInfo inputs that UCBoth stored.
        /// </summary>
        public FrmProcess(TaxProcessType type, object info)
        {
            InitializeComponent();
            switch (type)
            {
                case TaxProcessType.GongZi:
                    txtProcess.Text = GongZiProcess.BuildText((GongZiInfo)info);
                    break;
                case TaxProcessType.YearAward:
                    txtProcess.Text = YearAwardProcess.BuildText((YearAwardInfo)info);
                    break;
                case TaxProcessType.Labour:
                    txtProcess.Text = LabourProcess.BuildText((LabourInfo)info);
                    break;
                default:
                    txtProcess.Text = buildBothText((BothInfo)info);
                    break;
            }
            txtProcess.Select(0, 0);
        }

        /// <summary>
        /// The salary part, then the bonus part as UCBoth works it out: a salary at or under the
        /// threshold leaves the rest of the threshold unused, and that is taken off the bonus.
        /// </summary>
        private static string buildBothText(BothInfo info)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("【工资部分】");
            sb.AppendLine(GongZiProcess.BuildText(GongZiManager.Calc(info.Income, info.Insure, info.BaseLine)));
            sb.AppendLine("【年终奖部分】");
            decimal yearAward = info.YearAward;
            if (info.Income - info.Insure <= info.BaseLine)
            {
                decimal unused = info.BaseLine - (info.Income - info.Insure);
                sb.AppendLine(string.Format("工资未用完的起征点 {0}，从年终奖金中扣除：", unused.ToString("N")));
                sb.AppendLine(string.Format("{0} - {1} = {2}", yearAward.ToString("N"), unused.ToString("N"), (yearAward - unused).ToString("N")));
                sb.AppendLine();
                yearAward -= unused;
            }
            YearAwardInfo yearAwardInfo = YearAwardManager.Calc(yearAward);
            string text = YearAwardProcess.BuildText(yearAwardInfo);
            // As in UCBoth, the after-tax bonus is the full bonus less the tax on the reduced one.
            sb.Append(text, 0, text.LastIndexOf(string.Format("= {0} - {1}", yearAwardInfo.Income.ToString("N"), yearAwardInfo.Tax.ToString("N"))));
            sb.AppendLine(string.Format("= {0} - {1}", info.YearAward.ToString("N"), yearAwardInfo.Tax.ToString("N")));
            sb.AppendLine(string.Format("           = {0}", (info.YearAward - yearAwardInfo.Tax).ToString("N")));
            return sb.ToString();
        }
    }
}
