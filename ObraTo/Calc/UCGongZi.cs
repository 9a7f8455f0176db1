/*
 * A user control that fills one list with salary and tax results and lets the user add, edit,
 * delete, sort, inspect and export its rows. Rows arrive in two ways: the three import buttons
 * read a spreadsheet into a table, hand it to BGongZiManager.Calc with a calculation mode, and
 * pass the results to FillListView; the add and edit dialogs return one record that is inserted or
 * written back in place. Each row's Tag carries its record, and the edit and detail handlers read
 * it back from there. The list columns are rebuilt on Load, so the layout below replaces the one
 * set in the designer.
 */
using System;
using System.Windows.Forms;
using ObraTo.BLL;
using ObraTo.Excel;
using ObraTo.Guide;
using ObraTo.Model;
using ObraTo.Setting;
using ObraTo.Single;
using ObraTo.Tax;
using ObraTo.Utils;
using ZaldaRel.Model;

namespace ObraTo.Calc
{
    /// <summary>
    /// 工资薪金
    /// </summary>
    public partial class UCGongZi : UserControl
    {
        public UCGongZi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One sorter instance is reused for every column click, so sort state carries over from
        /// one click to the next.
        /// </summary>
        private readonly ListViewColumnSorter lvwColumnSorter = new ListViewColumnSorter();

        #region Load

        /// <summary>
        /// Sets up the list's look and its column set; runs once from the Load handler.
        /// </summary>
        private void initListView()
        {
            Tools.SetListViewItemHeight(this.lvDetail);
            // Multi-select lets the delete handler remove several rows at once; HideSelection
            // false keeps the selection visible while a dialog has focus.
            this.lvDetail.MultiSelect = true;
            this.lvDetail.HideSelection = false;
            // Drops the eight designer columns, so the list ends up with exactly the ten columns
            // added below, in this order.
            this.lvDetail.Columns.Clear();

            ColumnHeader col = new ColumnHeader();
            col.Text = "编号";
            col.Width = 50;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "姓名";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "税前工资";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "五险一金";
            col.Width = 120;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "起征点";
            col.Width = 120;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "应纳税所得额";
            col.Width = 120;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "税率";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "速算扣除数";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "应纳税额";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);

            col = new ColumnHeader();
            col.Text = "税后工资";
            col.Width = 100;
            col.TextAlign = HorizontalAlignment.Right;
            this.lvDetail.Columns.Add(col);
        }

        #endregion

        #region Event

