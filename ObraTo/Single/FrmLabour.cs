/*
 * Single-person labour income tax form. 计算 validates the income, runs LabourManager.Calc and shows
 * tax and after-tax income. That result also enables the detail link, which opens FrmProcess with
 * the stored LabourInfo.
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
	/// 劳务报酬 单人计算
	/// </summary>
	public partial class FrmLabour : Form
	{
		public FrmLabour()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
		}

		/// <summary>
		/// Shows a list row: its income and figures as they stand in the row.
		/// </summary>
		public FrmLabour(LabourInfo labourInfo) : this()
		{
			txtIncome.Text = labourInfo.Income.ToString();
			showResult(labourInfo);
		}

		private void btnCalc_Click(object sender, EventArgs e)
		{
			decimal income;
			try
			{
				income = ValidateManager.GetValueFromTextBox(txtIncome, "劳务报酬");
			}
			catch
			{
				// On invalid input, the earlier result and detail link stay unchanged.
				return;
			}
			showResult(LabourManager.Calc(income));
		}

		private void showResult(LabourInfo labourInfo)
		{
			txtTax.Text = labourInfo.Tax.ToString("N");
			txtIncomeAT.Text = labourInfo.IncomeAT.ToString("N");
			lblDetail.Tag = labourInfo;
			lblDetail.Enabled = true;
		}

		private void lblDetail_Click(object sender, EventArgs e)
		{
			// Tag is always set here: the link starts disabled, and showResult sets Tag before
			// enabling it.
			new FrmProcess(TaxProcessType.Labour, lblDetail.Tag).ShowDialog();
		}
	}
}
