using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Process
{
	partial class FrmProcess
	{
		private IContainer components;
		private TextBox txtProcess;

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
			this.txtProcess = new TextBox();
			this.SuspendLayout();
			// 
			// txtProcess
			// 
			this.txtProcess.BackColor = Color.White;
			this.txtProcess.Location = new Point(12, 12);
			this.txtProcess.Multiline = true;
			this.txtProcess.Name = "txtProcess";
			this.txtProcess.ReadOnly = true;
			this.txtProcess.ScrollBars = ScrollBars.Vertical;
			this.txtProcess.Size = new Size(660, 500);
			this.txtProcess.TabIndex = 0;
			// 
			// FrmProcess
			// 
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(684, 524);
			this.Controls.Add(this.txtProcess);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmProcess";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "详细计算过程";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
