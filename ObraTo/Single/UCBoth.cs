/*
 * A Windows Forms control that takes a year-end bonus, a salary, a social insurance deduction and
 * a threshold chosen from a drop-down list, and shows the tax and after-tax amount for both the
 * salary and the bonus. Pressing Enter in any of the three input boxes, or clicking the calculate
 * image, runs calc. calc validates the boxes, gets the salary tax from GongZiManager and the bonus
 * tax from YearAwardManager, then stores the inputs as a BothInfo on the detail label. The two
 * image buttons share one set of mouse handlers, which choose their behaviour and images from the
 * CalcType stored in each button's Tag. The public Calc lets other code fill the boxes and run the
 * same path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZaldaRel.BLL;
using ZaldaRel.Model;
using ObraTo.Utils;
using ObraTo.Model;
using ObraTo.Process;
using ObraTo.BLL;

namespace ObraTo.Single
{
	/// <summary>
	/// 组合计算(工资和年终奖)
	/// </summary>
	public class UCBoth : UserControl
	{

		/// <summary>
		/// Released in Dispose only when it is non-null.
		/// </summary>
		private IContainer components;

		private Label label15;

		private Label label14;

		private Label label13;

		private Label label12;

		private Label label9;

		private TextBox txtYTax;

		private TextBox txtIncomeAT;

		private TextBox txtTax;

		private Label label8;

		private Label label7;

		private Label label6;

		private TextBox TxtYIncomeAT;

		private Label label4;

		private TextBox txtYIncome;

		private Label label1;

		private TextBox txtInsure;

		private Label label2;

		private Label label3;

		private TextBox txtIncome;

		private Label label5;

		private Label label11;

		private Label label16;

		private Label label17;

		/// <summary>
		/// A drop-down list holding the items 3500 and 4800. calc parses its text as a decimal, and
		/// reset and Calc pick an item by setting Text.
		/// </summary>
		private ComboBox cmbBaseLine;

		private Label label10;

		private Label label18;

		private Label label20;

		private Label label22;

		private Label label24;

		private PictureBox pictureBox1;

		private Label label25;

		private Label label26;

		private Label label27;

		private Label label28;

		private Label label19;

		private PictureBox btnCalc;

		private PictureBox btnReset;

		/// <summary>
		/// Its Tag holds the BothInfo from the last successful calculation. Enabled is true exactly
		/// while that Tag is set.
		/// </summary>
		private Label lblDetail;

		public UCBoth()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Selecting index 0 here gives cmbBaseLine parseable text before the first calc can run.
		/// </summary>
		private void UCBoth_Load(object sender, EventArgs e)
		{
			this.cmbBaseLine.SelectedIndex = 0;
			this.initButtons();
			this.initKeyDownEvents();
			this.txtYIncome.Focus();
			this.lblDetail.Enabled = false;
		}

		private void initKeyDownEvents()
		{
			this.txtIncome.KeyDown += new KeyEventHandler(this.TxtIncome_KeyDown);
			this.txtYIncome.KeyDown += new KeyEventHandler(this.TxtYIncome_KeyDown);
			this.txtInsure.KeyDown += new KeyEventHandler(this.TxtInsure_KeyDown);
		}

		/// <summary>
		/// This and the two handlers below act the same way: only Enter triggers calc, and every
		/// other key is ignored.
		/// </summary>
		private void TxtInsure_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.calc();
			}
		}

		private void TxtYIncome_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.calc();
			}
		}

		private void TxtIncome_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				this.calc();
			}
		}

		private void initButtons()
		{
			// The shared handlers read the button's CalcType from Tag, so Tag is set before the
			// handlers are attached.
			this.btnCalc.Tag = CalcType.Common;
			this.btnReset.Tag = CalcType.Reset;
			this.btnCalc.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
			this.btnReset.MouseMove += new MouseEventHandler(this.BtnCalc_MouseMove);
			this.btnCalc.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
			this.btnReset.MouseLeave += new EventHandler(this.BtnCalc_MouseLeave);
			this.btnCalc.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
			this.btnReset.MouseDown += new MouseEventHandler(this.BtnCalc_MouseDown);
			this.btnCalc.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
			this.btnReset.MouseUp += new MouseEventHandler(this.BtnCalc_MouseUp);
			this.btnCalc.Click += new EventHandler(this.BtnCalc_Click);
			this.btnReset.Click += new EventHandler(this.BtnCalc_Click);
		}

		/// <summary>
		/// The cast expects sender to be one of the two picture boxes that initButtons gave a
		/// CalcType Tag.
		/// </summary>
		private void BtnCalc_Click(object sender, EventArgs e)
		{
			if ((CalcType)(sender as PictureBox).Tag == CalcType.Common)
			{
				this.calc();
			}
			else
			{
				this.reset();
			}
		}

		private void BtnCalc_MouseUp(object sender, MouseEventArgs e)
		{
			// Releasing the mouse returns the button to its normal image, not the hover image.
			this.BtnCalc_MouseLeave(sender, null);
		}

		private void BtnCalc_MouseDown(object sender, MouseEventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			CalcType calcType = (CalcType)pictureBox.Tag;
			// Images are looked up as "Btn" plus the CalcType name plus "_1" for normal, "_2" for
			// hover and "_3" for pressed.
			pictureBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("Btn" + calcType.ToString() + "_3");
		}

		/// <summary>
		/// MouseUp also calls this with null EventArgs, which works because e is never read.
		/// </summary>
		private void BtnCalc_MouseLeave(object sender, EventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			CalcType calcType = (CalcType)pictureBox.Tag;
			pictureBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("Btn" + calcType.ToString() + "_1");
		}

		/// <summary>
		/// This fires on every move, even while the button is held down, so moving after MouseDown
		/// replaces the pressed image with the hover image.
		/// </summary>
		private void BtnCalc_MouseMove(object sender, MouseEventArgs e)
		{
			PictureBox pictureBox = sender as PictureBox;
			CalcType calcType = (CalcType)pictureBox.Tag;
			pictureBox.Image = (Image)BtnImagesManager.ResourceManager.GetObject("Btn" + calcType.ToString() + "_2");
		}

		/// <summary>
		/// The salary tax is always computed from income and insurance. Only the bonus branch
		/// depends on whether salary minus insurance exceeds the threshold.
		/// </summary>
		private void calc()
		{
			decimal income;
			decimal insure;
			decimal ysalary;
			try
			{
				income = ValidateManager.GetValueFromTextBox(this.txtIncome, "应发工资");
				insure = ValidateManager.GetValueFromTextBox(this.txtInsure, "五险一金", 0m);
				ysalary = ValidateManager.GetValueFromTextBox(this.txtYIncome, "年终奖金", 0m);
			}
			catch
			{
				// On invalid input the earlier results and the detail snapshot are left as they
				// were.
				return;
			}
			// Parsing relies on the combo box being a drop-down list of numeric items, with Load
			// selecting the first one before any calculation.
			decimal baseLine = decimal.Parse(this.cmbBaseLine.Text);
			GongZiInfo gongZiInfo = GongZiManager.Calc(income, insure, baseLine);
			// "N" formats with group separators and the current culture's default number of
			// decimals.
			this.txtTax.Text = gongZiInfo.Tax.ToString("N");
			this.txtIncomeAT.Text = gongZiInfo.IncomeAT.ToString("N");
			// The comparison is strict. A salary exactly at the threshold takes the else branch
			// with a zero shortfall, which gives the same bonus input.
			if (income - insure > baseLine)
			{
				// Above the threshold the whole bonus is taxed. Example: salary 8000, insurance
				// 500 and threshold 3500 give 7500 > 3500, so a 10000 bonus goes to Calc
				// unchanged.
				YearAwardInfo yearAwardInfo = YearAwardManager.Calc(ysalary);
				this.txtYTax.Text = yearAwardInfo.Tax.ToString("N");
				this.TxtYIncomeAT.Text = yearAwardInfo.IncomeAT.ToString("N");
			}
			else
			{
				// Salary at or below the threshold leaves part of the threshold unused, and that
				// shortfall is taken off the bonus before it is taxed. Example: salary 3000,
				// insurance 300 and threshold 3500 leave 800 unused, so a 10000 bonus is taxed as
				// 9200.
				YearAwardInfo yearAwardInfo = YearAwardManager.Calc(ysalary - (baseLine - (income - insure)));
				this.txtYTax.Text = yearAwardInfo.Tax.ToString("N");
				// The after-tax bonus is worked out from the full bonus, not from the reduced
				// amount passed to Calc.
				this.TxtYIncomeAT.Text = (ysalary - yearAwardInfo.Tax).ToString("N");
			}
			// The inputs are stored on the label so the details window shows this calculation even
			// if the boxes are edited afterwards.
			BothInfo bothInfo = new BothInfo(income, insure, baseLine, ysalary);
			this.lblDetail.Tag = bothInfo;
			this.lblDetail.Enabled = true;
		}

		/// <summary>
		/// Enters the amounts as if the user had typed them, then calculates as 计算 does.
		/// </summary>
		public void Calc(decimal yearAward, decimal income, decimal insure, decimal baseLine)
		{
			// The amounts are written as text, so they pass through the same validation as typed
			// input.
			this.txtYIncome.Text = yearAward.ToString();
			this.txtIncome.Text = income.ToString();
			this.txtInsure.Text = insure.ToString();
			// The "0" format drops the decimals so that 3500m becomes "3500" and can match a list
			// item. A fractional threshold is rounded by the format.
			this.cmbBaseLine.Text = baseLine.ToString("0");
			this.calc();
		}

		/// <summary>
		/// Clearing the snapshot together with the outputs stops the detail link from showing
		/// inputs from an earlier calculation.
		/// </summary>
		private void reset()
		{
			this.txtIncome.Text = "";
			this.txtInsure.Text = "";
			this.txtYIncome.Text = "";
			// On a drop-down list this text selects the matching item, so it must equal one of the
			// listed values.
			this.cmbBaseLine.Text = "3500";
			this.txtTax.Text = "";
			this.txtIncomeAT.Text = "";
			this.txtYTax.Text = "";
			this.TxtYIncomeAT.Text = "";
			this.lblDetail.Tag = null;
			this.lblDetail.Enabled = false;
			this.txtYIncome.Focus();
		}

		private void lblDetail_Click(object sender, EventArgs e)
		{
			// The label is enabled only while Tag holds a snapshot, and reset clears both
			// together.
			FrmProcess frmProcess = new FrmProcess(TaxProcessType.Both, this.lblDetail.Tag as BothInfo);
			frmProcess.Show();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places the inputs on the left with tab order bonus, salary, insurance, threshold, and
		/// the grey formula labels and the rate-table image on the right. lblDetail starts
		/// disabled, and its Click is wired here rather than in Load.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UCBoth));
			this.label15 = new Label();
			this.label14 = new Label();
			this.label13 = new Label();
			this.label12 = new Label();
			this.label9 = new Label();
			this.txtYTax = new TextBox();
			this.txtIncomeAT = new TextBox();
			this.txtTax = new TextBox();
			this.label8 = new Label();
			this.label7 = new Label();
			this.label6 = new Label();
			this.TxtYIncomeAT = new TextBox();
			this.label4 = new Label();
			this.txtYIncome = new TextBox();
			this.label1 = new Label();
			this.txtInsure = new TextBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.txtIncome = new TextBox();
			this.label5 = new Label();
			this.label11 = new Label();
			this.label16 = new Label();
			this.label17 = new Label();
			this.cmbBaseLine = new ComboBox();
			this.label10 = new Label();
			this.label18 = new Label();
			this.label20 = new Label();
			this.label22 = new Label();
			this.label24 = new Label();
			this.pictureBox1 = new PictureBox();
			this.label25 = new Label();
			this.label26 = new Label();
			this.label27 = new Label();
			this.label28 = new Label();
			this.label19 = new Label();
			this.btnCalc = new PictureBox();
			this.btnReset = new PictureBox();
			this.lblDetail = new Label();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			((ISupportInitialize)this.btnCalc).BeginInit();
			((ISupportInitialize)this.btnReset).BeginInit();
			base.SuspendLayout();
			this.label15.AutoSize = true;
			this.label15.BackColor = Color.Transparent;
			this.label15.Location = new Point(303, 368);
			this.label15.Name = "label15";
			this.label15.Size = new Size(22, 15);
			this.label15.TabIndex = 121;
			this.label15.Text = "元";
			this.label14.AutoSize = true;
			this.label14.BackColor = Color.Transparent;
			this.label14.Location = new Point(303, 242);
			this.label14.Name = "label14";
			this.label14.Size = new Size(22, 15);
			this.label14.TabIndex = 120;
			this.label14.Text = "元";
			this.label13.AutoSize = true;
			this.label13.BackColor = Color.Transparent;
			this.label13.Location = new Point(303, 284);
			this.label13.Name = "label13";
			this.label13.Size = new Size(22, 15);
			this.label13.TabIndex = 119;
			this.label13.Text = "元";
			this.label12.AutoSize = true;
			this.label12.BackColor = Color.Transparent;
			this.label12.Location = new Point(303, 326);
			this.label12.Name = "label12";
			this.label12.Size = new Size(22, 15);
			this.label12.TabIndex = 118;
			this.label12.Text = "元";
			this.label9.AutoSize = true;
			this.label9.BackColor = Color.Transparent;
			this.label9.Location = new Point(303, 28);
			this.label9.Name = "label9";
			this.label9.Size = new Size(22, 15);
			this.label9.TabIndex = 117;
			this.label9.Text = "元";
			this.txtYTax.ForeColor = Color.Red;
			this.txtYTax.Location = new Point(142, 324);
			this.txtYTax.Name = "txtYTax";
			this.txtYTax.Size = new Size(154, 24);
			this.txtYTax.TabIndex = 8;
			this.txtYTax.TextAlign = HorizontalAlignment.Right;
			this.txtIncomeAT.ForeColor = Color.Blue;
			this.txtIncomeAT.Location = new Point(142, 282);
			this.txtIncomeAT.Name = "txtIncomeAT";
			this.txtIncomeAT.Size = new Size(154, 24);
			this.txtIncomeAT.TabIndex = 7;
			this.txtIncomeAT.TextAlign = HorizontalAlignment.Right;
			this.txtTax.ForeColor = Color.Red;
			this.txtTax.Location = new Point(142, 240);
			this.txtTax.Name = "txtTax";
			this.txtTax.Size = new Size(154, 24);
			this.txtTax.TabIndex = 6;
			this.txtTax.TextAlign = HorizontalAlignment.Right;
			this.label8.AutoSize = true;
			this.label8.BackColor = Color.Transparent;
			this.label8.Location = new Point(49, 326);
			this.label8.Name = "label8";
			this.label8.Size = new Size(82, 15);
			this.label8.TabIndex = 113;
			this.label8.Text = "年终奖个税";
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Location = new Point(65, 284);
			this.label7.Name = "label7";
			this.label7.Size = new Size(67, 15);
			this.label7.TabIndex = 112;
			this.label7.Text = "税后工资";
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Location = new Point(65, 242);
			this.label6.Name = "label6";
			this.label6.Size = new Size(67, 15);
			this.label6.TabIndex = 111;
			this.label6.Text = "工资个税";
			this.TxtYIncomeAT.ForeColor = Color.Blue;
			this.TxtYIncomeAT.Location = new Point(142, 366);
			this.TxtYIncomeAT.Name = "TxtYIncomeAT";
			this.TxtYIncomeAT.Size = new Size(154, 24);
			this.TxtYIncomeAT.TabIndex = 9;
			this.TxtYIncomeAT.TextAlign = HorizontalAlignment.Right;
			this.label4.AutoSize = true;
			this.label4.BackColor = Color.Transparent;
			this.label4.Location = new Point(49, 368);
			this.label4.Name = "label4";
			this.label4.Size = new Size(82, 15);
			this.label4.TabIndex = 107;
			this.label4.Text = "税后年终奖";
			this.txtYIncome.ForeColor = Color.Blue;
			this.txtYIncome.Location = new Point(142, 24);
			this.txtYIncome.Name = "txtYIncome";
			this.txtYIncome.Size = new Size(154, 24);
			this.txtYIncome.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(65, 28);
			this.label1.Name = "label1";
			this.label1.Size = new Size(67, 15);
			this.label1.TabIndex = 105;
			this.label1.Text = "年终奖金";
			this.txtInsure.ForeColor = Color.Blue;
			this.txtInsure.Location = new Point(142, 108);
			this.txtInsure.Name = "txtInsure";
			this.txtInsure.Size = new Size(154, 24);
			this.txtInsure.TabIndex = 2;
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Location = new Point(65, 114);
			this.label2.Name = "label2";
			this.label2.Size = new Size(67, 15);
			this.label2.TabIndex = 129;
			this.label2.Text = "五险一金";
			this.label3.AutoSize = true;
			this.label3.BackColor = Color.Transparent;
			this.label3.Location = new Point(79, 157);
			this.label3.Name = "label3";
			this.label3.Size = new Size(52, 15);
			this.label3.TabIndex = 131;
			this.label3.Text = "起征点";
			this.txtIncome.ForeColor = Color.Blue;
			this.txtIncome.Location = new Point(142, 66);
			this.txtIncome.Name = "txtIncome";
			this.txtIncome.Size = new Size(154, 24);
			this.txtIncome.TabIndex = 1;
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Location = new Point(65, 71);
			this.label5.Name = "label5";
			this.label5.Size = new Size(67, 15);
			this.label5.TabIndex = 133;
			this.label5.Text = "应发工资";
			this.label11.AutoSize = true;
			this.label11.BackColor = Color.Transparent;
			this.label11.Location = new Point(303, 114);
			this.label11.Name = "label11";
			this.label11.Size = new Size(22, 15);
			this.label11.TabIndex = 136;
			this.label11.Text = "元";
			this.label16.AutoSize = true;
			this.label16.BackColor = Color.Transparent;
			this.label16.Location = new Point(303, 157);
			this.label16.Name = "label16";
			this.label16.Size = new Size(22, 15);
			this.label16.TabIndex = 137;
			this.label16.Text = "元";
			this.label17.AutoSize = true;
			this.label17.BackColor = Color.Transparent;
			this.label17.Location = new Point(303, 71);
			this.label17.Name = "label17";
			this.label17.Size = new Size(22, 15);
			this.label17.TabIndex = 138;
			this.label17.Text = "元";
			this.cmbBaseLine.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbBaseLine.Font = new Font("宋体", 12f);
			this.cmbBaseLine.FormattingEnabled = true;
			this.cmbBaseLine.Items.AddRange(new object[]
			{
				"3500",
				"4800"
			});
			this.cmbBaseLine.Location = new Point(142, 150);
			this.cmbBaseLine.Margin = new Padding(5, 3, 5, 3);
			this.cmbBaseLine.Name = "cmbBaseLine";
			this.cmbBaseLine.Size = new Size(154, 24);
			this.cmbBaseLine.TabIndex = 3;
			this.label10.AutoSize = true;
			this.label10.BackColor = Color.Transparent;
			this.label10.ForeColor = SystemColors.GrayText;
			this.label10.Location = new Point(460, 79);
			this.label10.Name = "label10";
			this.label10.Size = new Size(270, 15);
			this.label10.TabIndex = 149;
			this.label10.Text = "当“差额”为非负数，大于或等于零时:";
			this.label18.AutoSize = true;
			this.label18.BackColor = Color.Transparent;
			this.label18.ForeColor = SystemColors.GrayText;
			this.label18.Location = new Point(460, 133);
			this.label18.Name = "label18";
			this.label18.Size = new Size(210, 15);
			this.label18.TabIndex = 150;
			this.label18.Text = "当“差额”为负值，小于零时:";
			this.label20.AutoSize = true;
			this.label20.BackColor = Color.Transparent;
			this.label20.ForeColor = SystemColors.GrayText;
			this.label20.Location = new Point(460, 25);
			this.label20.Name = "label20";
			this.label20.Size = new Size(172, 15);
			this.label20.TabIndex = 152;
			this.label20.Text = "工资年终奖组合计算公式";
			this.label22.AutoSize = true;
			this.label22.BackColor = Color.Transparent;
			this.label22.ForeColor = SystemColors.GrayText;
			this.label22.Location = new Point(486, 415);
			this.label22.Name = "label22";
			this.label22.Size = new Size(341, 15);
			this.label22.TabIndex = 154;
			this.label22.Text = "应纳税额 = 应纳税所得额 × 税率 - 速算扣除数";
			this.label24.AutoSize = true;
			this.label24.BackColor = Color.Transparent;
			this.label24.ForeColor = SystemColors.GrayText;
			this.label24.Location = new Point(486, 187);
			this.label24.Name = "label24";
			this.label24.Size = new Size(228, 15);
			this.label24.TabIndex = 156;
			this.label24.Text = "平均每月 = 应纳税所得额 ÷12 ";
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Image = (Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new Point(460, 236);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(431, 167);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 158;
			this.pictureBox1.TabStop = false;
			this.label25.AutoSize = true;
			this.label25.BackColor = Color.Transparent;
			this.label25.Font = new Font("宋体", 10f);
			this.label25.ForeColor = SystemColors.MenuHighlight;
			this.label25.Location = new Point(814, 25);
			this.label25.Name = "label25";
			this.label25.Size = new Size(77, 14);
			this.label25.TabIndex = 159;
			this.label25.Text = "详细说明>>";
			this.label25.Visible = false;
			this.label26.AutoSize = true;
			this.label26.BackColor = Color.Transparent;
			this.label26.ForeColor = SystemColors.GrayText;
			this.label26.Location = new Point(486, 52);
			this.label26.Name = "label26";
			this.label26.Size = new Size(290, 15);
			this.label26.TabIndex = 160;
			this.label26.Text = "差额 =  应发工资  - 五险一金 - 起征点";
			this.label27.AutoSize = true;
			this.label27.BackColor = Color.Transparent;
			this.label27.ForeColor = SystemColors.GrayText;
			this.label27.Location = new Point(486, 106);
			this.label27.Name = "label27";
			this.label27.Size = new Size(181, 15);
			this.label27.TabIndex = 161;
			this.label27.Text = "应纳税所得额 = 年终奖金";
			this.label28.AutoSize = true;
			this.label28.BackColor = Color.Transparent;
			this.label28.ForeColor = SystemColors.GrayText;
			this.label28.Location = new Point(486, 160);
			this.label28.Name = "label28";
			this.label28.Size = new Size(235, 15);
			this.label28.TabIndex = 162;
			this.label28.Text = "应纳税所得额 = 年终奖金 + 差额";
			this.label19.AutoSize = true;
			this.label19.BackColor = Color.Transparent;
			this.label19.ForeColor = SystemColors.GrayText;
			this.label19.Location = new Point(460, 214);
			this.label19.Name = "label19";
			this.label19.Size = new Size(428, 15);
			this.label19.TabIndex = 163;
			this.label19.Text = "以\"平均每月\"参照下图税率表，获取“税率”和“速算扣除数”";
			this.btnCalc.Image = (Image)componentResourceManager.GetObject("btnCalc.Image");
			this.btnCalc.Location = new Point(142, 192);
			this.btnCalc.Name = "btnCalc";
			this.btnCalc.Size = new Size(80, 30);
			this.btnCalc.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btnCalc.TabIndex = 165;
			this.btnCalc.TabStop = false;
			this.btnReset.Image = (Image)componentResourceManager.GetObject("btnReset.Image");
			this.btnReset.Location = new Point(238, 192);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new Size(80, 30);
			this.btnReset.SizeMode = PictureBoxSizeMode.StretchImage;
			this.btnReset.TabIndex = 164;
			this.btnReset.TabStop = false;
			this.lblDetail.AutoSize = true;
			this.lblDetail.BackColor = Color.Transparent;
			this.lblDetail.Cursor = Cursors.Hand;
			this.lblDetail.Enabled = false;
			this.lblDetail.ForeColor = SystemColors.MenuHighlight;
			this.lblDetail.Location = new Point(153, 404);
			this.lblDetail.Margin = new Padding(5, 0, 5, 0);
			this.lblDetail.Name = "lblDetail";
			this.lblDetail.Size = new Size(143, 15);
			this.lblDetail.TabIndex = 166;
			this.lblDetail.Text = "查看详细计算过程>>";
			this.lblDetail.Click += new EventHandler(this.lblDetail_Click);
			base.AutoScaleDimensions = new SizeF(8f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = (Image)componentResourceManager.GetObject("$this.BackgroundImage");
			base.Controls.Add(this.lblDetail);
			base.Controls.Add(this.btnCalc);
			base.Controls.Add(this.btnReset);
			base.Controls.Add(this.label19);
			base.Controls.Add(this.label28);
			base.Controls.Add(this.label27);
			base.Controls.Add(this.label26);
			base.Controls.Add(this.label25);
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.label24);
			base.Controls.Add(this.label22);
			base.Controls.Add(this.label20);
			base.Controls.Add(this.label18);
			base.Controls.Add(this.label10);
			base.Controls.Add(this.cmbBaseLine);
			base.Controls.Add(this.label17);
			base.Controls.Add(this.label16);
			base.Controls.Add(this.label11);
			base.Controls.Add(this.txtIncome);
			base.Controls.Add(this.label5);
			base.Controls.Add(this.label3);
			base.Controls.Add(this.txtInsure);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.label15);
			base.Controls.Add(this.label14);
			base.Controls.Add(this.label13);
			base.Controls.Add(this.label12);
			base.Controls.Add(this.label9);
			base.Controls.Add(this.txtYTax);
			base.Controls.Add(this.txtIncomeAT);
			base.Controls.Add(this.txtTax);
			base.Controls.Add(this.label8);
			base.Controls.Add(this.label7);
			base.Controls.Add(this.label6);
			base.Controls.Add(this.TxtYIncomeAT);
			base.Controls.Add(this.label4);
			base.Controls.Add(this.txtYIncome);
			base.Controls.Add(this.label1);
			this.Font = new Font("宋体", 11f);
			base.Name = "UCBoth";
			base.Size = new Size(996, 564);
			base.Load += new EventHandler(this.UCBoth_Load);
			((ISupportInitialize)this.pictureBox1).EndInit();
			((ISupportInitialize)this.btnCalc).EndInit();
			((ISupportInitialize)this.btnReset).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
