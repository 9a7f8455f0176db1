namespace ObraTo.Calc
{
    partial class UCGongZi
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCGongZi));
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tGongZi = new System.Windows.Forms.ToolStrip();
            this.btnCalc = new System.Windows.Forms.ToolStripButton();
            this.btnIncomeAT = new System.Windows.Forms.ToolStripButton();
            this.btnAntiTax = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSingle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMethod = new System.Windows.Forms.ToolStripButton();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.cMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenu.SuspendLayout();
            this.tGongZi.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvDetail
            // 
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.lvDetail.ContextMenuStrip = this.cMenu;
            this.lvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetail.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.HideSelection = false;
            this.lvDetail.Location = new System.Drawing.Point(0, 25);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(840, 605);
            this.lvDetail.TabIndex = 12;
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDetail_ColumnClick);
            this.lvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDetail_KeyDown);
            this.lvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvDetail_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "工资";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "五险一金";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "起征点";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "应纳税所得额";
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "税率";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "速算扣除数";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "个税";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "实发工资";
            // 
            // cMenu
            // 
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cMenuAdd,
            this.cMenuEdit,
            this.cMenuDel,
            this.cMenuOpen,
            this.cMenuExport,
            this.toolStripMenuItem3,
            this.cMenuClear});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(145, 142);
            this.cMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cMenu_Opening);
            // 
            // cMenuOpen
            // 
            this.cMenuOpen.Image = ((System.Drawing.Image)(resources.GetObject("cMenuOpen.Image")));
            this.cMenuOpen.Name = "cMenuOpen";
            this.cMenuOpen.Size = new System.Drawing.Size(144, 22);
            this.cMenuOpen.Text = "计算过程(&O)";
            this.cMenuOpen.Click += new System.EventHandler(this.cMenuOpen_Click);
            // 
            // cMenuExport
            // 
            this.cMenuExport.Image = ((System.Drawing.Image)(resources.GetObject("cMenuExport.Image")));
            this.cMenuExport.Name = "cMenuExport";
            this.cMenuExport.Size = new System.Drawing.Size(144, 22);
            this.cMenuExport.Text = "导出Excel(&E)";
            this.cMenuExport.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // cMenuClear
            // 
            this.cMenuClear.Image = ((System.Drawing.Image)(resources.GetObject("cMenuClear.Image")));
            this.cMenuClear.Name = "cMenuClear";
            this.cMenuClear.Size = new System.Drawing.Size(144, 22);
            this.cMenuClear.Text = "清空(&C)";
            this.cMenuClear.Click += new System.EventHandler(this.cMenuClear_Click);
            // 
            // tGongZi
            // 
            this.tGongZi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator1,
            this.btnCalc,
            this.btnIncomeAT,
            this.btnAntiTax,
            this.toolStripSeparator12,
            this.btnSingle,
            this.toolStripSeparator11,
            this.btnExportExcel,
            this.toolStripSeparator6,
            this.btnMethod,
            this.btnHelp});
            this.tGongZi.Location = new System.Drawing.Point(0, 0);
            this.tGongZi.Name = "tGongZi";
            this.tGongZi.Size = new System.Drawing.Size(840, 25);
            this.tGongZi.TabIndex = 11;
            this.tGongZi.Text = "toolStrip2";
            // 
            // btnCalc
            // 
            this.btnCalc.Image = ((System.Drawing.Image)(resources.GetObject("btnCalc.Image")));
            this.btnCalc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(76, 22);
            this.btnCalc.Text = "正常计算";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnIncomeAT
            // 
            this.btnIncomeAT.Image = ((System.Drawing.Image)(resources.GetObject("btnIncomeAT.Image")));
            this.btnIncomeAT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnIncomeAT.Name = "btnIncomeAT";
            this.btnIncomeAT.Size = new System.Drawing.Size(76, 22);
            this.btnIncomeAT.Text = "税后反推";
            this.btnIncomeAT.Click += new System.EventHandler(this.btnIncomeAT_Click);
            // 
            // btnAntiTax
            // 
            this.btnAntiTax.Image = ((System.Drawing.Image)(resources.GetObject("btnAntiTax.Image")));
            this.btnAntiTax.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAntiTax.Name = "btnAntiTax";
            this.btnAntiTax.Size = new System.Drawing.Size(76, 22);
            this.btnAntiTax.Text = "个税反算";
            this.btnAntiTax.Click += new System.EventHandler(this.btnAntiTax_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSingle
            // 
            this.btnSingle.Image = ((System.Drawing.Image)(resources.GetObject("btnSingle.Image")));
            this.btnSingle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSingle.Name = "btnSingle";
            this.btnSingle.Size = new System.Drawing.Size(76, 22);
            this.btnSingle.Text = "个税计算";
            this.btnSingle.Click += new System.EventHandler(this.btnSingle_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(81, 22);
            this.btnExportExcel.Text = "导出Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnMethod
            // 
            this.btnMethod.Image = ((System.Drawing.Image)(resources.GetObject("btnMethod.Image")));
            this.btnMethod.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnMethod.Name = "btnMethod";
            this.btnMethod.Size = new System.Drawing.Size(76, 22);
            this.btnMethod.Text = "计算方法";
            this.btnMethod.Click += new System.EventHandler(this.btnMethod_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(76, 22);
            this.btnHelp.Text = "操作说明";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // cMenuAdd
            // 
            this.cMenuAdd.Image = ((System.Drawing.Image)(resources.GetObject("cMenuAdd.Image")));
            this.cMenuAdd.Name = "cMenuAdd";
            this.cMenuAdd.Size = new System.Drawing.Size(144, 22);
            this.cMenuAdd.Text = "添加";
            this.cMenuAdd.Click += new System.EventHandler(this.cMenuAdd_Click);
            // 
            // cMenuEdit
            // 
            this.cMenuEdit.Image = ((System.Drawing.Image)(resources.GetObject("cMenuEdit.Image")));
            this.cMenuEdit.Name = "cMenuEdit";
            this.cMenuEdit.Size = new System.Drawing.Size(144, 22);
            this.cMenuEdit.Text = "修改";
            this.cMenuEdit.Click += new System.EventHandler(this.cMenuEdit_Click);
            // 
            // cMenuDel
            // 
            this.cMenuDel.Image = ((System.Drawing.Image)(resources.GetObject("cMenuDel.Image")));
            this.cMenuDel.Name = "cMenuDel";
            this.cMenuDel.Size = new System.Drawing.Size(144, 22);
            this.cMenuDel.Text = "删除";
            this.cMenuDel.Click += new System.EventHandler(this.cMenuDel_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(141, 6);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(76, 22);
            this.btnAdd.Text = "手动添加";
            this.btnAdd.Click += new System.EventHandler(this.cMenuAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // UCGongZi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.tGongZi);
            this.Name = "UCGongZi";
            this.Size = new System.Drawing.Size(840, 630);
            this.Load += new System.EventHandler(this.UCGongZi_Load);
            this.cMenu.ResumeLayout(false);
            this.tGongZi.ResumeLayout(false);
            this.tGongZi.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ListView lvDetail;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ToolStrip tGongZi;
        private System.Windows.Forms.ToolStripButton btnCalc;
        private System.Windows.Forms.ToolStripButton btnIncomeAT;
        private System.Windows.Forms.ToolStripButton btnAntiTax;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton btnSingle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton btnMethod;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem cMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem cMenuExport;
        private System.Windows.Forms.ToolStripMenuItem cMenuClear;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cMenuAdd;
        private System.Windows.Forms.ToolStripMenuItem cMenuEdit;
        private System.Windows.Forms.ToolStripMenuItem cMenuDel;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}
