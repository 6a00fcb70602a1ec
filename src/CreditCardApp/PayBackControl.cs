/*
 * Shows PayBack rows from a SQLite database in a paged, filterable grid and lets the user add,
 * edit and delete them. Three toolbar drop-downs are filled from lookup tables, and item 0 in each
 * adds no condition. CalculatePageNumber counts the matching rows to fill the page drop-down, then
 * LoadAllPayBackDetail reads the selected page, so the page drop-down must be filled before the
 * grid loads. A filter change reruns both steps and a page change reruns only the load. A
 * successful delete, or a detail dialog that reports a change, reruns all three steps, which
 * returns every drop-down to its first item. Rows are marked for deletion through the check box in
 * column 0, which the code toggles itself because the grid is read-only.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace CreditCardApp
{
    /// <summary>
    /// 每月還款的列表控件
    /// </summary>
    public partial class PayBackControl : UserControl
    {
        #region 各类变量

        /// <summary>
        /// 每页面显示记录数量
        /// </summary>
        private int MainDataGridViewCountPerPage = 20;

        #endregion 各类变量

        #region Constructors

        /// <summary>
        /// 构造器
        /// </summary>
        public PayBackControl()
        {
            // 初始化组件
            InitializeComponent();
            // 加载过滤条件
            LoadAllFilter();
            // 计算当前需显示的页码
            CalculatePageNumber();
            // 加载显示列表
            LoadAllPayBackDetail();
        }
        #endregion Constructors

        #region 视图处理函数

        /// <summary>
        /// 加载當前表格中信息
        /// </summary>
        /// <remarks>
        /// 首先是加载查詢條件數據
        ///		1. 银行
        /// </remarks>
        private void LoadAllFilter()
        {
            // The first BankInfo row becomes item 0, which the queries below treat as no bank
            // filter; only BankDesc is shown in the list.
            string cmdText = @"Select BankDesc, Bank From BankInfo";
            DataTable dt = SqliteHelper.ExecuteDataset(cmdText).Tables[0];
            BankFilterComboBox.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                BankFilterComboBox.Items.Add(dr["BankDesc"].ToString());
            }
            // The table needs at least one row, or index 0 is out of range. Moving the index
            // raises BankFilterComboBox_SelectedIndexChanged, so the page count and grid are
            // rebuilt here too, using the other two drop-downs as they stand at that moment.
            BankFilterComboBox.SelectedIndex = 0;

            // Each item is Bank:CardCode:CardDesc:Replace(CardNo,6):CardNo joined by colons, and
            // the filter code later keeps only the second segment by splitting on ':'. Distinct
            // drops repeated cards, and the list is ordered by bank, code, description and number.
            cmdText = @"Select distinct  b.Bank || ':' || b.CardCode || ':' || b.CardDesc || ':' || Replace(b.CardNo,6) || ':' || b.CardNo As BankAccount
						From Creditcardinfo b 
						Order By b.Bank || ':' || b.CardCode || ':' || b.CardDesc || ':' || b.CardNo";
            dt = SqliteHelper.ExecuteDataset(cmdText).Tables[0];
            BankAccountFilterComboBox.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                BankAccountFilterComboBox.Items.Add(dr["BankAccount"].ToString());
            }
            // Same rule as the bank list: item 0 means no account filter, and setting it reruns
            // the page count and grid load through the change handler.
            BankAccountFilterComboBox.SelectedIndex = 0;

            cmdText = @"Select PaybackType
									  From PaybackType";
            dt = SqliteHelper.ExecuteDataset(cmdText).Tables[0];
            PaybackTypeFilterComboBox.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                PaybackTypeFilterComboBox.Items.Add(dr["PaybackType"].ToString());
            }
            // Item 0 of PaybackType likewise means all types, and selecting it triggers another
            // reload.
            PaybackTypeFilterComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 依過濾條件计算当前需显示的页码
        /// </summary>
        /// <remarks>
        /// <para>依据查询条件（表示全部数据量），判定页码</para>
        /// </remarks>
        private void CalculatePageNumber()
        {
            // 条件做成
            string cmdText = @"Select count(*) From PayBack a Where 1=1 ";

            // A filter adds a condition only when its selection is past item 0. The same three
            // conditions appear in LoadAllPayBackDetail, and the two must stay in step, or the
            // page list will not match the rows the grid can page through.
            if (BankFilterComboBox.SelectedIndex > 0)
            {
                cmdText += string.Format(@" And a.BankDesc = '{0}' ", BankFilterComboBox.SelectedItem.ToString());
            }

            if (BankAccountFilterComboBox.SelectedIndex > 0)
            {
                // Split(':')[1] takes CardCode out of an item such as A:C1:D:x:N, giving C1, which
                // is then compared with both OutputAccount and PaybackType.
                cmdText += string.Format(@" And (a.OutputAccount = '{0}' Or a.PaybackType = '{0}') ",
                    BankAccountFilterComboBox.SelectedItem.ToString().Split(':')[1]);
            }

            if (PaybackTypeFilterComboBox.SelectedIndex > 0)
            {
                // The type text is compared exactly as it appears in the drop-down.
                cmdText += string.Format(@" And a.PaybackType = '{0}' ", PaybackTypeFilterComboBox.SelectedItem.ToString());
            }

            // 数据量获取
            int allRecordCount = int.Parse(SqliteHelper.ExecuteScalar(cmdText).ToString());
            // 页码计算
            int pageCount = allRecordCount / MainDataGridViewCountPerPage;
            // 向上取整数
            if (allRecordCount % MainDataGridViewCountPerPage != 0) pageCount = pageCount + 1;
            // 小于1时为强制为1
            if (pageCount == 0) pageCount = 1;

            // 页码コンボボックスの設定
            MainDataGridViewPageNumberComboBox.Items.Clear();
            // The count is rounded up to whole pages: 45 matches at 20 per page give 45/20 = 2,
            // plus 1 for the remainder of 5, so pages 1 to 3. A count of 40 gives exactly 2, and 0
            // is forced to 1 so the drop-down always has an item.
            for (int i = 1; i <= pageCount; i++)
            {
                MainDataGridViewPageNumberComboBox.Items.Add(i.ToString());
            }
            // Selecting page 1 raises MainDataGridViewPageNumberComboBox_SelectedIndexChanged,
            // which already loads the grid. LoadAllPayBackDetail reads the selected page, so this
            // method has to run before it.
            MainDataGridViewPageNumberComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// 读取当前指定页面记录
        /// </summary>
        /// <remarks>
        /// <para>根据条件，将数据读到</para>
        /// </remarks>
        public void LoadAllPayBackDetail()
        {

            // BankDesc is aliased to Bank so it binds to Col_Bank through its DataPropertyName;
            // the other selected names match the grid columns' DataPropertyName values directly.
            string cmdText = @"Select ID, BankDesc as Bank, PaybackDate, InAccount, PaybackType, BankAccount, CardCode, CardDesc, RepaymentCode, RepayMentDesc, CardNo, OutputAccount, Money
                                From PayBack a Where 1=1 ";
            // 统计SQL
            string cmdTextCount = "Select count(*) From PayBack a Where 1=1 ";

            // Each condition is appended to both the page query and the count query, so the total
            // label counts every matching row, not just the rows on the current page.
            if (BankFilterComboBox.SelectedIndex > 0)
            {
                cmdText += string.Format(@" And a.BankDesc = '{0}' ", BankFilterComboBox.SelectedItem.ToString());
                cmdTextCount += string.Format(@" And a.BankDesc = '{0}' ", BankFilterComboBox.SelectedItem.ToString());
            }

            if (BankAccountFilterComboBox.SelectedIndex > 0)
            {
                cmdText += string.Format(@" And (a.OutputAccount = '{0}' Or a.PaybackType = '{0}') ",
                    BankAccountFilterComboBox.SelectedItem.ToString().Split(':')[1]);
                cmdTextCount += string.Format(@" And (a.OutputAccount = '{0}' Or a.PaybackType = '{0}') ",
                    BankAccountFilterComboBox.SelectedItem.ToString().Split(':')[1]);
            }

            if (PaybackTypeFilterComboBox.SelectedIndex > 0)
            {
                cmdText += string.Format(@" And a.PaybackType = '{0}' ", PaybackTypeFilterComboBox.SelectedItem.ToString());
                cmdTextCount += string.Format(@" And a.PaybackType = '{0}' ", PaybackTypeFilterComboBox.SelectedItem.ToString());
            }

            // Sorting ends with ID after date, bank, type and account (descending), so rows that
            // tie on the other keys keep a set order across pages. The offset added next is (page
            // − 1) × 20: page 3 skips 40 rows and shows rows 41 to 60.
            cmdText += @" Order By PaybackDate, Bank, PaybackType, BankAccount DESC, ID ";
            // 分页，每页面显示记录数量
            cmdText += string.Format(@" Limit {0} Offset {1} ", MainDataGridViewCountPerPage,
                                    (int.Parse(MainDataGridViewPageNumberComboBox.SelectedItem.ToString()) - 1) * MainDataGridViewCountPerPage);

            // 视图控制
            MainDataGridView.DataSource = SqliteHelper.ExecuteDataset(cmdText).Tables[0].DefaultView;


            // 记录数统计
            allCountLabel.Text = SqliteHelper.ExecuteScalar(cmdTextCount).ToString();
            // The caption of the total label is hidden when the count text is blank.
            label1.Visible = allCountLabel.Text.Trim() != "";
        }

        #endregion 视图处理函数

        #region 控制器处理函数

        /// <summary>
        /// 按id删除还款记录
        /// </summary>
        /// <remarks>
        /// <para>按id删除还款记录</para>
        /// </remarks>
        /// <param name="id">引号括起、逗号分隔的ID</param>
        private void DeletePayBackByIds(string id)
        {
            // The argument is inserted as the list itself, so it must already be quoted and
            // comma-separated as GetCheckedIds builds it; for example, '3','8' gives id in
            // ('3','8').
            string cmdText = string.Format(@"Delete From PayBack Where id in ({0})", id);
            int delCount = SqliteHelper.ExecuteNonQuery(cmdText);
            // After a successful delete all three refresh steps run, so the filters return to item
            // 0 and the grid returns to page 1.
            if (delCount > 0)
            {
                // 加载过滤条件
                LoadAllFilter();
                // 计算当前需显示的页码
                CalculatePageNumber();
                // 显示对象还款
                LoadAllPayBackDetail();
            }
            else
            {
                // This message appears when no row matched, for example with an empty list or IDs
                // already removed.
                MessageBox.Show(@"删除失败，请与软件制作者联系。", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 按cardDesc删除还款记录
        /// </summary>
        /// <remarks>
        /// <para>按cardDesc删除还款记录</para>
        /// </remarks>
        /// <param name="cardDesc">CardDesc</param>
        private void DeletePayBackByCardDesc(string cardDesc)
        {
            // Removes every PayBack row whose CardDesc equals the argument, then refreshes the
            // same way as DeletePayBackByIds; zero matches show the same failure message.
            string cmdText = string.Format(@"Delete From PayBack Where CardDesc = '{0}'", cardDesc);
            int delCount = SqliteHelper.ExecuteNonQuery(cmdText);
            if (delCount > 0)
            {
                // 加载过滤条件
                LoadAllFilter();
                // 计算当前需显示的页码
                CalculatePageNumber();
                // 显示对象还款
                LoadAllPayBackDetail();
            }
            else
            {
                MessageBox.Show(@"删除失败，请与软件制作者联系。", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion 控制器处理函数

        #region 事件处理函数

        /// <summary>
        /// ToolStripAdd 点击事件处理函数
        /// </summary>
        /// <remarks>
        /// <para>ToolStripAdd 点击事件处理函数</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripAdd_Click(object sender, EventArgs e)
        {
            // The handler is attached before ShowDialog so that the list can refresh when the
            // dialog closes.
            PayBackUserControl.PayBackFormDetail payBackForm = new PayBackUserControl.PayBackFormDetail();
            payBackForm.FormClosed += this.PayBackFormDetailFormClosed;

            // ShowDialog blocks until the dialog closes, and a modal form is not disposed on
            // closing, so Dispose is called afterwards.
            payBackForm.ShowDialog(this.ParentForm);
            payBackForm.Dispose();
        }

        /// <summary>
        /// 子窗体关闭事件
        /// </summary>
        /// <remarks>
        /// <para>子窗体关闭事件</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PayBackFormDetailFormClosed(object sender, FormClosedEventArgs e)
        {
            // The list is rebuilt, with the filters reset to item 0 and page 1, only when
            // Command.PayBackFormDetailIsChange() returns true; closing without a change keeps the
            // current filters and page.
            if (Command.PayBackFormDetailIsChange())
            {
                // 加载过滤条件
                LoadAllFilter();
                // 计算当前需显示的页码
                CalculatePageNumber();
                // 显示对象还款
                LoadAllPayBackDetail();
            }
        }
        /// <summary>
        /// ToolStripEdit 点击事件处理函数
        /// </summary>
        /// <remarks>
        /// <para>ToolStripEdit 点击事件处理函数</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripEdit_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and selection is by full row, so SelectedRows holds at most one
            // row; with no row selected, nothing happens.
            if (MainDataGridView.SelectedRows.Count > 0)
            {
                PayBackUserControl.PayBackFormDetail payBackForm = new PayBackUserControl.PayBackFormDetail();
                DataGridViewRow dr = MainDataGridView.SelectedRows[0];
                // The cell is found by the name "ID", which is the Name given to Col_ID in the
                // designer. The value is set on the form before LoadCurrentPayBackDetail is called
                // and the dialog is shown.
                payBackForm.Id = dr.Cells[@"ID"].Value.ToString();
                payBackForm.LoadCurrentPayBackDetail();
                payBackForm.FormClosed += this.PayBackFormDetailFormClosed;
                payBackForm.ShowDialog(this.ParentForm);
                payBackForm.Dispose();
            }
        }

        /// <summary>
        /// DataGridView 双击事件处理函数
        /// </summary>
        /// <remarks>
        /// <para>DataGridView 双击事件处理函数</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainDataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex −1 is the column header row, which has no record to open.
            if (e.RowIndex != -1)
            {
                PayBackUserControl.PayBackFormDetail payBackForm = new PayBackUserControl.PayBackFormDetail();
                DataGridViewRow dr = MainDataGridView.Rows[e.RowIndex];
                payBackForm.Id = dr.Cells[@"ID"].Value.ToString();
                payBackForm.LoadCurrentPayBackDetail();
                payBackForm.FormClosed += this.PayBackFormDetailFormClosed;
                payBackForm.ShowDialog(this.ParentForm);
                payBackForm.Dispose();
            }
        }

        /// <summary>
        /// ToolStripDelete 点击事件处理函数
        /// </summary>
        /// <remarks>
        /// <para>ToolStripDelete 点击事件处理函数</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripDelete_Click(object sender, EventArgs e)
        {
            // An empty grid page stops here; otherwise at least one box must be ticked before the
            // confirmation question is asked.
            if (MainDataGridView.Rows.Count == 0)
            {
                MessageBox.Show(@"對不起，请先选择一行数据。", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                if (!HasChecked())
                {
                    MessageBox.Show(@"對不起，请先选择将要删除的数据。", @"提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            DialogResult dr = MessageBox.Show(@"確定要刪除選中的數據嗎？", @"提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dr == DialogResult.Yes)
            {
                // The blank check repeats the HasChecked test on the same rows, so an empty list
                // never reaches the delete.
                string checkedRow = GetCheckedIds();

                if (checkedRow.Trim() != "")
                {
                    DeletePayBackByIds(checkedRow);
                }
            }
        }

        /// <summary>
        ///参数过滤改变事件
        /// </summary>
        /// <remarks>
        /// <para>参数过滤改变事件</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BankFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 计算当前需显示的页码
            CalculatePageNumber();
            // 加载显示列表
            LoadAllPayBackDetail();
        }

        /// <summary>
        ///参数过滤改变事件
        /// </summary>
        /// <remarks>
        /// <para>参数过滤改变事件</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BankAccountFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 计算当前需显示的页码
            CalculatePageNumber();
            // 加载显示列表
            LoadAllPayBackDetail();
        }

        /// <summary>
        ///参数过滤改变事件
        /// </summary>
        /// <remarks>
        /// <para>参数过滤改变事件</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PaybackTypeFilterComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 计算当前需显示的页码
            CalculatePageNumber();
            // 加载显示列表
            LoadAllPayBackDetail();
        }

        /// <summary>
        /// 改变页码重新加载
        /// </summary>
        /// <remarks>
        /// <para>改变页码重新加载</para>
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainDataGridViewPageNumberComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the page has changed, so the filters and page list stay as they are and only
            // the rows for the new page are read.
            LoadAllPayBackDetail();
        }

        /// <summary>
        /// 返回选择的ID
        /// </summary>
        /// <returns></returns>
        private string GetCheckedIds()
        {
            StringBuilder returnValue = new StringBuilder();

            if (MainDataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < MainDataGridView.Rows.Count; i++)
                {
                    // Cells[0] is Col_Check. EditedFormattedValue reflects what the box currently
                    // shows, so a tick that is not yet committed to Value still counts.
                    if ((bool)MainDataGridView.Rows[i].Cells[0].EditedFormattedValue)
                    {
                        // Each ID is wrapped in quotes and followed by a comma; ticked rows 3 and
                        // 8 give '3','8',.
                        returnValue.AppendFormat(@"'{0}',", MainDataGridView.Rows[i].Cells["ID"].Value.ToString());
                    }
                }
            }

            if (returnValue.Length > 0)
            {
                // Dropping the trailing comma leaves '3','8'; with nothing ticked, the result
                // stays an empty string.
                returnValue.Length = returnValue.Length - 1;
            }

            return returnValue.ToString();
        }

        /// <summary>
        /// 是否至少一行被勾上了
        /// </summary>
        /// <returns></returns>
        private bool HasChecked()
        {
            bool hasChecked = false;
            if (MainDataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < MainDataGridView.Rows.Count; i++)
                {
                    // Same test as GetCheckedIds, but the loop stops at the first ticked row.
                    if ((bool)MainDataGridView.Rows[i].Cells[0].EditedFormattedValue)
                    {
                        hasChecked = true;
                        break;
                    }
                }
            }

            return hasChecked;
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripSelectAll_Click(object sender, EventArgs e)
        {
            if (MainDataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < MainDataGridView.Rows.Count; i++)
                {
                    // The grid holds only the current page, so select all ticks only the rows on
                    // this page.
                    MainDataGridView.Rows[i].Cells[0].Value = true;
                }
            }
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripReverseSelection_Click(object sender, EventArgs e)
        {
            if (MainDataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < MainDataGridView.Rows.Count; i++)
                {
                    // Reading EditedFormattedValue rather than Value makes the inversion follow
                    // what each box currently shows.
                    if ((bool)MainDataGridView.Rows[i].Cells[0].EditedFormattedValue)
                    {
                        MainDataGridView.Rows[i].Cells[0].Value = false;
                    }
                    else
                    {
                        MainDataGridView.Rows[i].Cells[0].Value = true;
                    }
                }
            }
        }

        /// <summary>
        /// 全不選
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripNotSelection_Click(object sender, EventArgs e)
        {
            if (MainDataGridView.Rows.Count > 0)
            {
                for (int i = 0; i < MainDataGridView.Rows.Count; i++)
                {
                    // Clears the ticks on the current page only.
                    MainDataGridView.Rows[i].Cells[0].Value = false;
                }
            }
        }

        /// <summary>
        /// 剔除鼠标左键连击CheckBox留下的不必要的记录
        /// </summary>
        /// <remarks>
        /// 连击会对CheckBox的状态造成影响
        /// </remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row, index −1, are ignored.
            if (e.RowIndex < 0) return;

            // The grid and Col_Check are read-only, so a click does not tick the box on its own. A
            // click on any cell of a row flips that row's box here, based on what the box
            // currently shows.
            if ((bool)MainDataGridView.Rows[e.RowIndex].Cells[0].EditedFormattedValue)
            {
                MainDataGridView.Rows[e.RowIndex].Cells[0].Value = false;
            }
            else
            {
                MainDataGridView.Rows[e.RowIndex].Cells[0].Value = true;
            }
        }

        #endregion 事件处理函数
    }
}
