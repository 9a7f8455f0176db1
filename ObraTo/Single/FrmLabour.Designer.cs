using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Single
{
	partial class FrmLabour
	{
		private IContainer components;
		private Label label1;
		private TextBox txtIncome;
		private Button btnCalc;
		private Label label2;
		private TextBox txtTax;
		private Label label3;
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
			this.btnCalc = new Button();
			this.label2 = new Label();
			this.txtTax = new TextBox();
			this.label3 = new Label();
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
			this.label1.Text = "劳务报酬";
			// 
			// txtIncome
			// 
			this.txtIncome.Location = new Point(130, 24);
			this.txtIncome.Name = "txtIncome";
			this.txtIncome.Size = new Size(160, 24);
			this.txtIncome.TabIndex = 0;
			this.txtIncome.TextAlign = HorizontalAlignment.Right;
			// 
			// btnCalc
			// 
			this.btnCalc.Location = new Point(130, 64);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Size = new Size(100, 29);
			this.btnCalc.TabIndex = 1;
			this.btnCalc.Text = "计算";
			this.btnCalc.UseVisualStyleBackColor = true;
			this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new Point(30, 113);
			this.label2.Name = "label2";
			this.label2.Size = new Size(60, 15);
			this.label2.Text = "应纳税额";
			// 
			// txtTax
			// 
			this.txtTax.Location = new Point(130, 109);
			this.txtTax.Name = "txtTax";
			this.txtTax.Size = new Size(160, 24);
			this.txtTax.ReadOnly = true;
			this.txtTax.TabStop = false;
			this.txtTax.ForeColor = Color.Red;
			this.txtTax.TextAlign = HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(30, 153);
			this.label3.Name = "label3";
			this.label3.Size = new Size(60, 15);
			this.label3.Text = "税后收入";
			// 
			// txtIncomeAT
			// 
			this.txtIncomeAT.Location = new Point(130, 149);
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
			this.lblDetail.Location = new Point(130, 189);
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.Size = new Size(143, 15);
			this.lblDetail.Text = "查看详细计算过程>>";
			this.lblDetail.Click += new System.EventHandler(this.lblDetail_Click);
			// 
			// FrmLabour
			// 
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(330, 229);
			this.Controls.Add(this.lblDetail);
			this.Controls.Add(this.txtIncomeAT);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtTax);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.btnCalc);
			this.Controls.Add(this.txtIncome);
			this.Controls.Add(this.label1);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmLabour";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "劳务报酬 - 个税计算";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
