using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Setting
{
	partial class FrmSetting
	{
		private IContainer components;
		private CheckBox chbShowGuide;
		private Button btnOK;
		private Button btnCancel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.chbShowGuide = new CheckBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// chbShowGuide
			// 
			this.chbShowGuide.AutoSize = true;
			this.chbShowGuide.Location = new Point(30, 24);
			this.chbShowGuide.Name = "chbShowGuide";
			this.chbShowGuide.Size = new Size(200, 19);
			this.chbShowGuide.TabIndex = 0;
			this.chbShowGuide.Text = "导入Excel文件向导";
			this.chbShowGuide.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(84, 64);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(100, 29);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(190, 64);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(100, 29);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FrmSetting
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(330, 113);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.chbShowGuide);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmSetting";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "设置";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
