using System;
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Model;
using ObraTo.Utils;
using ZaldaRel.BLL;

namespace ObraTo.Tax
{
	/// <summary>
	/// 年终奖金 添加 / 修改
	/// </summary>
	public partial class FrmAddYearAward : Form
	{
		/// <summary>
		/// The row, computed as the 正常计算 import computes it; set when the dialog closes with OK.
		/// </summary>
		public BYearAwardInfo BYearAward { get; private set; }

		public FrmAddYearAward()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
		}

		public FrmAddYearAward(BYearAwardInfo bYearAwardInfo) : this()
		{
			txtName.Text = bYearAwardInfo.Name;
			txtIncome.Text = bYearAwardInfo.Income.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			decimal yearAward;
			try
			{
				yearAward = ValidateManager.GetValueFromTextBox(txtIncome, "税前年终奖");
			}
			catch
			{
				return;
			}
			BYearAward = new BYearAwardInfo(YearAwardManager.Calc(yearAward)) { Name = txtName.Text.Trim() };
			DialogResult = DialogResult.OK;
		}
	}
}
