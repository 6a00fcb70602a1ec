/*
 * Shows consumption records from a SQLite database in a paged grid, filtered by account, type and
 * currency drop-downs. The constructor fills the three filter lists, builds the page list in
 * cbPage from the filtered row count, then loads the chosen page. A filter change rebuilds the
 * page list and reloads the grid; a page change only reloads the grid. Adding or editing opens
 * ConsumeFormDetail as a modal dialog and refreshes after it closes. Rows are ticked through the
 * unbound checkbox column, and the recheck command sets IsRecheck=1 for every ticked row.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CreditCardApp.ConsumeUserControl;
namespace CreditCardApp
{
    public partial class ConsumeControl : UserControl
    {

        /// <summary>
        /// Used both for the page count and for the LIMIT/OFFSET of each page query, so changing it
        /// keeps the two consistent.
        /// </summary>
        int pageSize = 20;//每页显示条数
        /// <summary>
        /// InitDropDownListData must run before LoadAllConsumeDetail because the latter parses
        /// cbPage.SelectedItem. Setting SelectedIndex inside both Init methods also raises the
        /// wired SelectedIndexChanged handlers, so the grid is reloaded several times during
        /// construction.
        /// </summary>
        public ConsumeControl()
        {
            //窗口初始化
            InitializeComponent();
            //下拉列表初始化
            InitDropDownList();
            //下拉列表数据初始化
            InitDropDownListData();
            //加载页面数据
            LoadAllConsumeDetail();
        }
        /// <summary>
        /// 下拉列表初始化
        /// </summary>
        private void InitDropDownList()
        {
            //账户
            string sql = "select Id,Name from Account";
            // Each lookup table needs at least one row, since setting SelectedIndex = 0 on an
            // empty list throws.
            DataTable dt = SqliteHelper.ExecuteDataset(sql).Tables[0];
            tscbAccount.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                tscbAccount.Items.Add(dr["Name"].ToString());
            }
            // Index 0 is never used as a filter: the query builders only filter when SelectedIndex
            // > 0, so the first row of each table acts as the "all" entry.
            tscbAccount.SelectedIndex = 0;
            //类型
            sql = "select Id,TypeName from ConsumeType";
            dt = SqliteHelper.ExecuteDataset(sql).Tables[0];
            tscbType.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                tscbType.Items.Add(dr["TypeName"].ToString());
            }
            tscbType.SelectedIndex = 0;
            //币种
            sql = "select Id,CurrencyName from CurrencyManage";
            dt = SqliteHelper.ExecuteDataset(sql).Tables[0];
            tscbCurrency.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                tscbCurrency.Items.Add(dr["CurrencyName"].ToString());
            }
            tscbCurrency.SelectedIndex = 0;
        }
        /// <summary>
        /// 下拉列表数据初始化
        /// </summary>
        private void InitDropDownListData()
        {
            //获取原始条数
            string sql = "select count(1) from ConsumeDetail as cd";
            // The first active filter adds "where" and each later one adds "and". These clauses
            // must stay in step with those built in LoadAllConsumeDetail, or the page count will
            // not match the rows shown.
            if (tscbAccount.SelectedIndex > 0)
            {
                // Doubling single quotes keeps the value a single SQL string literal.
                sql += string.Format(" where cd.Account='{0}'", tscbAccount.SelectedItem.ToString().Replace("'", "''"));
            }
            if (tscbType.SelectedIndex > 0)
            {
                // For any entry past index 0 the type name must contain ':', and the part after
                // the first colon is compared with cd.Type. For example, "Food:3" filters on
                // cd.Type='3'; a name without ':' throws IndexOutOfRangeException.
                sql += string.Format(" {0} cd.Type='{1}'", tscbAccount.SelectedIndex > 0 ? "and" : "where", tscbType.SelectedItem.ToString().Split(':')[1].Replace("'", "''"));
            }
            if (tscbCurrency.SelectedIndex > 0)
            {
                sql += string.Format(" {0} cd.CurrencyName='{1}'", tscbAccount.SelectedIndex > 0 || tscbType.SelectedIndex > 0 ? "and" : "where", tscbCurrency.SelectedItem.ToString().Replace("'", "''"));
            }
            //计算总页数
            int dataCount = int.Parse(SqliteHelper.ExecuteScalar(sql).ToString());
            // This is ceiling division. For 45 rows, 45/20 = 2 with remainder 5, giving 3 pages.
            int pageCount = dataCount / pageSize;
            if (dataCount % pageSize != 0)
            {
                pageCount++;
            }
            // With no matching rows the count would be 0. Forcing one page keeps cbPage non-empty,
            // so LoadAllConsumeDetail always has a page number to parse.
            if (pageCount == 0)
            {
                pageCount = 1;
            }
            //下拉列表数据
            cbPage.Items.Clear();
            for (int i = 1; i <= pageCount; i++)
            {
                cbPage.Items.Add(i.ToString());
            }
            // Setting the index raises cbPage_SelectedIndexChanged, which loads the grid for page
            // 1.
            cbPage.SelectedIndex = 0;
        }
        /// <summary>
        /// 加载当前消费记录列表
        /// </summary>
        public void LoadAllConsumeDetail()
        {
            //查询原始数据SQL
            string oriSql = @"select cd.Id,date(cd.ConsumeDate) as ConsumeDate,cd.Account,ct.TypeName,cd.ShopName,cd.CurrencyName,cd.ConsumeAmount,cd.Exchange,cd.RMB,cd.PaymentOrigin,cd.HappenLocation,cd.IsRecheck from 
ConsumeDetail cd 
left join ConsumeType as ct on cd.Type=ct.Id";
            //获取查询条数SQL
            string countSql = "select count(1) from ConsumeDetail as cd left join ConsumeType as ct on cd.Type=ct.Id";
            //账户
            if (tscbAccount.SelectedIndex > 0)
            {
                // The same filter is appended to both the page query and the count query, so the
                // total shown matches the filtered set.
                oriSql += string.Format(" where cd.Account='{0}'", tscbAccount.SelectedItem.ToString().Replace("'", "''"));
                countSql += string.Format(" where cd.Account='{0}'", tscbAccount.SelectedItem.ToString().Replace("'", "''"));
            }
            //类型
            if (tscbType.SelectedIndex > 0)
            {
                // The same colon split as in InitDropDownListData, with the same requirement on
                // the type name.
                oriSql += string.Format(" {0} cd.Type='{1}'", tscbAccount.SelectedIndex > 0 ? "and" : "where", tscbType.SelectedItem.ToString().Split(':')[1].Replace("'", "''"));
                countSql += string.Format(" {0} cd.Type='{1}'", tscbAccount.SelectedIndex > 0 ? "and" : "where", tscbType.SelectedItem.ToString().Split(':')[1].Replace("'", "''"));
            }
            //币种
            if (tscbCurrency.SelectedIndex > 0)
            {
                oriSql += string.Format(" {0} cd.CurrencyName='{1}'", tscbAccount.SelectedIndex > 0 || tscbType.SelectedIndex > 0 ? "and" : "where", tscbCurrency.SelectedItem.ToString().Replace("'", "''"));
                countSql += string.Format(" {0} cd.CurrencyName='{1}'", tscbAccount.SelectedIndex > 0 || tscbType.SelectedIndex > 0 ? "and" : "where", tscbCurrency.SelectedItem.ToString().Replace("'", "''"));
            }
            //排序
            oriSql += " order by date(cd.ConsumeDate) DESC, cd.Id";
            //每页数量
            oriSql += string.Format(" limit {0} OFFSET {1}", pageSize, (int.Parse(cbPage.SelectedItem.ToString()) - 1) * pageSize);
            //页面赋值
            dgvList.DataSource = SqliteHelper.ExecuteDataset(oriSql).Tables[0].DefaultView;
            // Shows the total number of filtered rows, not the number of rows on the current page.
            lblCount.Text = SqliteHelper.ExecuteScalar(countSql).ToString();
            // The caption is hidden when the count text is blank.
            lblTitle.Visible = lblCount.Text.Trim() != "";
        }
        /// <summary>
        /// 更新复核状态
        /// </summary>
        /// <param name="ids"></param>
        private void UpdateConsumeDetailRecheck(string ids)
        {
            //SQL语句
            string sql = string.Format(@"update ConsumeDetail set IsRecheck=1 where Id in ({0})", ids);
            //数据库操作
            int row = SqliteHelper.ExecuteNonQuery(sql);
            //操作结果
            if (row > 0)
            {
                // Re-running InitDropDownList clears and refills every filter and sets each back
                // to index 0, so after an update the view returns to the unfiltered first page.
                InitDropDownList();
                InitDropDownListData();
                LoadAllConsumeDetail();
            }
            else
            {
                // Zero affected rows is reported as a failure, including when none of the ids
                // matched.
                MessageBox.Show("修改失败。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 消费明细添加按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            // The FormClosed handler runs before ShowDialog returns, so the grid is already
            // refreshed when the dialog is disposed.
            ConsumeFormDetail cf = new ConsumeFormDetail();
            cf.FormClosed += new FormClosedEventHandler(cf_FormClosed);
            cf.ShowDialog(this.ParentForm);
            cf.Dispose();
        }
        /// <summary>
        /// 窗口关闭调用其父窗口刷新方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cf_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Refreshes only when Command.ConsumeFormDetailIsChange returns true; otherwise the
            // current filters and page are kept.
            if (Command.ConsumeFormDetailIsChange())
            {
                InitDropDownList();
                InitDropDownListData();
                LoadAllConsumeDetail();
            }
        }
        /// <summary>
        /// 消费明细修改屏幕按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAlter_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off, so at most one row is selected and only that row is
            // edited.
            if (dgvList.SelectedRows.Count > 0)
            {
                ConsumeFormDetail cf = new ConsumeFormDetail();
                DataGridViewRow dgvr = dgvList.SelectedRows[0];
                // "消费编号" is the Name of the hidden column bound to Id.
                cf.Id = dgvr.Cells["消费编号"].Value.ToString();
                cf.LoadCurrentConsumeDetail();
                cf.FormClosed += new FormClosedEventHandler(cf_FormClosed);
                cf.ShowDialog(this.ParentForm);
                cf.Dispose();
            }
        }
        /// <summary>
        /// 消费明细DataGridView双击时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, which holds no record.
            if (e.RowIndex != -1)
            {
                ConsumeFormDetail cf = new ConsumeFormDetail();
                DataGridViewRow dgvr = dgvList.Rows[e.RowIndex];
                cf.Id = dgvr.Cells["消费编号"].Value.ToString();
                cf.LoadCurrentConsumeDetail();
                cf.FormClosed += new FormClosedEventHandler(cf_FormClosed);
                cf.ShowDialog(this.ParentForm);
                cf.Dispose();
            }
        }
        /// <summary>
        /// 消费额核对按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbRecheck_Click(object sender, EventArgs e)
        {
            // Three checks run in order before the update: the grid has rows, at least one
            // checkbox is ticked, and the user confirms.
            if (dgvList.Rows.Count == 0)
            {
                MessageBox.Show("数据列表无数据", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (!CheckIsSelected())
            {
                MessageBox.Show("请选择要修改的记录", "提醒", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult dr = MessageBox.Show("确认核对消费额？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                string ids = GetUpdateIds();
                // Checks again for an empty id list so that an empty IN clause is never sent to
                // the database.
                if (ids.Trim() != "")
                {
                    UpdateConsumeDetailRecheck(ids);
                }
            }
        }
        /// <summary>
        /// 账户下拉列表SelectIndexChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tscbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The filter changed, so the page list is rebuilt before the grid is reloaded.
            InitDropDownListData();
            LoadAllConsumeDetail();
        }
        /// <summary>
        /// 类型下拉列表SelectIndexChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tscbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitDropDownListData();
            LoadAllConsumeDetail();
        }
        /// <summary>
        /// 币种下拉列表SelectIndexChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tscbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            InitDropDownListData();
            LoadAllConsumeDetail();
        }
        /// <summary>
        /// 页码下拉列表SelectIndexChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbPage_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the page changed, so the filters and page list are left as they are.
            LoadAllConsumeDetail();
        }
        /// <summary>
        /// 获取修改复核的ID
        /// </summary>
        /// <returns></returns>
        private string GetUpdateIds()
        {
            StringBuilder sb = new StringBuilder();
            if (dgvList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // EditedFormattedValue gives the checkbox state as displayed, including an
                    // edit not yet committed. For an unset unbound cell it reads as false.
                    if ((bool)dgvList.Rows[i].Cells[0].EditedFormattedValue)
                    {
                        // Each id is quoted and followed by a comma. With ids 5 and 9 ticked this
                        // builds "'5','9',", and the trailing comma is removed below to give
                        // "'5','9'" for the IN clause.
                        sb.AppendFormat("'{0}',", dgvList.Rows[i].Cells["消费编号"].Value.ToString());
                    }
                }
            }
            if (sb.Length > 0)
            {
                sb.Length = sb.Length - 1;
            }
            return sb.ToString();
        }
        /// <summary>
        /// 检查是否有选中的checkbox
        /// </summary>
        /// <returns></returns>
        private bool CheckIsSelected()
        {
            // Stops at the first ticked row found, since one is enough to allow the recheck.
            bool isSelected = false;
            if (dgvList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    if ((bool)dgvList.Rows[i].Cells[0].EditedFormattedValue)
                    {
                        isSelected = true;
                        break;
                    }
                }
            }
            return isSelected;
        }
        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAllCheck_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Writing Value directly works even though colCheck is read-only, because the
                    // ReadOnly setting only blocks user edits.
                    dgvList.Rows[i].Cells[0].Value = true;
                }
            }
        }
        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbReverseCheck_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Each box is flipped from its current displayed state, the same state
                    // GetUpdateIds reads.
                    if ((bool)dgvList.Rows[i].Cells[0].EditedFormattedValue)
                    {
                        dgvList.Rows[i].Cells[0].Value = false;
                    }
                    else
                    {
                        dgvList.Rows[i].Cells[0].Value = true;
                    }
                }
            }
        }
        /// <summary>
        /// 全不选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbNotCheck_Click(object sender, EventArgs e)
        {
            if (dgvList.Rows.Count > 0)
            {
                for (int i = 0; i < dgvList.Rows.Count; i++)
                {
                    // Clears every tick on the current page only, since the grid holds only one
                    // page of rows.
                    dgvList.Rows[i].Cells[0].Value = false;
                }
            }
        }
        /// <summary>
        /// DGVList单机事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a negative row index and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            //切换复核状态
            if ((bool)dgvList.Rows[e.RowIndex].Cells[0].EditedFormattedValue)
            {
                dgvList.Rows[e.RowIndex].Cells[0].Value = false;
            }
            else
            {
                dgvList.Rows[e.RowIndex].Cells[0].Value = true;
            }
        }
    }
}
