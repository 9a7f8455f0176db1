using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Tax
{
	partial class FrmAddLabour
	{
		private IContainer components;
		private Label label1;
		private TextBox txtName;
		private Label label2;
		private TextBox txtIncome;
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
			this.label1 = new Label();
			this.txtName = new TextBox();
			this.label2 = new Label();
			this.txtIncome = new TextBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(30, 28);
			this.label1.Name = "label1";
			this.label1.Size = new Size(30, 15);
			this.label1.Text = "姓名";
			// 
			// txtName
			// 
			this.txtName.Location = new Point(130, 24);
			this.txtName.Name = "txtName";
			this.txtName.Size = new Size(160, 24);
			this.txtName.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(30, 68);
			this.label2.Name = "label2";
			this.label2.Size = new Size(60, 15);
			this.label2.Text = "税前收入";
			// 
			// txtIncome
			// 
			this.txtIncome.Location = new Point(130, 64);
			this.txtIncome.Name = "txtIncome";
			this.txtIncome.Size = new Size(160, 24);
			this.txtIncome.TabIndex = 1;
			this.txtIncome.TextAlign = HorizontalAlignment.Right;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(84, 110);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(100, 29);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(190, 110);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(100, 29);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FrmAddLabour
			// 
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(330, 160);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtIncome);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label1);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmAddLabour";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "劳务报酬 - 手动添加";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
