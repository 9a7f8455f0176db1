/*
 * Single-person year-end bonus tax form. 计算 validates the bonus, runs YearAwardManager.Calc on it
 * alone and shows tax and after-tax amount. The stored YearAwardInfo then feeds FrmProcess through
 * the detail link.
 */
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
	/// 年终奖金 单人计算
	/// </summary>
	public partial class FrmYearAward : Form
	{
		public FrmYearAward()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
		}

		/// <summary>
		/// Shows a list row: its bonus and figures as they stand in the row.
		/// </summary>
		public FrmYearAward(YearAwardInfo yearAwardInfo) : this()
		{
			// Fills only the bonus box; showResult then displays the row's own figures without
			// recalculating them.
			txtIncome.Text = yearAwardInfo.Income.ToString();
			showResult(yearAwardInfo);
		}

		private void btnCalc_Click(object sender, EventArgs e)
		{
			decimal yearAward;
			try
			{
				yearAward = ValidateManager.GetValueFromTextBox(txtIncome, "年终奖金");
			}
			catch
			{
				return;
			}
			showResult(YearAwardManager.Calc(yearAward));
		}

		private void showResult(YearAwardInfo yearAwardInfo)
		{
			txtTax.Text = yearAwardInfo.Tax.ToString("N");
			txtIncomeAT.Text = yearAwardInfo.IncomeAT.ToString("N");
			lblDetail.Tag = yearAwardInfo;
			lblDetail.Enabled = true;
		}

		private void lblDetail_Click(object sender, EventArgs e)
		{
			// Tag holds the YearAwardInfo from the latest showResult call.
			new FrmProcess(TaxProcessType.YearAward, lblDetail.Tag).ShowDialog();
		}
	}
}
