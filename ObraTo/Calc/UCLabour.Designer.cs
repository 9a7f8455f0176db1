namespace ObraTo.Calc
{
    partial class UCLabour
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCLabour));
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader27 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader28 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader29 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader30 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader31 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader32 = new System.Windows.Forms.ColumnHeader();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tLaoWu = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCalc = new System.Windows.Forms.ToolStripButton();
            this.btnIncomeAT = new System.Windows.Forms.ToolStripButton();
            this.btnAntiTax = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSingle = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMethod = new System.Windows.Forms.ToolStripButton();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.cMenu.SuspendLayout();
            this.tLaoWu.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvDetail
            // 
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader25,
            this.columnHeader26,
            this.columnHeader27,
            this.columnHeader28,
            this.columnHeader29,
            this.columnHeader30,
            this.columnHeader31,
            this.columnHeader32});
            this.lvDetail.ContextMenuStrip = this.cMenu;
            this.lvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetail.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.Location = new System.Drawing.Point(0, 25);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(698, 509);
            this.lvDetail.TabIndex = 13;
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDetail_ColumnClick);
            this.lvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDetail_KeyDown);
            this.lvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvDetail_MouseDoubleClick);
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "工资";
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "五险一金";
            // 
            // columnHeader27
            // 
            this.columnHeader27.Text = "起征点";
            // 
            // columnHeader28
            // 
            this.columnHeader28.Text = "应纳税所得额";
            // 
            // columnHeader29
            // 
            this.columnHeader29.Text = "税率";
            // 
            // columnHeader30
            // 
            this.columnHeader30.Text = "速算扣除数";
            // 
            // columnHeader31
            // 
            this.columnHeader31.Text = "个税";
            // 
            // columnHeader32
            // 
            this.columnHeader32.Text = "实发工资";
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
            // cMenuAdd
            // 
            this.cMenuAdd.Image = ((System.Drawing.Image)(resources.GetObject("cMenuAdd.Image")));
            this.cMenuAdd.Name = "cMenuAdd";
            this.cMenuAdd.Size = new System.Drawing.Size(144, 22);
            this.cMenuAdd.Text = "添加";
            this.cMenuAdd.Click += new System.EventHandler(this.btnAdd_Click);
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
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(141, 6);
            // 
            // cMenuClear
            // 
            this.cMenuClear.Image = ((System.Drawing.Image)(resources.GetObject("cMenuClear.Image")));
            this.cMenuClear.Name = "cMenuClear";
            this.cMenuClear.Size = new System.Drawing.Size(144, 22);
            this.cMenuClear.Text = "清空(&C)";
            this.cMenuClear.Click += new System.EventHandler(this.cMenuClear_Click);
            // 
            // tLaoWu
            // 
            this.tLaoWu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator1,
            this.btnCalc,
            this.btnIncomeAT,
            this.btnAntiTax,
            this.toolStripSeparator7,
            this.btnSingle,
            this.btnExportExcel,
            this.toolStripSeparator18,
            this.btnMethod,
            this.btnHelp});
            this.tLaoWu.Location = new System.Drawing.Point(0, 0);
            this.tLaoWu.Name = "tLaoWu";
            this.tLaoWu.Size = new System.Drawing.Size(698, 25);
            this.tLaoWu.TabIndex = 12;
            this.tLaoWu.Text = "toolStrip4";
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(76, 22);
            this.btnAdd.Text = "手动添加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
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
            // btnExportExcel
            // 
            this.btnExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.Image")));
            this.btnExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(81, 22);
            this.btnExportExcel.Text = "导出Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 25);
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
            // UCLabour
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.tLaoWu);
            this.Name = "UCLabour";
            this.Size = new System.Drawing.Size(698, 534);
            this.Load += new System.EventHandler(this.UCLaoWu_Load);
            this.cMenu.ResumeLayout(false);
            this.tLaoWu.ResumeLayout(false);
            this.tLaoWu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvDetail;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ToolStrip tLaoWu;
        private System.Windows.Forms.ToolStripButton btnCalc;
        private System.Windows.Forms.ToolStripButton btnIncomeAT;
        private System.Windows.Forms.ToolStripButton btnAntiTax;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton btnSingle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton btnMethod;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.ToolStripButton btnHelp;
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip cMenu;
        private System.Windows.Forms.ToolStripMenuItem cMenuAdd;
        private System.Windows.Forms.ToolStripMenuItem cMenuEdit;
        private System.Windows.Forms.ToolStripMenuItem cMenuDel;
        private System.Windows.Forms.ToolStripMenuItem cMenuOpen;
        private System.Windows.Forms.ToolStripMenuItem cMenuExport;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem cMenuClear;
    }
}
