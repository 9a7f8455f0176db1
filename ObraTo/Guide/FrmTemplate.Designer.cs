using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ObraTo.Guide
{
	partial class FrmTemplate
	{
		private IContainer components;
		private Button btnNext;
		private PictureBox picBox;
		private Label label3;
		private Label label4;
		private Label label2;
		private Button btnSaveAs;
		private Label label1;
		private Label label5;
		private Button btnCancel;
		private CheckBox chbSwitch;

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTemplate));
			this.btnNext = new Button();
			this.picBox = new PictureBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label2 = new Label();
			this.btnSaveAs = new Button();
			this.label1 = new Label();
			this.label5 = new Label();
			this.btnCancel = new Button();
			this.chbSwitch = new CheckBox();
			((ISupportInitialize)this.picBox).BeginInit();
			this.SuspendLayout();
			// 
			// btnNext
			// 
			this.btnNext.DialogResult = DialogResult.Cancel;
			this.btnNext.Location = new Point(696, 410);
			this.btnNext.Margin = new Padding(4, 4, 4, 4);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new Size(100, 29);
			this.btnNext.TabIndex = 0;
			this.btnNext.Text = "下一步";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// picBox
			// 
			this.picBox.Image = (Image)resources.GetObject("picBox.Image");
			this.picBox.Location = new Point(27, 133);
			this.picBox.Name = "picBox";
			this.picBox.Size = new Size(768, 260);
			this.picBox.SizeMode = PictureBoxSizeMode.AutoSize;
			this.picBox.TabIndex = 1;
			this.picBox.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(24, 49);
			this.label3.Name = "label3";
			this.label3.Size = new Size(784, 15);
			this.label3.TabIndex = 4;
			this.label3.Text = "    首先您需创建一个Excel文件，文件内容按下图样式填写数据，数据录入完毕并保存后，再点击“下一步”按扭，";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(24, 77);
			this.label4.Name = "label4";
			this.label4.Size = new Size(527, 15);
			this.label4.TabIndex = 5;
			this.label4.Text = "选中刚才填充好数据的Excel文件，即可导入到软件中去，自动进行批量计算。";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = Color.Red;
			this.label2.Location = new Point(25, 435);
			this.label2.Name = "label2";
			this.label2.Size = new Size(522, 15);
			this.label2.TabIndex = 6;
			this.label2.Text = "注意：每种计算类型的Excel文件是不一样的，Excel文件在导入时应先关闭。";
			// 
			// btnSaveAs
			// 
			this.btnSaveAs.Location = new Point(600, 410);
			this.btnSaveAs.Margin = new Padding(4);
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Size = new Size(88, 29);
			this.btnSaveAs.TabIndex = 7;
			this.btnSaveAs.Text = "模板另存";
			this.btnSaveAs.UseVisualStyleBackColor = true;
			this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(57, 105);
			this.label1.Name = "label1";
			this.label1.Size = new Size(557, 15);
			this.label1.TabIndex = 8;
			this.label1.Text = "提示：点击右下角的“模板另存”，得到一份设计好的Excel文件，录入数据即可。";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new Font("宋体", 10f, FontStyle.Bold);
			this.label5.Location = new Point(24, 22);
			this.label5.Name = "label5";
			this.label5.Size = new Size(75, 14);
			this.label5.TabIndex = 9;
			this.label5.Text = "操作说明:";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(488, 408);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// chbSwitch
			// 
			this.chbSwitch.AutoSize = true;
			this.chbSwitch.Location = new Point(29, 409);
			this.chbSwitch.Name = "chbSwitch";
			this.chbSwitch.Size = new Size(261, 19);
			this.chbSwitch.TabIndex = 11;
			this.chbSwitch.Text = "不再显示“导入Excel文件向导”。";
			this.chbSwitch.UseVisualStyleBackColor = true;
			this.chbSwitch.CheckedChanged += new System.EventHandler(this.chbSwitch_CheckedChanged);
			// 
			// FrmTemplate
			// 
			this.AutoScaleDimensions = new SizeF(8f, 15f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(819, 457);
			this.Controls.Add(this.chbSwitch);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSaveAs);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.picBox);
			this.Controls.Add(this.btnNext);
			this.Font = new Font("宋体", 11f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Margin = new Padding(4, 4, 4, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmTemplate";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "导入Excel文件向导 -- 工资扣税 - 正常计算";
			this.FormClosing += new FormClosingEventHandler(this.FrmTemplate_FormClosing);
			this.Load += new System.EventHandler(this.FrmTemplate_Load);
			((ISupportInitialize)this.picBox).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
