using System;
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Model;
using ObraTo.Utils;
using ZaldaRel.BLL;

namespace ObraTo.Tax
{
	/// <summary>
	/// 劳务报酬 添加 / 修改
	/// </summary>
	public partial class FrmAddLabour : Form
	{
		/// <summary>
		/// The row, computed as the 正常计算 import computes it; set when the dialog closes with OK.
		/// </summary>
		public BLabourInfo BLabour { get; private set; }

		public FrmAddLabour()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
		}

		public FrmAddLabour(string name, decimal income) : this()
		{
			txtName.Text = name;
			txtIncome.Text = income.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			decimal income;
			try
			{
				income = ValidateManager.GetValueFromTextBox(txtIncome, "税前收入");
			}
			catch
			{
				return;
			}
			BLabour = new BLabourInfo(LabourManager.Calc(income)) { Name = txtName.Text.Trim() };
			DialogResult = DialogResult.OK;
		}
	}
}
