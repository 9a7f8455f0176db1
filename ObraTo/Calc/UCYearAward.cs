/*
 * A user control that fills a year-end bonus list from an Excel import, from manual entry or from
 * later edits, and exports that list back to Excel. Each of the three import buttons reads a sheet
 * into a DataTable, passes it to BYearAwardManager.Calc with its own CalcType, and hands the
 * results to FillListView with that same CalcType. Edits, additions and deletions work on the rows
 * in place, and each row's Tag carries its model object. Columns are rebuilt on Load, the context
 * menu enables its items from the list state each time it opens, and one shared sorter orders rows
 * on header clicks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ObraTo.Utils;
using ObraTo.Tax;
using ObraTo.Excel;
using ObraTo.Single;
using ObraTo.Setting;
using ObraTo.Guide;
using ObraTo.BLL;

namespace ObraTo.Calc
{
    /// <summary>
    /// 解释：年终奖金
    /// </summary>
    public class UCYearAward : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Owns the context menu's container; Dispose releases it together with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each row's Tag is read back as a Model.BYearAwardInfo by double-click, Enter, Edit and
        /// the calculation view, so every path that adds rows must set it.
        /// </summary>
        private System.Windows.Forms.ListView lvDetail;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ToolStrip tYearAward;
        private System.Windows.Forms.ToolStripButton btnCalc;
        private System.Windows.Forms.ToolStripButton btnIncomeAT;
        private System.Windows.Forms.ToolStripButton btnAntiTax;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton btnSingle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton btnMethod;
        private System.Windows.Forms.ToolStripButton btnExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton btnHelp;
        /// <summary>
        /// Bound to lvDetail as its ContextMenuStrip; its Opening handler decides which items can
        /// be clicked.
        /// </summary>
        private ContextMenuStrip cMenu;
        private ToolStripMenuItem cMenuAdd;
        private ToolStripMenuItem cMenuEdit;
        private ToolStripMenuItem cMenuDel;
        private ToolStripMenuItem cMenuOpen;
        private ToolStripMenuItem cMenuExport;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem cMenuClear;
        /// <summary>
        /// Shares its click handler with the context menu's Add item, so the two always behave the
        /// same.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// One sorter instance is reused for every header click, so it can carry the last sorted
        /// column and order from one click to the next.
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();//ListView列排序器

        /// <summary>
        /// 初始化
        /// </summary>
        public UCYearAward()
        {
            // The eight columns built here are only placeholders; initListView drops them on Load.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化列表
        /// </summary>
        private void initListView()
        {
            // Columns.Clear below removes the designer columns, so the list shows only the eleven
            // defined here, in this order.
            ObraTo.Utils.Tools.SetListViewItemHeight(this.lvDetail);
            // Several rows can be selected because delete removes every selected row, while edit
            // and the calculation view use only the first.
            lvDetail.MultiSelect = true;
            // Keeps the selected rows highlighted while a dialog has the focus.
            lvDetail.HideSelection = false;
            lvDetail.Columns.Clear();
            ColumnHeader ch = new ColumnHeader();
            // Headers are positional: each one labels the subitem at the same index in the rows
            // BYearAwardManager adds, so reordering them here relabels the data without moving it.
            ch.Text = "编号";
            // Only this first column keeps the default left alignment; the rest are right-aligned.
            ch.Width = 50;
            lvDetail.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Text = "姓名";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Text = "税前年终奖";
            ch.Width = 100;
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
            // Only the last three columns get a Name, so only they can be looked up by key in
            // Columns.
            ch.Text = "进入盲区";
            ch.Name = "盲区";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Text = "最大金额";
            ch.Name = "最大金额";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);
            ch = new ColumnHeader();
            ch.Text = "是否有效";
            ch.Name = "是否有效";
            ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            lvDetail.Columns.Add(ch);
        }

        /// <summary>
        /// Load fires before the control is first shown, so the rebuilt columns are in place before
        /// any import can fill rows.
        /// </summary>
        private void UCYearAward_Load(object sender, EventArgs e)
        {
            this.initListView();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            // A new manager is made on each click, and its ShowGuide flag is read right away.
            ShowGuideManager sg = new ShowGuideManager();
            // The template dialog appears only when the guide setting is on; cancelling it stops
            // before any file is read.
            if (sg.ShowGuide)
            {
                // The title tells the template dialog which of the three import modes to describe.
                FrmTemplate ft = new FrmTemplate("年终奖金 - 正常计算");
                if (ft.ShowDialog() != DialogResult.OK) return;
            }

            try
            {
                // Each mode passes its own prompt text, which is the template title with 导入Excel文件
                // appended.
                DataTable dt = ExcelHelper.ExcelToDataTable("年终奖金 - 正常计算 导入Excel文件");
                // A null table leaves the list as it was.
                if (dt != null)
                {
                    //计算
                    var li = BYearAwardManager.Calc(dt, Model.CalcType.Common);
                    //显示结果
                    BYearAwardManager.FillListView(lvDetail, li, Model.CalcType.Common);
                }
            }
            catch (Exception ex)
            {
                // Errors from reading, calculating or filling the list are all reported here
                // instead of leaving the click handler.
                MessageBox.Show(ex.Message + "。\r\n请修改数据后重试，或联系客服QQ:100000000。", "evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnIncomeAT_Click(object sender, EventArgs e)
        {
            // Same flow as normal calculation, but the import works back from the after-tax
            // amount; Calc and FillListView must get the same CalcType.
            ShowGuideManager sg = new ShowGuideManager();
            if (sg.ShowGuide)
            {
                // Cancelling this dialog returns before anything is read, just as in normal
                // calculation.
                FrmTemplate ft = new FrmTemplate("年终奖金 - 税后反推");
                if (ft.ShowDialog() != DialogResult.OK) return;
            }

            try
            {
                // Rows from an earlier import are replaced or kept according to FillListView, not
                // this handler.
                DataTable dt = ExcelHelper.ExcelToDataTable("年终奖金 - 税后反推 导入Excel文件");
                if (dt != null)
                {
                    //计算
                    var li = BYearAwardManager.Calc(dt, Model.CalcType.IncomeAT);
                    //显示结果
                    BYearAwardManager.FillListView(lvDetail, li, Model.CalcType.IncomeAT);
                }
            }
            catch (Exception ex)
            {
                // The same warning text is used by all three import modes, so a change to it
                // belongs in all three.
                MessageBox.Show(ex.Message + "。\r\n请修改数据后重试，或联系客服QQ:100000000。", "evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnAntiTax_Click(object sender, EventArgs e)
        {
            // Same flow again, working back from the tax paid.
            ShowGuideManager sg = new ShowGuideManager();
            // The guide setting is checked again here, so turning it off affects all three modes.
            if (sg.ShowGuide)
            {
                FrmTemplate ft = new FrmTemplate("年终奖金 - 个税反算");
                if (ft.ShowDialog() != DialogResult.OK) return;
            }

            try
            {
                // As in the other modes, a null table means nothing is calculated.
                DataTable dt = ExcelHelper.ExcelToDataTable("年终奖金 - 个税反算 导入Excel文件");
                if (dt != null)
                {
                    //计算
                    var li = BYearAwardManager.Calc(dt, Model.CalcType.AntiTax);
                    //显示结果
                    BYearAwardManager.FillListView(lvDetail, li, Model.CalcType.AntiTax);
                }
            }
            catch (Exception ex)
            {
                // The exception text comes first, followed by a fixed line asking the user to fix
                // the data.
                MessageBox.Show(ex.Message + "。\r\n请修改数据后重试，或联系客服QQ:100000000。", "evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnSingle_Click(object sender, EventArgs e)
        {
            // Opens the single calculator empty; cMenuOpen opens it filled from a row.
            FrmYearAward frm = new FrmYearAward();
            // The dialog result is ignored; nothing from the single calculator comes back to the
            // list.
            frm.ShowDialog();
        }

        /// <summary>
        /// Also handles the context menu's export item.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            //未计算
            if (lvDetail.Items.Count == 0)
            {
                // With an empty list nothing is written; the warning is shown and the handler
                // stops.
                MessageBox.Show("提示：数据为空，无法导出！", "evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            //导出
            ObraTo.Excel.BYearAwardToExcel.ToExcel(this.lvDetail);
        }

        /// <summary>
        /// Opens an external page on how the calculation works; no list data is used.
        /// </summary>
        private void btnMethod_Click(object sender, EventArgs e)
        {
            //计算方法
            Tools.OpenWebPage("http://www.product-site.example/2016/1272.html");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the usage instructions page; like the method button, it does not touch the
            // list.
            Tools.OpenWebPage("http://www.product-site.example/2016/1273.html");
        }

        /// <summary>
        /// 双击列表查看详情
        /// </summary>
        private void lvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The mouse event gives client coordinates, which is what GetItemAt expects.
            ListViewItem item = lvDetail.GetItemAt(e.X, e.Y);
            // GetItemAt returns null when the double-click lands below the last row.
            if (item == null) return;
            // Every row's Tag is expected to hold a Model.BYearAwardInfo; any other object makes
            // this cast throw.
            FrmAddYearAward frm = new FrmAddYearAward((Model.BYearAwardInfo)item.Tag);
            // Cancelling the edit dialog leaves the row exactly as it was.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The edited model and the same row object are passed, so the row keeps its place
                // in the list and in the current sort order.
                BYearAwardManager.UpdateListViewItem(frm.BYearAward, item);
            }
        }

        #region 右键菜单

        /// <summary>
        /// Runs before each display of the menu, so item states always match the list at that
        /// moment.
        /// </summary>
        private void cMenu_Opening(object sender, CancelEventArgs e)
        {
            // Menu states persist between openings, so all items are re-enabled first and then
            // switched off by the checks below.
            cMenuAdd.Enabled = true;
            cMenuEdit.Enabled = true;
            cMenuDel.Enabled = true;
            cMenuOpen.Enabled = true;
            cMenuExport.Enabled = true;
            cMenuClear.Enabled = true;
            // With no rows only Add stays enabled.
            if (lvDetail.Items.Count == 0)
            {
                // These five items all need rows; Add is the only one left usable on an empty
                // list.
                cMenuEdit.Enabled = false;
                cMenuDel.Enabled = false;
                cMenuOpen.Enabled = false;
                cMenuExport.Enabled = false;
                cMenuClear.Enabled = false;
            }
            // With rows but no selection, Add, Export and Clear stay enabled.
            if (lvDetail.SelectedItems.Count == 0)
            {
                // Open, Edit and Delete need a selected row; Export and Clear work on the whole
                // list.
                cMenuOpen.Enabled = false;
                cMenuEdit.Enabled = false;
                cMenuDel.Enabled = false;
            }
        }

        //清空
        private void cMenuClear_Click(object sender, EventArgs e)
        {
            // Removes every row at once without confirmation; the columns built on Load stay.
            lvDetail.Items.Clear();
        }

        private void cMenuOpen_Click(object sender, EventArgs e)
        {
            // The menu already disables this item without a selection, but the guard also covers
            // any other caller.
            if (lvDetail.SelectedItems.Count == 0) return;
            // Only the first selected row is shown, even when several are selected.
            ObraTo.Model.BYearAwardInfo model = (ObraTo.Model.BYearAwardInfo)lvDetail.SelectedItems[0].Tag;
            // FrmYearAward takes a ZaldaRel model, so each shown field is copied over by hand; a
            // field added to the calculation view must be copied here as well.
            ZaldaRel.Model.YearAwardInfo yearAwardInfo=new ZaldaRel.Model.YearAwardInfo();
            // Only these seven fields are copied; the name, and the blind-zone, maximum and
            // validity columns, are not passed to the calculation view.
            yearAwardInfo.Income = model.Income;
            yearAwardInfo.RankIndex = model.RankIndex;
            yearAwardInfo.Average = model.Average;
            yearAwardInfo.Rate = model.Rate;
            yearAwardInfo.Deduct = model.Deduct;
            yearAwardInfo.Tax = model.Tax;
            yearAwardInfo.IncomeAT = model.IncomeAT;
            // Opens modally with the copied values; changes made there are not written back to the
            // row.
            FrmYearAward frm = new FrmYearAward(yearAwardInfo);
            frm.ShowDialog();
        }

        #endregion

        /// <summary>
        /// 点击列表标题栏排序
        /// </summary>
        private void lvDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The wait cursor is shown because sorting a long list can take a moment.
            try
            {
                // The finally block restores the cursor even if sorting throws.
                this.Cursor = Cursors.WaitCursor;
                // The shared sorter keeps the last sorted column, so clicking the same header
                // again can reverse the order.
                ListViewSortHelper.ColumnClick(sender as ListView, e, lvwColumnSorter);
            }
            finally
            {
                // Runs whether or not sorting threw.
                this.Cursor = Cursors.Default;
            }
        }

        #region 手动添加

        private void cMenuEdit_Click(object sender, EventArgs e)
        {
            //修改
            if (lvDetail.SelectedItems.Count == 0) return;
            // Only the first selected row is edited.
            ListViewItem item = lvDetail.SelectedItems[0];
            // Same edit flow as double-click and the Enter key; a change to one of the three
            // should be made in all of them.
            FrmAddYearAward frm = new FrmAddYearAward((Model.BYearAwardInfo)item.Tag);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the row is rewritten in place from the dialog's model.
                BYearAwardManager.UpdateListViewItem(frm.BYearAward, item);
            }
        }

        private void cMenuDel_Click(object sender, EventArgs e)
        {
            //删除
            if (lvDetail.SelectedItems.Count == 0) return;
            // The count is taken before the loop because SelectedItems shrinks as rows are
            // removed.
            int selCount = lvDetail.SelectedItems.Count;
            // The prompt shows how many rows will go; answering No removes none.
            if (MessageBox.Show("确定要删除所选的 " + selCount + " 条数据吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Suspends repainting so the list is not redrawn after each removal.
                lvDetail.BeginUpdate();
                // Removing a row shrinks SelectedItems and shifts the later indexes down, so rows
                // are removed from the end. With three selected, removing index 0 first would
                // leave two items, and index 2 would then be out of range.
                for (int i = selCount - 1; i >= 0; i--)
                {
                    // Each Remove drops the row from both Items and SelectedItems.
                    lvDetail.SelectedItems[i].Remove();
                }
                // Repainting resumes and the list redraws once for all removals.
                lvDetail.EndUpdate();
            }
        }

        /// <summary>
        /// Also handles the context menu's Add item.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            //新添加
            FrmAddYearAward frm = new FrmAddYearAward();
            // Only an OK result adds a row; cancelling leaves the list untouched.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The new row is added to the list as it stands; imported rows are kept.
                BYearAwardManager.NewListViewItem(frm.BYearAward, lvDetail);
            }
        }

        #endregion

        /// <summary>
        /// 列表按键事件
        /// </summary>
        private void lvDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Both keys act only on a selection.
            if (lvDetail.SelectedItems.Count == 0) return;
            // Enter edits only the first selected row, like the context menu's Edit.
            if (e.KeyCode == Keys.Return)//回车修改
            {
                // SelectedItems[0] is taken here because the guard above ensures it exists.
                ListViewItem item = lvDetail.SelectedItems[0];
                FrmAddYearAward frm = new FrmAddYearAward((Model.BYearAwardInfo)item.Tag);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BYearAwardManager.UpdateListViewItem(frm.BYearAward, item);
                }
            }
            else if (e.KeyCode == Keys.Delete)//删除
            {
                // The delete handler ignores its arguments, so nulls are passed; it still asks for
                // confirmation before removing anything.
                cMenuDel_Click(null, null);
            }
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 释放
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only during an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in every case, after the components are released.
            base.Dispose(disposing);
        }

        #region 初始化
        //初始化
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCYearAward));
            this.lvDetail = new System.Windows.Forms.ListView();
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader11 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader12 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader14 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader15 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader16 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cMenuAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.cMenuExport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.cMenuClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tYearAward = new System.Windows.Forms.ToolStrip();
            this.btnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnCalc = new System.Windows.Forms.ToolStripButton();
            this.btnIncomeAT = new System.Windows.Forms.ToolStripButton();
            this.btnAntiTax = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSingle = new System.Windows.Forms.ToolStripButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.btnMethod = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.btnHelp = new System.Windows.Forms.ToolStripButton();
            this.cMenu.SuspendLayout();
            this.tYearAward.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvDetail
            // 
            this.lvDetail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16});
            this.lvDetail.ContextMenuStrip = this.cMenu;
            this.lvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDetail.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvDetail.FullRowSelect = true;
            this.lvDetail.GridLines = true;
            this.lvDetail.Location = new System.Drawing.Point(0, 25);
            this.lvDetail.Name = "lvDetail";
            this.lvDetail.Size = new System.Drawing.Size(777, 553);
            this.lvDetail.TabIndex = 19;
            this.lvDetail.UseCompatibleStateImageBehavior = false;
            this.lvDetail.View = System.Windows.Forms.View.Details;
            this.lvDetail.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDetail_ColumnClick);
            this.lvDetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDetail_KeyDown);
            this.lvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvDetail_MouseDoubleClick);
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "工资";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "五险一金";
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "起征点";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "应纳税所得额";
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "税率";
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "速算扣除数";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "个税";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "实发工资";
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
            // tYearAward
            // 
            this.tYearAward.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.toolStripSeparator1,
            this.btnCalc,
            this.btnIncomeAT,
            this.btnAntiTax,
            this.toolStripSeparator13,
            this.btnSingle,
            this.btnExportExcel,
            this.toolStripSeparator14,
            this.btnMethod,
            this.toolStripSeparator15,
            this.btnHelp});
            this.tYearAward.Location = new System.Drawing.Point(0, 0);
            this.tYearAward.Name = "tYearAward";
            this.tYearAward.Size = new System.Drawing.Size(777, 25);
            this.tYearAward.TabIndex = 18;
            this.tYearAward.Text = "toolStrip1";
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
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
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
            // UCYearAward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lvDetail);
            this.Controls.Add(this.tYearAward);
            this.Name = "UCYearAward";
            this.Size = new System.Drawing.Size(777, 578);
            this.Load += new System.EventHandler(this.UCYearAward_Load);
            this.cMenu.ResumeLayout(false);
            this.tYearAward.ResumeLayout(false);
            this.tYearAward.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #endregion
    }
}
