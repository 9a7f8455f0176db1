/*
 * Shows an import wizard dialog for the import type named by the constructor argument. On load it
 * sets the title and shows a sample picture from the images folder. "Save template" copies the
 * matching .xlsx from the template folder to a path the user picks. Closing writes the inverted
 * checkbox state to ShowGuideManager.ShowGuide.
 */
using System;
using System.Windows.Forms;
using System.IO;
using ObraTo.Setting;
using ObraTo.Utils;

namespace ObraTo.Guide
{
	public partial class FrmTemplate : Form
	{
		private string _imgName;

		public FrmTemplate(string imgName)
		{
			_imgName = imgName;
			InitializeComponent();
			Tools.DisposeWhenClosed(this);
			// The zero-size Cancel button stays the form's CancelButton, so Esc still closes the
			// dialog with Cancel without a visible button.
			btnCancel.Height = 0;
			btnCancel.Width = 0;
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			// Replaces the Cancel result the button's own DialogResult assigns, so Next closes the
			// modal dialog with OK.
			DialogResult = DialogResult.OK;
		}

		private void FrmTemplate_Load(object sender, EventArgs e)
		{
			this.Text = "导入Excel文件向导 -- " + _imgName;
			// For imgName "X" this resolves to <startup>\images\X.jpg.
			string imagePath = Path.Combine(Application.StartupPath, "images\\" + _imgName + ".jpg");
			if (File.Exists(imagePath))
			{
				picBox.ImageLocation = imagePath;
				return;
			}
			MessageBox.Show("图片文件不存在");
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			string templatePath = Path.Combine(Application.StartupPath, "Excel模板\\" + _imgName + ".xlsx");
			SaveFileDialog saveDialog = new SaveFileDialog();
			saveDialog.Filter = "Excel文件（*.xlsx）|*.xlsx";
			saveDialog.Title = string.Format("{0} Excel模板保存为", _imgName);
			saveDialog.FileName = _imgName + ".xlsx";
			saveDialog.FilterIndex = 1;
			saveDialog.RestoreDirectory = true;
			if (saveDialog.ShowDialog() == DialogResult.OK)
			{
				// Overwrites any existing file at the chosen path.
				File.Copy(templatePath, saveDialog.FileName, true);
				MessageBox.Show("Excel模板保存成功！", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			saveDialog.Dispose();
		}

		private void chbSwitch_CheckedChanged(object sender, EventArgs e)
		{
			if (chbSwitch.Checked)
			{
				MessageBox.Show("可点击菜单“工具”->“设置”, 重新开启“导入Excel文件向导”功能。", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void FrmTemplate_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Runs on every close path, including Esc, so a checked box turns the guide off.
			new ShowGuideManager().ShowGuide = !chbSwitch.Checked;
		}
    }
}
