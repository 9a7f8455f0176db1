/*
 * Shows labour-remuneration tax results in lvDetail and provides the commands that fill, edit,
 * sort and export them. The three import commands follow one path: an optional template guide
 * dialog, an Excel import into a DataTable, BLabourManager.Calc with a CalcType, then
 * BLabourManager.FillListView into lvDetail. Each row's Tag holds its BLabourInfo, which the edit,
 * open and double-click paths read back. Edits go through FrmAddLabour and
 * BLabourManager.UpdateListViewItem, and manual additions go through NewListViewItem. The nine
 * columns built on Load replace the eight defined in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZaldaRel.Model;

using ObraTo.Model;
using ObraTo.BLL;
using ObraTo.Excel;

using ObraTo.Tax;
using ObraTo.Single;

using ObraTo.Guide;
using ObraTo.Setting;
using ObraTo.Utils;

namespace ObraTo.Calc
{
    /// <summary>
    /// 劳务报酬 Control
    /// </summary>
    public partial class UCLabour : UserControl
    {
        public UCLabour()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A single sorter instance lives as long as the control and is passed on every column
        /// click, so whatever sort state it keeps carries over from one click to the next.
        /// </summary>
        private Utils.ListViewColumnSorter lvwColumnSorter = new Utils.ListViewColumnSorter();


        /// <summary>
        /// 初始化劳务 Control
        /// </summary>
        private void initListView()
        {
            ObraTo.Utils.Tools.SetListViewItemHeight(this.lvDetail);

            // MultiSelect lets the delete command remove several rows at once. With HideSelection
            // off, the selection stays visible while focus is on the toolbar or a dialog.
            this.lvDetail.MultiSelect = true;
            this.lvDetail.HideSelection = false;

            #region 容器的列
            // This removes the eight columns added in InitializeComponent, leaving only the nine
            // built below, in index order.
            this.lvDetail.Columns.Clear();

            ColumnHeader ch;

            ch = new ColumnHeader();
            ch.Text = "编号"; ch.Width = 50;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "姓名";  ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税前收入"; ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "扣除费用";  ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "应纳税所得额";  ch.Width = 120;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税率(%)";  ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "速算扣除数";  ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "应纳税额"; ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            ch = new ColumnHeader();
            ch.Text = "税后收入";  ch.Width = 100;
            ch.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(ch);

            #endregion
        }

        private void UCLaoWu_Load(object sender, EventArgs e)
        {
            // The columns are rebuilt here on Load, so they exist before any import or manual add
            // fills rows.
            initListView();
        }

        // 正常计算
        private void btnCalc_Click(object sender, EventArgs e)
        {
            // 判断是否是首次使用 导入Excel 功能
            if (new ShowGuideManager().ShowGuide == true)
            {
                // 弹出提示
                FrmTemplate frmExcel = new FrmTemplate("劳务报酬 - 正常计算");
                // Any result other than OK, such as closing the guide, abandons the import before
                // the file dialog opens.
                if (frmExcel.ShowDialog() != DialogResult.OK)
                    return;
            }

            try
            {
                // 显示导入 Excel 对话框
                DataTable table = ExcelHelper.ExcelToDataTable("劳务报酬 正常计算 导入Excel文件");
                // A null table ends the click with the list unchanged. Because the return is
                // inside the try, the finally block still runs.
                if (table == null) return;

                // The wait cursor is set only after the file dialog has closed, so it covers only
                // the calculation and list fill.
                this.Cursor = Cursors.WaitCursor;

                // CalcType.Common selects the normal pre-tax calculation path in
                // BLabourManager.Calc. The returned list is then passed to FillListView for
                // display.
                List<BLabourInfo> infoList = BLabourManager.Calc(table, CalcType.Common);
                BLabourManager.FillListView(this.lvDetail, infoList);
            }
            catch (Exception ex)
            {
                // Every exception from import or calculation lands here. Its message is shown with
                // a retry hint, and the list keeps its previous rows.
                MessageBox.Show(
                    ex.Message + "。\r\n" + "请修改数据后重试，或联系客服QQ:10000000。",
                    "个税精灵",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // 税后反推
        private void btnIncomeAT_Click(object sender, EventArgs e)
        {
            // 判断是否是首次使用 导入Excel 功能
            if (new ShowGuideManager().ShowGuide == true)
            {
                // 弹出提示
                FrmTemplate frmExcel = new FrmTemplate("劳务报酬 - 税后反推");
                if (frmExcel.ShowDialog() != DialogResult.OK)
                    return;
            }

            try
            {
                // 显示导入 Excel 对话框
                DataTable table = ExcelHelper.ExcelToDataTable("劳务报酬 税后反推 导入Excel文件");
                if (table == null) return;

                // This follows the same path as btnCalc_Click but uses CalcType.IncomeAT. This
                // handler never changes the cursor, so it has no finally block.
                List<BLabourInfo> infoList = BLabourManager.Calc(table, CalcType.IncomeAT);
                BLabourManager.FillListView(this.lvDetail, infoList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message + "。\r\n" + "请修改数据后重试，或联系客服QQ:10000000。",
                    "个税精灵",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
        }

        // 个税反算
        private void btnAntiTax_Click(object sender, EventArgs e)
        {
            // 判断是否是首次使用 导入Excel 功能
            if (new ShowGuideManager().ShowGuide == true)
            {
                // 弹出提示
                FrmTemplate frmExcel = new FrmTemplate("劳务报酬 - 个税反算");
                if (frmExcel.ShowDialog() != DialogResult.OK)
                    return;
            }

            try
            {
                // Here the wait cursor is set before the import dialog opens, and the finally
                // block resets it on every exit, including the null-table return.
                this.Cursor = Cursors.WaitCursor;

                // 显示导入 Excel 对话框
                DataTable table = ExcelHelper.ExcelToDataTable("劳务报酬 个税反算 导入Excel文件");
                if (table == null) return;

                List<BLabourInfo> infoList = BLabourManager.Calc(table, CalcType.AntiTax);
                BLabourManager.FillListView(this.lvDetail, infoList);
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    ex.Message + "。\r\n" + "请修改数据后重试，或联系客服QQ:10000000。",
                    "个税精灵",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // 单人计算
        private void btnSingle_Click(object sender, EventArgs e)
        {
            // Opens an empty single-person form as a modal dialog. Nothing from it is read back
            // into the list.
            FrmLabour frm = new FrmLabour();
            frm.ShowDialog();
        }

        // 计算方法
        private void btnMethod_Click(object sender, EventArgs e)
        {
            ObraTo.Utils.Tools.OpenWebPage("http://www.helpsite.example/2016/1277.html");
        }

        // 操作说明
        private void btnHelp_Click(object sender, EventArgs e)
        {
            ObraTo.Utils.Tools.OpenWebPage("http://www.helpsite.example/2016/1276.html");
        }

        // 双击单个员工计算
        private void lvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // GetItemAt returns null when the double-click lands on empty space below the rows,
            // and the check below turns that into a no-op.
            ListViewItem item = lvDetail.GetItemAt(e.X, e.Y);

            if (item == null) return;

            // 劳务信息
            BLabourInfo labourInfo = (BLabourInfo)item.Tag;

            // The edit dialog is pre-filled with only the name and income. On OK, the existing row
            // is rewritten in place from frm.BLabour, so it keeps its position in the list.
            FrmAddLabour frm = new FrmAddLabour(labourInfo.Name, labourInfo.Income);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BLabourManager.UpdateListViewItem(frm.BLabour, item);
            }
        }

        // Excel 导出
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // With no rows, export is refused with a message and BLabourToExcel is never called.
            if (lvDetail.Items.Count == 0)
            {
                MessageBox.Show("提示：数据为空，无法导出！", "个税精灵", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            BLabourToExcel.ToExcel(this.lvDetail);
        }

        // 右键菜单opening
        private void cMenu_Opening(object sender, CancelEventArgs e)
        {
            // Enabled values persist between openings, so every item is reset first and then
            // narrowed by the checks below.
            cMenuAdd.Enabled = true;
            cMenuEdit.Enabled = true;
            cMenuDel.Enabled = true;
            cMenuOpen.Enabled = true;
            cMenuExport.Enabled = true;
            cMenuClear.Enabled = true;

            // With an empty list, only Add stays enabled. With rows but no selection, Add, Export
            // and Clear stay enabled.
            if (this.lvDetail.Items.Count == 0)
            {
                cMenuEdit.Enabled = false;
                cMenuDel.Enabled = false;
                cMenuOpen.Enabled = false;
                cMenuExport.Enabled = false;
                cMenuClear.Enabled = false;
            }

            if (this.lvDetail.SelectedItems.Count == 0)
            {
                cMenuOpen.Enabled = false;
                cMenuEdit.Enabled = false;
                cMenuDel.Enabled = false;
            }
        }

        // 清空
        private void cMenuClear_Click(object sender, EventArgs e)
        {
            // This removes the rows only. The columns and the sorter are kept, so new imports fill
            // the same layout.
            this.lvDetail.Items.Clear();
        }

        // 打开劳务单人界面
        private void openLaoWuForm(BLabourInfo laoWuInfo)
        {
            // The result fields are copied into the LabourInfo type that FrmLabour accepts. Name
            // is not copied, so the form receives only figures.
            LabourInfo labourInfo = new LabourInfo
            {
                Income = laoWuInfo.Income, // 收入
                TaxableIncome = laoWuInfo.TaxableIncome, // 应缴税所得额
                Rate = laoWuInfo.Rate, // 税率
                Deduct = laoWuInfo.Deduct, // 速算扣除数
                Tax = laoWuInfo.Tax, // 个税
                RankIndex = laoWuInfo.RankIndex, // 档次
                IncomeAT = laoWuInfo.IncomeAT, // 税后收入
                Fee = laoWuInfo.Fee, // 费用
            };

            new FrmLabour(labourInfo).ShowDialog();
        }

        // 排序
        private void lvDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                
                // The same sorter object is passed every time, so the helper can compare the
                // clicked column with any earlier state it kept there.
                ListViewSortHelper.ColumnClick(sender as ListView, e, lvwColumnSorter);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // 打开
        private void cMenuOpen_Click(object sender, EventArgs e)
        {
            if (this.lvDetail.SelectedItems.Count == 0) return;

            // Even with several rows selected, only the first selected row is opened.
            ListViewItem item = lvDetail.SelectedItems[0];

            openLaoWuForm((BLabourInfo)item.Tag);
        }

        // 右键菜单 修改
        private void cMenuEdit_Click(object sender, EventArgs e)
        {
            // 修改
            
            if (lvDetail.SelectedItems.Count == 0) return;

            ListViewItem item = lvDetail.SelectedItems[0];

            BLabourInfo labourInfo = (BLabourInfo)item.Tag;


            // 通过修改入口进入 labourFrm中的 FrmAddLabour 界面
            FrmAddLabour frm = new FrmAddLabour(labourInfo.Name, labourInfo.Income);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BLabourManager.UpdateListViewItem(frm.BLabour, item);
            }
        }

        // 右键菜单 删除
        private void cMenuDel_Click(object sender, EventArgs e)
        {
            if (this.lvDetail.SelectedItems.Count == 0) return;

            int count = lvDetail.SelectedItems.Count;
            // The confirmation shows how many rows are selected. For example, with 3 selected it
            // asks about 3 rows.
            if (MessageBox.Show("确定要删除所选的 " + count + " 条数据吗？", "删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // 从后向前删除集合中的项
                for (int i = count - 1; i >= 0; i--)
                {
                    // Removing an item also drops it from SelectedItems, so the loop counts down.
                    // With count 3 it removes index 2, then 1, then 0, and every index stays
                    // valid.
                    this.lvDetail.SelectedItems[i].Remove();
                }
            }
        }

        // 工具栏 手动添加
        private void btnAdd_Click(object sender, EventArgs e)
        {
            FrmAddLabour frm = new FrmAddLabour();

            if (frm.ShowDialog() == DialogResult.OK)
            {
                // A confirmed dialog appends a new row built from frm.BLabour. Cancelling leaves
                // the list unchanged.
                BLabourManager.NewListViewItem(frm.BLabour, this.lvDetail);
            }
        }

        // key down
        private void lvDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // Both keys need a selection. Delete reuses cMenuDel_Click with null arguments, which
            // that handler never reads.
            if (this.lvDetail.SelectedItems.Count == 0) return;

            // Enter repeats the same edit path as the context-menu edit command and the
            // double-click, on the first selected row.
            if (e.KeyCode == Keys.Return) // 回车
            {
                #region 回车 修改
                // 修改
                ListViewItem item = lvDetail.SelectedItems[0];

                BLabourInfo labourInfo = (BLabourInfo)item.Tag;


                // 通过修改入口进入 labourFrm中的 FrmAddLabour 界面
                FrmAddLabour frm = new FrmAddLabour(labourInfo.Name, labourInfo.Income);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BLabourManager.UpdateListViewItem(frm.BLabour, item);
                }
                #endregion
            }
            else if (e.KeyCode == Keys.Delete) // 删除键
            {
                // 删除
                this.cMenuDel_Click(null, null);
            }
        }
    }
}
