using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Single
{
	partial class FrmGongZi
	{
		private IContainer components;
		private Label label1;
		private TextBox txtIncome;
		private Label label2;
		private TextBox txtInsure;
		private Label label3;
		private ComboBox cmbBaseLine;
		private Button btnCalc;
		private Label label4;
		private TextBox txtTax;
		private Label label5;
		private TextBox txtIncomeAT;
		private Label lblDetail;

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
			this.txtIncome = new TextBox();
			this.label2 = new Label();
			this.txtInsure = new TextBox();
			this.label3 = new Label();
			this.cmbBaseLine = new ComboBox();
			this.btnCalc = new Button();
			this.label4 = new Label();
			this.txtTax = new TextBox();
			this.label5 = new Label();
			this.txtIncomeAT = new TextBox();
			this.lblDetail = new Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(30, 28);
			this.label1.Name = "label1";
			this.label1.Size = new Size(60, 15);
			this.label1.Text = "应发工资";
			// 
			// txtIncome
			// 
			this.txtIncome.Location = new Point(130, 24);
			this.txtIncome.Name = "txtIncome";
			this.txtIncome.Size = new Size(160, 24);
			this.txtIncome.TabIndex = 0;
			this.txtIncome.TextAlign = HorizontalAlignment.Right;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(30, 68);
			this.label2.Name = "label2";
			this.label2.Size = new Size(60, 15);
			this.label2.Text = "五险一金";
			// 
			// txtInsure
			// 
			this.txtInsure.Location = new Point(130, 64);
			this.txtInsure.Name = "txtInsure";
			this.txtInsure.Size = new Size(160, 24);
			this.txtInsure.TabIndex = 1;
			this.txtInsure.TextAlign = HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(30, 108);
			this.label3.Name = "label3";
			this.label3.Size = new Size(45, 15);
			this.label3.Text = "起征点";
			// 
			// cmbBaseLine
			// 
			this.cmbBaseLine.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBaseLine.FormattingEnabled = true;
			this.cmbBaseLine.Items.AddRange(new object[] {
			"3500",
			"4800"});
			this.cmbBaseLine.Location = new Point(130, 104);
			this.cmbBaseLine.Name = "cmbBaseLine";
			this.cmbBaseLine.Size = new Size(160, 24);
			this.cmbBaseLine.TabIndex = 2;
			// 
			// btnCalc
			// 
			this.btnCalc.Location = new Point(130, 144);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Size = new Size(100, 29);
			this.btnCalc.TabIndex = 3;
			this.btnCalc.Text = "计算";
			this.btnCalc.UseVisualStyleBackColor = true;
			this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(30, 193);
			this.label4.Name = "label4";
			this.label4.Size = new Size(60, 15);
			this.label4.Text = "工资个税";
			// 
			// txtTax
			// 
			this.txtTax.Location = new Point(130, 189);
			this.txtTax.Name = "txtTax";
			this.txtTax.Size = new Size(160, 24);
			this.txtTax.ReadOnly = true;
			this.txtTax.TabStop = false;
			this.txtTax.ForeColor = Color.Red;
			this.txtTax.TextAlign = HorizontalAlignment.Right;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new Point(30, 233);
			this.label5.Name = "label5";
			this.label5.Size = new Size(60, 15);
			this.label5.Text = "税后工资";
			// 
			// txtIncomeAT
			// 
			this.txtIncomeAT.Location = new Point(130, 229);
			this.txtIncomeAT.Name = "txtIncomeAT";
			this.txtIncomeAT.Size = new Size(160, 24);
			this.txtIncomeAT.ReadOnly = true;
			this.txtIncomeAT.TabStop = false;
			this.txtIncomeAT.ForeColor = Color.Blue;
			this.txtIncomeAT.TextAlign = HorizontalAlignment.Right;
			// 
			// lblDetail
			// 
			this.lblDetail.AutoSize = true;
			this.lblDetail.Cursor = Cursors.Hand;
			this.lblDetail.Enabled = false;
			this.lblDetail.ForeColor = SystemColors.MenuHighlight;
			this.lblDetail.Location = new Point(130, 269);
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.Size = new Size(143, 15);
			this.lblDetail.Text = "查看详细计算过程>>";
			this.lblDetail.Click += new System.EventHandler(this.lblDetail_Click);
			// 
			// FrmGongZi
			// 
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(330, 309);
			this.Controls.Add(this.lblDetail);
			this.Controls.Add(this.txtIncomeAT);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.txtTax);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnCalc);
			this.Controls.Add(this.cmbBaseLine);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtInsure);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtIncome);
			this.Controls.Add(this.label1);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmGongZi";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "工资薪金 - 个税计算";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
