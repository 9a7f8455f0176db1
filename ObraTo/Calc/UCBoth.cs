/*
 * A WinForms user control lists combined salary and year-end bonus tax rows in a details ListView.
 * The user fills the list by Excel import, manual add and edit, and can also delete, clear, sort
 * and export it. Imported tables go through BGongZiYearAwardManager.Calc and then FillListView,
 * while dialog results go to NewListViewItem or UpdateListViewItem. Each row's Tag holds its
 * BGongZiYearAwardInfo, which the edit, open and double-click paths cast back. Toolbar buttons and
 * context-menu items share handlers, and cMenu_Opening enables menu items from the row count and
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using ObraTo.BLL;
using ObraTo.Excel;
using ObraTo.Guide;
using ObraTo.Model;
using ObraTo.Setting;
using ObraTo.Tax;
using ObraTo.Utils;
using ObraTo.Single;

namespace ObraTo.Calc
{
	/// <summary>
	/// 综合所得-工资年终奖
	/// </summary>
	public class UCBoth : UserControl
	{
        private System.ComponentModel.IContainer components;
        private ListView lvDetail;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader19;
        private ColumnHeader columnHeader20;
        private ColumnHeader columnHeader21;
        private ColumnHeader columnHeader22;
        private ColumnHeader columnHeader23;
        private ColumnHeader columnHeader24;
        private ToolStrip tBoth;
        private ToolStripButton btnCalc;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripButton btnSingle;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripButton btnMethod;
        private ToolStripButton btnExportExcel;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripButton btnHelp;
        private ContextMenuStrip cMenu;
        private ToolStripMenuItem cMenuAdd;
        private ToolStripMenuItem cMenuEdit;
        private ToolStripMenuItem cMenuDel;
        private ToolStripMenuItem cMenuOpen;
        private ToolStripMenuItem cMenuExport;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem cMenuClear;
        private ToolStripButton btnAdd;
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// One sorter instance lives as long as the control and is passed to every column click, so
        /// any state it keeps carries over from one click to the next.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter ();

		/// <summary>
		/// Only the designer layout is built here; the working column set is created later, on
		/// Load.
		/// </summary>
		public UCBoth()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Builds eighteen columns, ten for the salary half and seven for the bonus half plus the
		/// last flag column. A header matches a subitem by index, so reordering these Add calls
		/// moves headers without moving the data filled in elsewhere.
		/// </summary>
		private void initListView ()
		{
            Tools.SetListViewItemHeight(lvDetail); //解决.NET, ListView 高度被指定，字体大小的问题

			//lvDetail 初始化
			lvDetail.MultiSelect = true ;
			lvDetail.HideSelection = false;
            // The designer has already added eight columns; without this Clear the eighteen new
            // ones would follow them.
            lvDetail.Columns.Clear ();

            ColumnHeader ch = new ColumnHeader();
            ch.Text = "编号";
            ch.Width = 50;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "姓名";
            ch.Width = 100;
            ch.TextAlign  = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税前工资";
            ch.Width = 100;
            ch.TextAlign  = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "五险一金";
            ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "起征点";
            ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "应纳税所得额";
            ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税率";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "速算扣除数";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "应纳税额";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税后工资";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税前年终奖";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "应纳税所得额";
            ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "每月平均";
            ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税率";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "速算扣除数";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "应纳税额";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税后年终奖";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "进入盲区";
            // Only this column gets a Name, so it is the only one Columns can return by string
            // key.
            ch.Name = "盲区"; //办便以后引用
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);
		}

		#region User Interface Events

        /// <summary>
        /// Until Load runs, the list shows the eight designer columns.
        /// </summary>
        private void UCBoth_Load(object sender, EventArgs e)
        {
			initListView();
        }

        private void btnSingle_Click(object sender, EventArgs e)
        {
            // The dialog gets no record and its result is ignored, so the list is never changed
            // from here.
            FrmBoth frm = new FrmBoth();
            frm.ShowDialog();
        }

        //正常计算（Excel导入）
        private void btnCalc_Click(object sender, EventArgs e)
        {
            // When the guide is on, the template dialog must end with OK or the import is
            // abandoned before any file is read.
            if (new ShowGuideManager().ShowGuide)
            {
                FrmTemplate frm = new FrmTemplate("工资年终 - 正常计算");
                if (frm.ShowDialog() != DialogResult.OK) return;
            }

            try
            {
                DataTable dt = ExcelHelper.ExcelToDataTable("工资年终 - 正常计算 导入Excel文件");
                // A null table ends the handler and leaves the current rows untouched.
                if (dt == null) return;

                // Every row is calculated into a list before FillListView touches the ListView.
                List<BGongZiYearAwardInfo> list = BGongZiYearAwardManager.Calc(dt);

                BGongZiYearAwardManager.FillListView(lvDetail, list);
            }
            catch (Exception ex)
            {
                // Any exception from reading, calculating or filling lands here and only shows its
                // message in a warning box.
                MessageBox.Show(ex.Message + "。\r\n请修改数据后重试，或联系客服QQ:100000001。",
                    "evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
            }
        }

        //导出Excel
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // The context-menu export item shares this handler, so this check covers both entry
            // points.
            if (lvDetail.Items.Count == 0)
            {
                MessageBox.Show("提示：数据为空，无法导出！", "evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning); 
                return ;
            }

            BGongZiYearAwardToExcel.ToExcel(lvDetail);
        }

        private void lvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the double-click hits empty space below the rows.
            ListViewItem item = lvDetail.GetItemAt(e.X, e.Y);
            if (item == null) return;

            FrmAddBoth frm = new FrmAddBoth((BGongZiYearAwardInfo )item.Tag);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The same ListViewItem is rewritten in place, so its position and selection stay
                // as they were.
                BGongZiYearAwardManager.UpdateListViewItem(frm.BGongZiYearAward, item);
            }
        }

        private void cMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every item is enabled first and then switched off in two passes, so the rules stack.
            // For example, with five rows and none selected, Add, Export and Clear stay enabled.
            // With no rows at all, only Add stays enabled.
            cMenuAdd.Enabled = true;
            cMenuEdit.Enabled = true;
            cMenuDel.Enabled = true;
            cMenuOpen.Enabled = true;
            cMenuExport.Enabled = true;
            cMenuClear.Enabled = true;

            if (lvDetail.Items.Count == 0)
            {
                cMenuEdit.Enabled = false;
                cMenuDel.Enabled = false;
                cMenuOpen.Enabled = false;
                cMenuExport.Enabled = false;
                cMenuClear.Enabled = false;
            }

            if (lvDetail.SelectedItems.Count == 0) //没有选中
            {
                cMenuOpen.Enabled = false;
                cMenuEdit.Enabled = false;
                cMenuDel.Enabled = false;
            }
        }

        private void cMenuOpen_Click(object sender, EventArgs e)
        {
            // With multi-select on, only the first selected row is shown.
            if (lvDetail.SelectedItems.Count == 0) return;

            FrmBoth  frm = new FrmBoth ((BGongZiYearAwardInfo)lvDetail.SelectedItems[0].Tag);
            frm.ShowDialog();
        }

        private void btnMethod_Click(object sender, EventArgs e)
        {
            Tools.OpenWebPage("http://help.example/2016/1274.html");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Tools.OpenWebPage("http://help.example/2016/1275.html");
        }

        private void cMenuClear_Click(object sender, EventArgs e)
        {
            // Removes every row at once, with no confirmation.
            lvDetail.Items.Clear();
        }

        // 列表排序
        private void lvDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ListViewSortHelper.ColumnClick(sender as ListView, e, lvwColumnSorter);
            }
            finally
            {
                // The cursor is restored in finally, so a failure while sorting cannot leave the
                // wait cursor showing.
                this.Cursor = Cursors.Default;
            }
        }

        //删除
        private void cMenuDel_Click(object sender, EventArgs e)
        {
            // This guard matters for the Delete-key path, which calls this handler directly.
            if (lvDetail.SelectedItems.Count == 0) return;

            int count = lvDetail.SelectedItems.Count;

            if (MessageBox.Show("确定要删除所选的 " + count + " 条数据吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removing an item drops it from SelectedItems and shifts later indexes, so the
                // loop runs from the end. With three selected, i goes 2, 1, 0 and each index is
                // still valid when used; a forward loop would skip items or run out of range.
                for (int i = count - 1; i >= 0; i--)
                {
                    lvDetail.SelectedItems[i].Remove();
                }
            }
        }

        //修改
        private void cMenuEdit_Click(object sender, EventArgs e)
        {
            // Same flow as the double-click, applied to the first selected row.
            if (lvDetail.SelectedItems.Count == 0) return;

            ListViewItem item = lvDetail.SelectedItems[0];
            BGongZiYearAwardInfo info = (BGongZiYearAwardInfo)lvDetail.SelectedItems[0].Tag;
            FrmAddBoth frm = new FrmAddBoth(info);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BGongZiYearAwardManager.UpdateListViewItem(frm.BGongZiYearAward, item);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Shared by the toolbar button and the Add menu item; a row is created only when the
            // dialog returns OK.
            FrmAddBoth frm = new FrmAddBoth();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BGongZiYearAwardManager.NewListViewItem(frm.BGongZiYearAward, lvDetail);
            }
        }

        private void lvDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Without a selection, both Enter and Delete are ignored.
            if (lvDetail.SelectedItems.Count == 0) return;

            if (e.KeyCode == Keys.Enter)
            {
                ListViewItem item = lvDetail.SelectedItems[0];
                FrmAddBoth frm = new FrmAddBoth((BGongZiYearAwardInfo)item.Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BGongZiYearAwardManager.UpdateListViewItem(frm.BGongZiYearAward, item);
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // The sender and arguments are passed as null, which the delete handler does not
                // read. The user still gets the confirmation prompt.
                cMenuDel_Click(null, null);
            }
        }

        #endregion

        #region Component Designer generated code
		/// <summary>
		/// components holds the context menu, so disposing it here releases that menu along with
		/// the control.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Creates the toolbar, the context menu and the list, and wires every handler above. The
		/// eight columns added here are replaced when Load runs.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCBoth));
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader22 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader23 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tBoth = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCalc = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSingle = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMethod = new System.Windows.Forms.ToolStripButton();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.cMenu.SuspendLayout();
            this.tBoth.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvDetail
            // 
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20,
            this.columnHeader21,
            this.columnHeader22,
            this.columnHeader23,
            this.columnHeader24});
            this.lvDetail.ContextMenuStrip = this.cMenu;
            this.lvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetail.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.Location = new System.Drawing.Point(0, 25);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(773, 563);
            this.lvDetail.TabIndex = 13;
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDetail_ColumnClick);
            this.lvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDetail_KeyDown);
            this.lvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvDetail_MouseDoubleClick);
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "工资";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "五险一金";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "起征点";
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "应纳税所得额";
            // 
            // columnHeader21
            // 
            this.columnHeader21.Text = "税率";
            // 
            // columnHeader22
            // 
            this.columnHeader22.Text = "速算扣除数";
            // 
            // columnHeader23
            // 
            this.columnHeader23.Text = "个税";
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "实发工资";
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
            // tBoth
            // 
            this.tBoth.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator1,
            this.btnCalc,
            this.toolStripSeparator16,
            this.btnSingle,
            this.toolStripSeparator20,
            this.btnExportExcel,
            this.toolStripSeparator17,
            this.btnMethod,
            this.btnHelp});
            this.tBoth.Location = new System.Drawing.Point(0, 0);
            this.tBoth.Name = "tBoth";
            this.tBoth.Size = new System.Drawing.Size(773, 25);
            this.tBoth.TabIndex = 12;
            this.tBoth.Text = "toolStrip3";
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
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 25);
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
            // UCBoth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.tBoth);
            this.Name = "UCBoth";
            this.Size = new System.Drawing.Size(773, 588);
            this.Load += new System.EventHandler(this.UCBoth_Load);
            this.cMenu.ResumeLayout(false);
            this.tBoth.ResumeLayout(false);
            this.tBoth.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