        private void UCGongZi_Load(object sender, EventArgs e)
        {
            initListView();
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            //导入Excel文件之前 显示  操作指南
            ShowGuideManager showGuideMgr = new ShowGuideManager();
            // The guide dialog is shown only when the guide setting is on; closing it with
            // anything but OK aborts before any file is read.
            if (showGuideMgr.ShowGuide)
            {
                FrmTemplate frmTemplate = new FrmTemplate("工资薪金 - 正常计算");
                if (frmTemplate.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            try
            {
                //导入Excel数据
                var dt = ExcelHelper.ExcelToDataTable("工资薪金 - 正常计算 导入Excel文件");
                // A null table ends the handler without touching the list, so existing rows stay
                // as they were.
                if (dt == null)
                {
                    return;
                }

                //计算得到工资详细数据
                var results = BGongZiManager.Calc(dt, CalcType.Common);

                //显示计算结果
                BGongZiManager.FillListView(lvDetail, results, CalcType.Common);
            }
            catch (Exception ex)
            {
                // Any failure in import, calculation or filling is reported as a warning instead
                // of propagating; an error before FillListView leaves the list unchanged.
                MessageBox.Show(ex.Message + "。\r\n请修改数据后重试，或联系客服QQ:10000001。", @"evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same guide, import, calculate and fill sequence as the normal calculation, but with the
        /// IncomeAT mode and its own dialog titles.
        /// </summary>
        private void btnIncomeAT_Click(object sender, EventArgs e)
        {
            //导入Excel文件之前 显示  操作指南
            ShowGuideManager showGuideMgr = new ShowGuideManager();
            if (showGuideMgr.ShowGuide)
            {
                FrmTemplate frmTemplate = new FrmTemplate("工资薪金 - 税后反推");
                if (frmTemplate.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            try
            {
                //导入Excel数据
                var dt = ExcelHelper.ExcelToDataTable("工资薪金 - 税后反推 导入Excel文件");
                if (dt == null)
                {
                    return;
                }

                //计算得到工资详细数据
                var results = BGongZiManager.Calc(dt, CalcType.IncomeAT);

                //显示计算结果
                BGongZiManager.FillListView(lvDetail, results, CalcType.IncomeAT);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "。\r\n请修改数据后重试，或联系客服QQ:10000001。", @"evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same sequence again, using the AntiTax mode and its own dialog titles.
        /// </summary>
        private void btnAntiTax_Click(object sender, EventArgs e)
        {
            //导入Excel文件之前 显示  操作指南
            ShowGuideManager showGuideMgr = new ShowGuideManager();
            if (showGuideMgr.ShowGuide)
            {
                FrmTemplate frmTemplate = new FrmTemplate("工资薪金 - 个税反算");
                if (frmTemplate.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            try
            {
                //导入Excel数据
                var dt = ExcelHelper.ExcelToDataTable("工资薪金 个税反算 导入Excel文件");
                if (dt == null)
                {
                    return;
                }

                //计算得到工资详细数据
                var results = BGongZiManager.Calc(dt, CalcType.AntiTax);

                //显示计算结果
                BGongZiManager.FillListView(lvDetail, results, CalcType.AntiTax);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + "。\r\n请修改数据后重试，或联系客服QQ:10000001。", @"evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Opens the single-calculation window with no data; it is modal and does not read or
        /// change the list.
        /// </summary>
        private void btnSingle_Click(object sender, EventArgs e)
        {
            new FrmGongZi().ShowDialog();
        }

        /// <summary>
        /// Serves both the toolbar export button and the context-menu export item.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            // An empty list gets a warning and nothing is exported.
            if (lvDetail.Items.Count == 0)
            {
                MessageBox.Show(@"提示：数据为空，无法导出！", @"evrilin", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //导出到Excel
            BGongZiToExcel.ToExcel(lvDetail);
        }

        private void btnMethod_Click(object sender, EventArgs e)
        {
            Tools.OpenWebPage(@"http://www.taxhelp.example/2016/1270.html");
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Tools.OpenWebPage(@"http://www.taxhelp.example/2016/1271.html");
        }

        /// <summary>
        /// Double-clicking a row opens it for editing; clicking blank space finds no item and does
        /// nothing.
        /// </summary>
        private void lvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = lvDetail.GetItemAt(e.X, e.Y);
            if (item == null)
            {
                return;
            }

            BGongZiInfo bItem = (BGongZiInfo)item.Tag;
            // The dialog is prefilled with the row's name, income, insurance and base line taken
            // from its Tag record.
            FrmAddGongZi frm = new FrmAddGongZi(bItem.Name, bItem.Income, bItem.Insure, bItem.BaseLine);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // On OK the same list item is updated in place, so its position and selection are
                // kept.
                BGongZiManager.UpdateListViewItem(frm.BGongZi, item);
            }
        }

        /// <summary>
        /// Removes every row without asking for confirmation.
        /// </summary>
        private void cMenuClear_Click(object sender, EventArgs e)
        {
            this.lvDetail.Items.Clear();
        }

        /// <summary>
        /// Shows the calculation detail for the first selected row only, even when several are
        /// selected.
        /// </summary>
        private void cMenuOpen_Click(object sender, EventArgs e)
        {
            if (this.lvDetail.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem item = this.lvDetail.SelectedItems[0];
            // This handler reads the Tag as a GongZiInfo, whereas the edit handlers read it as a
            // BGongZiInfo.
            GongZiInfo gongzi = (GongZiInfo)item.Tag;

            FrmGongZi frmGongZi = new FrmGongZi(gongzi);
            frmGongZi.ShowDialog();
        }

        /// <summary>
        /// Every item is re-enabled first and then switched off again, so state left over from the
        /// previous opening never carries over.
        /// </summary>
        private void cMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            cMenuAdd.Enabled = true;
            cMenuEdit.Enabled = true;
            cMenuDel.Enabled = true;
            cMenuOpen.Enabled = true;
            cMenuExport.Enabled = true;
            cMenuClear.Enabled = true;

            // Example: rows exist but none is selected, so Add, Export and Clear stay enabled
            // while Open, Edit and Delete are disabled. Add stays enabled in every case.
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

        private void lvDetail_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // The wait cursor is put back in the finally block, so a failed sort cannot leave
                // it stuck.
                this.Cursor = Cursors.WaitCursor;
                ListViewSortHelper.ColumnClick(sender as ListView, e, lvwColumnSorter);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void cMenuAdd_Click(object sender, EventArgs e)
        {
            // Both the toolbar add button and the context-menu add item run this; on OK a new row
            // is appended from the dialog's record.
            FrmAddGongZi frm = new FrmAddGongZi();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BGongZiManager.NewListViewItem(frm.BGongZi, lvDetail);
            }
        }

        /// <summary>
        /// Edits only the first selected row, using the same prefill and in-place update as a
        /// double-click.
        /// </summary>
        private void cMenuEdit_Click(object sender, EventArgs e)
        {
            if (this.lvDetail.SelectedItems.Count == 0)
            {
                return;
            }

            ListViewItem item = this.lvDetail.SelectedItems[0];
            BGongZiInfo bItem = (BGongZiInfo)item.Tag;

            FrmAddGongZi frm = new FrmAddGongZi(bItem.Name, bItem.Income, bItem.Insure, bItem.BaseLine);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                BGongZiManager.UpdateListViewItem(frm.BGongZi, item);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void cMenuDel_Click(object sender, EventArgs e)
        {
            if (this.lvDetail.SelectedItems.Count == 0)
            {
                return;
            }

            // The count is taken before the loop and shown in the confirmation text.
            int i = this.lvDetail.SelectedItems.Count;
            if (MessageBox.Show(@"确定要删除所选的 " + i + @" 条数据吗？", @"删除", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removing a row shrinks SelectedItems, so the loop runs from the end. With three
                // selected rows, j goes 2, 1, 0 and each index is still valid when it is used;
                // counting upward would skip rows and run past the end.
                for (int j = i - 1; j >= 0; j--)
                {
                    this.lvDetail.SelectedItems[j].Remove();
                }
            }
        }

        private void lvDetail_KeyDown(object sender, KeyEventArgs e)
        {
            // With nothing selected neither key does anything, so Enter and Delete both rely on
            // this guard.
            if (this.lvDetail.SelectedItems.Count == 0)
            {
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                ListViewItem item = this.lvDetail.SelectedItems[0];
                BGongZiInfo bItem = (BGongZiInfo)item.Tag;

                FrmAddGongZi frm = new FrmAddGongZi(bItem.Name, bItem.Income, bItem.Insure, bItem.BaseLine);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    BGongZiManager.UpdateListViewItem(frm.BGongZi, item);
                }
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Reuses the menu handler with null arguments; that handler reads neither
                // argument, and it asks for the same confirmation before deleting.
                cMenuDel_Click(null, null);
            }
        }

        #endregion
    }
}
