using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Tax
{
	partial class FrmAddBoth
	{
		private IContainer components;
		private Label label1;
		private TextBox txtName;
		private Label label2;
		private TextBox txtIncome;
		private Label label3;
		private TextBox txtInsure;
		private Label label4;
		private ComboBox cmbBaseLine;
		private Label label5;
		private TextBox txtYIncome;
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
			this.label3 = new Label();
			this.txtInsure = new TextBox();
			this.label4 = new Label();
			this.cmbBaseLine = new ComboBox();
			this.label5 = new Label();
			this.txtYIncome = new TextBox();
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
			this.label2.Text = "税前工资";
			// 
			// txtIncome
			// 
			this.txtIncome.Location = new Point(130, 64);
			this.txtIncome.Name = "txtIncome";
			this.txtIncome.Size = new Size(160, 24);
			this.txtIncome.TabIndex = 1;
			this.txtIncome.TextAlign = HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(30, 108);
			this.label3.Name = "label3";
			this.label3.Size = new Size(60, 15);
			this.label3.Text = "五险一金";
			// 
			// txtInsure
			// 
			this.txtInsure.Location = new Point(130, 104);
			this.txtInsure.Name = "txtInsure";
			this.txtInsure.Size = new Size(160, 24);
			this.txtInsure.TabIndex = 2;
			this.txtInsure.TextAlign = HorizontalAlignment.Right;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(30, 148);
			this.label4.Name = "label4";
			this.label4.Size = new Size(45, 15);
			this.label4.Text = "起征点";
			// 
			// cmbBaseLine
			// 
			this.cmbBaseLine.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBaseLine.FormattingEnabled = true;
			this.cmbBaseLine.Items.AddRange(new object[] {
			"3500",
			"4800"});
			this.cmbBaseLine.Location = new Point(130, 144);
			this.cmbBaseLine.Name = "cmbBaseLine";
			this.cmbBaseLine.Size = new Size(160, 24);
			this.cmbBaseLine.TabIndex = 3;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(30, 188);
			this.label5.Name = "label5";
			this.label5.Size = new Size(75, 15);
			this.label5.Text = "税前年终奖";
			// 
			// txtYIncome
			// 
			this.txtYIncome.Location = new Point(130, 184);
			this.txtYIncome.Name = "txtYIncome";
			this.txtYIncome.Size = new Size(160, 24);
			this.txtYIncome.TabIndex = 4;
			this.txtYIncome.TextAlign = HorizontalAlignment.Right;
			// 
			// btnOK
			// 
			this.btnOK.Location = new Point(84, 230);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(100, 29);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(190, 230);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(100, 29);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "取消";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// FrmAddBoth
			// 
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(330, 280);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtYIncome);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.cmbBaseLine);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txtInsure);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtIncome);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtName);
			this.Controls.Add(this.label1);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmAddBoth";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "工资年终奖 - 手动添加";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
