using System;
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Model;
using ObraTo.Utils;
using ZaldaRel.BLL;

namespace ObraTo.Tax
{
	/// <summary>
	/// 工资薪金 添加 / 修改
	/// </summary>
	public partial class FrmAddGongZi : Form
	{
		/// <summary>
		/// The row, computed as the 正常计算 import computes it; set when the dialog closes with OK.
		/// </summary>
		public BGongZiInfo BGongZi { get; private set; }

		public FrmAddGongZi()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
			cmbBaseLine.SelectedIndex = 0;
		}

		public FrmAddGongZi(string name, decimal income, decimal insure, decimal baseLine) : this()
		{
			txtName.Text = name;
			txtIncome.Text = income.ToString();
			txtInsure.Text = insure.ToString();
			cmbBaseLine.Text = baseLine.ToString("0");
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			decimal income;
			decimal insure;
			try
			{
				income = ValidateManager.GetValueFromTextBox(txtIncome, "税前工资");
				insure = ValidateManager.GetValueFromTextBox(txtInsure, "五险一金", 0m);
			}
			catch
			{
				// ValidateManager has already told the user; the dialog stays open.
				return;
			}
			BGongZi = new BGongZiInfo(GongZiManager.Calc(income, insure, decimal.Parse(cmbBaseLine.Text))) { Name = txtName.Text.Trim() };
			DialogResult = DialogResult.OK;
		}
	}
}
