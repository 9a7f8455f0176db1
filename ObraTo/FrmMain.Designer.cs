using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace ObraTo
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panelMain = new System.Windows.Forms.Panel();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuHomePage = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuTool = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.updateTimer = new System.Windows.Forms.Timer(this.components);
            this.pBoxGongZi = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pBoxClose = new System.Windows.Forms.PictureBox();
            this.pBoxMin = new System.Windows.Forms.PictureBox();
            this.pBoxMenu = new System.Windows.Forms.PictureBox();
            this.pBoxYearAward = new System.Windows.Forms.PictureBox();
            this.pBoxBoth = new System.Windows.Forms.PictureBox();
            this.pBoxLabour = new System.Windows.Forms.PictureBox();
            this.pBoxMore = new System.Windows.Forms.PictureBox();
            this.pBoxExcel = new System.Windows.Forms.PictureBox();
            this.pBoxBatch = new System.Windows.Forms.PictureBox();
            this.pBoxUpdate = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblEnterprise = new System.Windows.Forms.Label();
            this.lblQQ = new System.Windows.Forms.Label();
            this.lblHomePage = new System.Windows.Forms.Label();
            this.cMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGongZi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxYearAward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBoth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLabour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxExcel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Location = new System.Drawing.Point(2, 116);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(916, 438);
            this.panelMain.TabIndex = 37;
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuUpdate,
            this.cMenuHomePage,
            this.cMenuTool,
            this.toolStripMenuItem1,
            this.cMenuExit});
            this.cMenu.Name = "btnMenu";
            this.cMenu.Size = new System.Drawing.Size(164, 98);
            // 
            // cMenuUpdate
            // 
            this.cMenuUpdate.Name = "cMenuUpdate";
            this.cMenuUpdate.Size = new System.Drawing.Size(163, 22);
            this.cMenuUpdate.Text = "软件升级(&U)";
            this.cMenuUpdate.Click += new System.EventHandler(this.cMenuUpdate_Click);
            // 
            // cMenuHomePage
            // 
            this.cMenuHomePage.Name = "cMenuHomePage";
            this.cMenuHomePage.Size = new System.Drawing.Size(163, 22);
            this.cMenuHomePage.Text = "个税精灵官网(&T)";
            this.cMenuHomePage.Click += new System.EventHandler(this.cMenuHomePage_Click);
            // 
            // cMenuTool
            // 
            this.cMenuTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuSetting});
            this.cMenuTool.Name = "cMenuTool";
            this.cMenuTool.Size = new System.Drawing.Size(163, 22);
            this.cMenuTool.Text = "工具(&O)";
            // 
            // cMenuSetting
            // 
            this.cMenuSetting.Name = "cMenuSetting";
            this.cMenuSetting.Size = new System.Drawing.Size(163, 22);
            this.cMenuSetting.Text = "设置(&S)";
            this.cMenuSetting.Click += new System.EventHandler(this.cMenuSetting_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(160, 6);
            // 
            // cMenuExit
            // 
            this.cMenuExit.Name = "cMenuExit";
            this.cMenuExit.Size = new System.Drawing.Size(163, 22);
            this.cMenuExit.Text = "退出(&X)";
            this.cMenuExit.Click += new System.EventHandler(this.cMenuExit_Click);
            // 
            // updateTimer
            // 
            this.updateTimer.Tick += new System.EventHandler(this.updateTimer_Tick);
            // 
            // pBoxGongZi
            // 
            this.pBoxGongZi.BackColor = System.Drawing.Color.Transparent;
            this.pBoxGongZi.Image = ((System.Drawing.Image)(resources.GetObject("pBoxGongZi.Image")));
            this.pBoxGongZi.Location = new System.Drawing.Point(10, 25);
            this.pBoxGongZi.Name = "pBoxGongZi";
            this.pBoxGongZi.Size = new System.Drawing.Size(91, 92);
            this.pBoxGongZi.TabIndex = 39;
            this.pBoxGongZi.TabStop = false;
            this.pBoxGongZi.Click += new System.EventHandler(this.pBoxGongZi_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("新宋体", 9F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "evrilin";
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = System.Drawing.Color.Transparent;
            this.pBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("pBoxClose.Image")));
            this.pBoxClose.Location = new System.Drawing.Point(897, 9);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new System.Drawing.Size(11, 12);
            this.pBoxClose.TabIndex = 43;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new System.EventHandler(this.pBoxClose_Click);
            // 
            // pBoxMin
            // 
            this.pBoxMin.BackColor = System.Drawing.Color.Transparent;
            this.pBoxMin.Image = ((System.Drawing.Image)(resources.GetObject("pBoxMin.Image")));
            this.pBoxMin.Location = new System.Drawing.Point(872, 9);
            this.pBoxMin.Name = "pBoxMin";
            this.pBoxMin.Size = new System.Drawing.Size(12, 12);
            this.pBoxMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pBoxMin.TabIndex = 44;
            this.pBoxMin.TabStop = false;
            this.pBoxMin.Click += new System.EventHandler(this.pBoxMin_Click);
            // 
            // pBoxMenu
            // 
            this.pBoxMenu.BackColor = System.Drawing.Color.Transparent;
            this.pBoxMenu.Image = ((System.Drawing.Image)(resources.GetObject("pBoxMenu.Image")));
            this.pBoxMenu.Location = new System.Drawing.Point(847, 9);
            this.pBoxMenu.Name = "pBoxMenu";
            this.pBoxMenu.Size = new System.Drawing.Size(12, 12);
            this.pBoxMenu.TabIndex = 45;
            this.pBoxMenu.TabStop = false;
            this.pBoxMenu.Click += new System.EventHandler(this.pBoxMenu_Click);
            // 
            // pBoxYearAward
            // 
            this.pBoxYearAward.BackColor = System.Drawing.Color.Transparent;
            this.pBoxYearAward.Image = ((System.Drawing.Image)(resources.GetObject("pBoxYearAward.Image")));
            this.pBoxYearAward.Location = new System.Drawing.Point(102, 25);
            this.pBoxYearAward.Name = "pBoxYearAward";
            this.pBoxYearAward.Size = new System.Drawing.Size(91, 92);
            this.pBoxYearAward.TabIndex = 46;
            this.pBoxYearAward.TabStop = false;
            this.pBoxYearAward.Click += new System.EventHandler(this.pBoxYearAward_Click);
            // 
            // pBoxBoth
            // 
            this.pBoxBoth.BackColor = System.Drawing.Color.Transparent;
            this.pBoxBoth.Image = ((System.Drawing.Image)(resources.GetObject("pBoxBoth.Image")));
            this.pBoxBoth.Location = new System.Drawing.Point(194, 25);
            this.pBoxBoth.Name = "pBoxBoth";
            this.pBoxBoth.Size = new System.Drawing.Size(91, 92);
            this.pBoxBoth.TabIndex = 47;
            this.pBoxBoth.TabStop = false;
            this.pBoxBoth.Click += new System.EventHandler(this.pBoxBoth_Click);
            // 
            // pBoxLabour
            // 
            this.pBoxLabour.BackColor = System.Drawing.Color.Transparent;
            this.pBoxLabour.Image = ((System.Drawing.Image)(resources.GetObject("pBoxLabour.Image")));
            this.pBoxLabour.Location = new System.Drawing.Point(286, 25);
            this.pBoxLabour.Name = "pBoxLabour";
            this.pBoxLabour.Size = new System.Drawing.Size(91, 92);
            this.pBoxLabour.TabIndex = 48;
            this.pBoxLabour.TabStop = false;
            this.pBoxLabour.Click += new System.EventHandler(this.pBoxLabour_Click);
            // 
            // pBoxMore
            // 
            this.pBoxMore.BackColor = System.Drawing.Color.Transparent;
            this.pBoxMore.Image = ((System.Drawing.Image)(resources.GetObject("pBoxMore.Image")));
            this.pBoxMore.Location = new System.Drawing.Point(562, 25);
            this.pBoxMore.Name = "pBoxMore";
            this.pBoxMore.Size = new System.Drawing.Size(91, 92);
            this.pBoxMore.TabIndex = 49;
            this.pBoxMore.TabStop = false;
            this.pBoxMore.Visible = false;
            this.pBoxMore.Click += new System.EventHandler(this.pBoxMore_Click);
            // 
            // pBoxExcel
            // 
            this.pBoxExcel.BackColor = System.Drawing.Color.Transparent;
            this.pBoxExcel.Image = ((System.Drawing.Image)(resources.GetObject("pBoxExcel.Image")));
            this.pBoxExcel.Location = new System.Drawing.Point(470, 25);
            this.pBoxExcel.Name = "pBoxExcel";
            this.pBoxExcel.Size = new System.Drawing.Size(91, 92);
            this.pBoxExcel.TabIndex = 40;
            this.pBoxExcel.TabStop = false;
            this.pBoxExcel.Visible = false;
            this.pBoxExcel.Click += new System.EventHandler(this.pBoxExcel_Click);
            // 
            // pBoxBatch
            // 
            this.pBoxBatch.BackColor = System.Drawing.Color.Transparent;
            this.pBoxBatch.Image = ((System.Drawing.Image)(resources.GetObject("pBoxBatch.Image")));
            this.pBoxBatch.Location = new System.Drawing.Point(378, 25);
            this.pBoxBatch.Name = "pBoxBatch";
            this.pBoxBatch.Size = new System.Drawing.Size(91, 92);
            this.pBoxBatch.TabIndex = 40;
            this.pBoxBatch.TabStop = false;
            this.pBoxBatch.Click += new System.EventHandler(this.pBoxBatch_Click);
            // 
            // pBoxUpdate
            // 
            this.pBoxUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pBoxUpdate.Image = ((System.Drawing.Image)(resources.GetObject("pBoxUpdate.Image")));
            this.pBoxUpdate.Location = new System.Drawing.Point(654, 25);
            this.pBoxUpdate.Name = "pBoxUpdate";
            this.pBoxUpdate.Size = new System.Drawing.Size(91, 92);
            this.pBoxUpdate.TabIndex = 40;
            this.pBoxUpdate.TabStop = false;
            this.pBoxUpdate.Visible = false;
            this.pBoxUpdate.Click += new System.EventHandler(this.pBoxUpdate_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            this.pictureBox12.Location = new System.Drawing.Point(746, 25);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(91, 92);
            this.pictureBox12.TabIndex = 50;
            this.pictureBox12.TabStop = false;
            this.pictureBox12.Visible = false;
            // 
            // toolTip
            // 
            this.toolTip.UseAnimation = false;
            this.toolTip.UseFading = false;
            // 
            // lblEnterprise
            // 
            this.lblEnterprise.AutoSize = true;
            this.lblEnterprise.BackColor = System.Drawing.Color.Transparent;
            this.lblEnterprise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEnterprise.Location = new System.Drawing.Point(16, 561);
            this.lblEnterprise.Name = "lblEnterprise";
            this.lblEnterprise.Size = new System.Drawing.Size(317, 12);
            this.lblEnterprise.TabIndex = 51;
            this.lblEnterprise.Text = "evrilin 专业个税计算器 好用就帮推荐给其他小伙伴哦！";
            this.lblEnterprise.Click += new System.EventHandler(this.lblEnterprise_Click);
            // 
            // lblQQ
            // 
            this.lblQQ.AutoSize = true;
            this.lblQQ.BackColor = System.Drawing.Color.Transparent;
            this.lblQQ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblQQ.Location = new System.Drawing.Point(406, 561);
            this.lblQQ.Name = "lblQQ";
            this.lblQQ.Size = new System.Drawing.Size(101, 12);
            this.lblQQ.TabIndex = 52;
            this.lblQQ.Text = "客服QQ:123456789";
            this.lblQQ.Click += new System.EventHandler(this.lblQQ_Click);
            // 
            // lblHomePage
            // 
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.BackColor = System.Drawing.Color.Transparent;
            this.lblHomePage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHomePage.Location = new System.Drawing.Point(724, 561);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.Size = new System.Drawing.Size(179, 12);
            this.lblHomePage.TabIndex = 53;
            this.lblHomePage.Text = "官网:http://www.payroll-tools.example";
            this.lblHomePage.Click += new System.EventHandler(this.lblHomePage_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(920, 580);
            this.Controls.Add(this.lblHomePage);
            this.Controls.Add(this.lblQQ);
            this.Controls.Add(this.lblEnterprise);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.pBoxUpdate);
            this.Controls.Add(this.pBoxBatch);
            this.Controls.Add(this.pBoxExcel);
            this.Controls.Add(this.pBoxMore);
            this.Controls.Add(this.pBoxLabour);
            this.Controls.Add(this.pBoxBoth);
            this.Controls.Add(this.pBoxYearAward);
            this.Controls.Add(this.pBoxMenu);
            this.Controls.Add(this.pBoxMin);
            this.Controls.Add(this.pBoxClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pBoxGongZi);
            this.Controls.Add(this.panelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "tordetix个人版 -我们专注，所以更专业!";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.cMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxGongZi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxYearAward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBoth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxLabour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxMore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxExcel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private Panel panelMain;
        private ContextMenuStrip cMenu;
        private ToolStripMenuItem cMenuExit;
        private Timer updateTimer;
        private PictureBox pBoxGongZi;
        private Label label1;
        private PictureBox pBoxClose;
        private PictureBox pBoxMin;
        private PictureBox pBoxMenu;
        private PictureBox pBoxYearAward;
        private PictureBox pBoxBoth;
        private PictureBox pBoxLabour;
        private PictureBox pBoxMore;
        private PictureBox pBoxExcel;
        private PictureBox pBoxBatch;
        private PictureBox pBoxUpdate;
        private PictureBox pictureBox12;
        private ToolTip toolTip;
        private ToolStripMenuItem cMenuUpdate;
        private Label lblEnterprise;
        private Label lblQQ;
        private Label lblHomePage;
        private ToolStripMenuItem cMenuHomePage;
        private ToolStripMenuItem cMenuTool;
        private ToolStripMenuItem cMenuSetting;
        private ToolStripSeparator toolStripMenuItem1;
    }
}
