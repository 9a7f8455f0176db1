using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Single
{
	partial class FrmBoth
	{
		private IContainer components;
		private UCBoth ucBoth;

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
			this.ucBoth = new UCBoth();
			this.SuspendLayout();
			// 
			// ucBoth
			// 
			this.ucBoth.Dock = DockStyle.Fill;
			this.ucBoth.Location = new Point(0, 0);
			this.ucBoth.Name = "ucBoth";
			this.ucBoth.Size = new Size(996, 564);
			this.ucBoth.TabIndex = 0;
			// 
			// FrmBoth
			// 
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(996, 564);
			this.Controls.Add(this.ucBoth);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmBoth";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "工资年终奖 - 个税计算";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
