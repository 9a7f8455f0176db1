using System;
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Process;
using ObraTo.Utils;
using ZaldaRel.BLL;
using ZaldaRel.Model;

namespace ObraTo.Single
{
	/// <summary>
	/// 工资薪金 单人计算
	/// </summary>
	public partial class FrmGongZi : Form
	{
		public FrmGongZi()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
			cmbBaseLine.SelectedIndex = 0;
		}

		/// <summary>
		/// Shows a list row: its inputs and figures as they stand in the row.
		/// </summary>
		public FrmGongZi(GongZiInfo gongZiInfo) : this()
		{
			txtIncome.Text = gongZiInfo.Income.ToString();
			txtInsure.Text = gongZiInfo.Insure.ToString();
			cmbBaseLine.Text = gongZiInfo.BaseLine.ToString("0");
			showResult(gongZiInfo);
		}

		private void btnCalc_Click(object sender, EventArgs e)
		{
			decimal income;
			decimal insure;
			try
			{
				income = ValidateManager.GetValueFromTextBox(txtIncome, "应发工资");
				insure = ValidateManager.GetValueFromTextBox(txtInsure, "五险一金", 0m);
			}
			catch
			{
				// ValidateManager has already told the user; the earlier result stays.
				return;
			}
			showResult(GongZiManager.Calc(income, insure, decimal.Parse(cmbBaseLine.Text)));
		}

		private void showResult(GongZiInfo gongZiInfo)
		{
			txtTax.Text = gongZiInfo.Tax.ToString("N");
			txtIncomeAT.Text = gongZiInfo.IncomeAT.ToString("N");
			lblDetail.Tag = gongZiInfo;
			lblDetail.Enabled = true;
		}

		private void lblDetail_Click(object sender, EventArgs e)
		{
			new FrmProcess(TaxProcessType.GongZi, lblDetail.Tag).ShowDialog();
		}
	}
}
