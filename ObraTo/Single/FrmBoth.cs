using System;
using System.Windows.Forms;
using ObraTo.Model;
using ObraTo.Utils;

namespace ObraTo.Single
{
	/// <summary>
	/// 工资年终奖 单人计算: holds the single-person UCBoth.
	/// </summary>
	public partial class FrmBoth : Form
	{
		private BGongZiYearAwardInfo _info;

		public FrmBoth()
		{
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
		}

		/// <summary>
		/// Enters a list row's amounts and calculates, as if the user had typed them and pressed
		/// 计算.
		/// </summary>
		public FrmBoth(BGongZiYearAwardInfo info) : this()
		{
			_info = info;
			// UCBoth's own Load handler selects the first threshold, so the row goes in after it.
			ucBoth.Load += new EventHandler(this.ucBoth_Load);
		}

		private void ucBoth_Load(object sender, EventArgs e)
		{
			ucBoth.Calc(_info.YearAwardPartInfo.Income, _info.GongZiPartInfo.Income, _info.GongZiPartInfo.Insure, _info.GongZiPartInfo.BaseLine);
		}
	}
}
