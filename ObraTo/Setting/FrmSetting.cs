using System;
using System.Windows.Forms;
using ObraTo.Utils;

namespace ObraTo.Setting
{
	/// <summary>
	/// 设置: switches the import guide back on (or off) after FrmTemplate's 不再显示.
	/// </summary>
	public partial class FrmSetting : Form
	{
		public FrmSetting()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
			chbShowGuide.Checked = new ShowGuideManager().ShowGuide;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			new ShowGuideManager().ShowGuide = chbShowGuide.Checked;
			DialogResult = DialogResult.OK;
		}
	}
}
