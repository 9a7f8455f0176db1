using System;
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Model;
using ObraTo.Utils;
using ZaldaRel.BLL;

namespace ObraTo.Tax
{
	/// <summary>
	/// 工资年终奖 添加 / 修改
	/// </summary>
	public partial class FrmAddBoth : Form
	{
		/// <summary>
		/// The row, computed as BGongZiYearAwardManager.Calc computes an imported row; set when
		/// the dialog closes with OK.
		/// </summary>
		public BGongZiYearAwardInfo BGongZiYearAward { get; private set; }

		public FrmAddBoth()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
			cmbBaseLine.SelectedIndex = 0;
		}

		public FrmAddBoth(BGongZiYearAwardInfo info) : this()
		{
			txtName.Text = info.Name;
			txtIncome.Text = info.GongZiPartInfo.Income.ToString();
			txtInsure.Text = info.GongZiPartInfo.Insure.ToString();
			cmbBaseLine.Text = info.GongZiPartInfo.BaseLine.ToString("0");
			txtYIncome.Text = info.YearAwardPartInfo.Income.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			decimal income;
			decimal insure;
			decimal yearAward;
			try
			{
				income = ValidateManager.GetValueFromTextBox(txtIncome, "税前工资");
				insure = ValidateManager.GetValueFromTextBox(txtInsure, "五险一金", 0m);
				yearAward = ValidateManager.GetValueFromTextBox(txtYIncome, "税前年终奖");
			}
			catch
			{
				return;
			}
			BGongZiYearAwardInfo info = new BGongZiYearAwardInfo();
			info.Name = txtName.Text.Trim();
			// The salary part first: the bonus is taxed after its unused threshold (DValue).
			info.GongZiPartInfo = new GongZiPartInfo(GongZiManager.Calc(income, insure, decimal.Parse(cmbBaseLine.Text)));
			info.YearAwardPartInfo = new YearAwardPartInfo(yearAward, YearAwardManager.Calc(yearAward - info.GongZiPartInfo.DValue));
			BGongZiYearAward = info;
			DialogResult = DialogResult.OK;
		}
	}
}
