/*
 * Lists unsettled rows of t_settlement_history (SettlementStatus '0'), grouped by year and month,
 * in a read-only grid of 20 rows per page. The payer and year/month combos filter the list, and
 * cboPageNo picks the page. The constructor fills the filters, then builds the page list, then
 * loads the grid. A filter change rebuilds the page list before reloading, while a page change
 * only reloads. Double-clicking a row opens a modal repayment detail form, and the list is
 * refreshed only if Command reports a change when that form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SQLite;
using System.Windows.Forms;
using CreditCardApp.PayBackUserControl;

namespace CreditCardApp
{
    public class SettingControl : UserControl
    {
        /// <summary>
        /// Holds designer components and is disposed together with the control in Dispose.
        /// </summary>
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private DataGridView dgvResult;
        private Label label2;
        private ComboBox cboPageNo;
        private Label label1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox cboUser;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox cboYearAndMonth;
        private Label label3;
        private Label lblResultCountTips;
        private Label lblResultCount;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn CardId;
        private DataGridViewTextBoxColumn CardNumber;
        private DataGridViewTextBoxColumn RealName;
        private DataGridViewTextBoxColumn AmountAllocation;
        private DataGridViewTextBoxColumn Issuingbank;
        private DataGridViewTextBoxColumn ApplicationDate;
        private DataGridViewTextBoxColumn IsFinished;
        private DataGridViewTextBoxColumn YearAndMonth;
        private DataGridViewTextBoxColumn UserCode;
        private DataGridViewTextBoxColumn IsExplain;
        private DataGridViewTextBoxColumn PenaltyInterestRate;
        private DataGridViewTextBoxColumn CardUserId;
        private DataGridViewTextBoxColumn FeeRatio;
        private DataGridViewTextBoxColumn OverdueAmount;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.cboUser = new ToolStripComboBox();
            this.toolStripLabel2 = new ToolStripLabel();
            this.cboYearAndMonth = new ToolStripComboBox();
            this.dgvResult = new DataGridView();
            this.label2 = new Label();
            this.cboPageNo = new ComboBox();
            this.label1 = new Label();
            this.label3 = new Label();
            this.lblResultCount = new Label();
            this.lblResultCountTips = new Label();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.CardId = new DataGridViewTextBoxColumn();
            this.CardNumber = new DataGridViewTextBoxColumn();
            this.RealName = new DataGridViewTextBoxColumn();
            this.AmountAllocation = new DataGridViewTextBoxColumn();
            this.Issuingbank = new DataGridViewTextBoxColumn();
            this.ApplicationDate = new DataGridViewTextBoxColumn();
            this.IsFinished = new DataGridViewTextBoxColumn();
            this.YearAndMonth = new DataGridViewTextBoxColumn();
            this.UserCode = new DataGridViewTextBoxColumn();
            this.IsExplain = new DataGridViewTextBoxColumn();
            this.PenaltyInterestRate = new DataGridViewTextBoxColumn();
            this.CardUserId = new DataGridViewTextBoxColumn();
            this.FeeRatio = new DataGridViewTextBoxColumn();
            this.OverdueAmount = new DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgvResult).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel1,
                this.cboUser,
                this.toolStripLabel2,
                this.cboYearAndMonth});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(917, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(59, 22);
            this.toolStripLabel1.Text = "付款人：";
            // 
            // cboUser
            // 
            this.cboUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUser.Name = "cboUser";
            this.cboUser.Size = new Size(120, 25);
            this.cboUser.SelectedIndexChanged += new EventHandler(this.cboUser_SelectedIndexChanged);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(47, 22);
            this.toolStripLabel2.Text = "年月：";
            // 
            // cboYearAndMonth
            // 
            this.cboYearAndMonth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboYearAndMonth.Name = "cboYearAndMonth";
            this.cboYearAndMonth.Size = new Size(200, 25);
            this.cboYearAndMonth.SelectedIndexChanged += new EventHandler(this.cboYearAndMonth_SelectedIndexChanged);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.AllowUserToResizeRows = false;
            this.dgvResult.BorderStyle = BorderStyle.None;
            this.dgvResult.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvResult.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvResult.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.CardId,
                this.CardNumber,
                this.RealName,
                this.AmountAllocation,
                this.Issuingbank,
                this.ApplicationDate,
                this.IsFinished,
                this.YearAndMonth,
                this.UserCode,
                this.IsExplain,
                this.PenaltyInterestRate,
                this.CardUserId,
                this.FeeRatio,
                this.OverdueAmount});
            this.dgvResult.Location = new Point(3, 28);
            this.dgvResult.MultiSelect = false;
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dgvResult.RowHeadersWidth = 25;
            this.dgvResult.RowTemplate.Height = 23;
            this.dgvResult.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgvResult.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvResult.Size = new Size(911, 490);
            this.dgvResult.TabIndex = 1;
            this.dgvResult.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvResult_CellDoubleClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(889, 529);
            this.label2.Name = "label2";
            this.label2.Size = new Size(17, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "页";
            // 
            // cboPageNo
            // 
            this.cboPageNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPageNo.FormattingEnabled = true;
            this.cboPageNo.Location = new Point(804, 525);
            this.cboPageNo.Name = "cboPageNo";
            this.cboPageNo.Size = new Size(75, 20);
            this.cboPageNo.TabIndex = 6;
            this.cboPageNo.SelectedIndexChanged += new EventHandler(this.cboPageNo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(777, 529);
            this.label1.Name = "label1";
            this.label1.Size = new Size(17, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "第";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.Red;
            this.label3.Location = new Point(14, 537);
            this.label3.Name = "label3";
            this.label3.Size = new Size(233, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "双击记录可查看并处理还款明细";
            // 
            // lblResultCount
            // 
            this.lblResultCount.AutoSize = true;
            this.lblResultCount.ForeColor = Color.Red;
            this.lblResultCount.Location = new Point(100, 520);
            this.lblResultCount.Name = "lblResultCount";
            this.lblResultCount.Size = new Size(11, 12);
            this.lblResultCount.TabIndex = 10;
            this.lblResultCount.Text = "0";
            // 
            // lblResultCountTips
            // 
            this.lblResultCountTips.AutoSize = true;
            this.lblResultCountTips.Location = new Point(15, 520);
            this.lblResultCountTips.Name = "lblResultCountTips";
            this.lblResultCountTips.Size = new Size(89, 12);
            this.lblResultCountTips.TabIndex = 9;
            this.lblResultCountTips.Text = "未清算记录数：";
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "Flag";
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // CardId
            // 
            this.CardId.DataPropertyName = "CardId";
            this.CardId.HeaderText = "卡片编号";
            this.CardId.Name = "CardId";
            this.CardId.ReadOnly = true;
            this.CardId.Width = 120;
            // 
            // CardNumber
            // 
            this.CardNumber.DataPropertyName = "CardNumber";
            this.CardNumber.HeaderText = "卡号";
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.ReadOnly = true;
            this.CardNumber.Width = 110;
            // 
            // RealName
            // 
            this.RealName.DataPropertyName = "RealName";
            this.RealName.HeaderText = "持卡人";
            this.RealName.Name = "RealName";
            this.RealName.ReadOnly = true;
            this.RealName.Width = 110;
            // 
            // AmountAllocation
            // 
            this.AmountAllocation.DataPropertyName = "AmountAllocation";
            this.AmountAllocation.HeaderText = "分配金额";
            this.AmountAllocation.Name = "AmountAllocation";
            this.AmountAllocation.ReadOnly = true;
            this.AmountAllocation.Width = 120;
            // 
            // Issuingbank
            // 
            this.Issuingbank.DataPropertyName = "Issuingbank";
            this.Issuingbank.HeaderText = "发卡银行";
            this.Issuingbank.Name = "Issuingbank";
            this.Issuingbank.ReadOnly = true;
            // 
            // ApplicationDate
            // 
            this.ApplicationDate.DataPropertyName = "ApplicationDate";
            this.ApplicationDate.HeaderText = "申请日期";
            this.ApplicationDate.Name = "ApplicationDate";
            this.ApplicationDate.ReadOnly = true;
            // 
            // IsFinished
            // 
            this.IsFinished.DataPropertyName = "IsFinished";
            this.IsFinished.HeaderText = "是否完成";
            this.IsFinished.Name = "IsFinished";
            this.IsFinished.ReadOnly = true;
            // 
            // YearAndMonth
            // 
            this.YearAndMonth.DataPropertyName = "YearAndMonth";
            this.YearAndMonth.HeaderText = "年月";
            this.YearAndMonth.Name = "YearAndMonth";
            this.YearAndMonth.ReadOnly = true;
            this.YearAndMonth.Visible = false;
            this.YearAndMonth.Width = 70;
            // 
            // UserCode
            // 
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "用户编码";
            this.UserCode.Name = "UserCode";
            this.UserCode.ReadOnly = true;
            this.UserCode.Visible = false;
            // 
            // IsExplain
            // 
            this.IsExplain.DataPropertyName = "IsExplain";
            this.IsExplain.HeaderText = "是否说明";
            this.IsExplain.Name = "IsExplain";
            this.IsExplain.ReadOnly = true;
            this.IsExplain.Visible = false;
            // 
            // PenaltyInterestRate
            // 
            this.PenaltyInterestRate.DataPropertyName = "PenaltyInterestRate";
            this.PenaltyInterestRate.HeaderText = "罚息利率";
            this.PenaltyInterestRate.Name = "PenaltyInterestRate";
            this.PenaltyInterestRate.ReadOnly = true;
            this.PenaltyInterestRate.Width = 85;
            // 
            // CardUserId
            // 
            this.CardUserId.DataPropertyName = "CardUserId";
            this.CardUserId.HeaderText = "用户ID";
            this.CardUserId.Name = "CardUserId";
            this.CardUserId.ReadOnly = true;
            this.CardUserId.Visible = false;
            this.CardUserId.Width = 70;
            // 
            // FeeRatio
            // 
            this.FeeRatio.DataPropertyName = "FeeRatio";
            this.FeeRatio.HeaderText = "手续费率";
            this.FeeRatio.Name = "FeeRatio";
            this.FeeRatio.ReadOnly = true;
            this.FeeRatio.Visible = false;
            this.FeeRatio.Width = 80;
            // 
            // OverdueAmount
            // 
            this.OverdueAmount.DataPropertyName = "OverdueAmount";
            this.OverdueAmount.HeaderText = "逾期金额";
            this.OverdueAmount.Name = "OverdueAmount";
            this.OverdueAmount.ReadOnly = true;
            this.OverdueAmount.Visible = false;
            // 
            // SettingControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblResultCount);
            this.Controls.Add(this.lblResultCountTips);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cboPageNo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvResult);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SettingControl";
            this.Size = new Size(917, 554);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)this.dgvResult).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Rows per page, used both to count pages and to compute the LIMIT/OFFSET of each load.
        /// </summary>
        private int pagesize = 20;
        public SettingControl()
        {
            // Controls must exist before the filters and page list are filled. Each SelectedIndex
            // assignment below also raises a handler that reloads the grid, so the grid is loaded
            // more than once during construction.
            this.InitializeComponent();
            this.GetSettingUser();
            this.GetSettingPageNumber();
            this.LoadAllSettingDetail();
        }

        /// <summary>
        /// 加载付款人的名称
        /// </summary>
        private void GetSettingUser()
        {
            string getUserSql = @"SELECT DISTINCT UserName FROM t_credit_card_user_account ORDER BY ApplicationDate DESC";
            DataTable dt = SqliteHelper.ExecuteDataset(getUserSql).Tables[0];
            this.cboUser.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                this.cboUser.Items.Add(dr["UserName"].ToString());
            }
            // Assumes the account table has at least one user, otherwise index 0 does not exist.
            // Index 0 is never used as a filter, because the queries only filter when
            // SelectedIndex > 0.
            this.cboUser.SelectedIndex = 0;//缺省显示全部
            //获取时间的数据
            getUserSql = string.Format(@"SELECT DISTINCT REPLACE(IFNULL(DueDate,PayBackDate),'{0}','')||':'||IFNULL(DueDate,strftime('%Y', PayBackDate))||'年'||IFNULL(DueDate,strftime('%m', PayBackDate))||'月' as dueDateStr FROM t_settlement_history ORDER BY IFNULL(DueDate,PayBackDate) DESC", DateTime.Now.ToString("yyyyMMdd"));
            dt = SqliteHelper.ExecuteDataset(getUserSql).Tables[0];
            this.cboYearAndMonth.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                this.cboYearAndMonth.Items.Add(dr["dueDateStr"].ToString());
            }
            this.cboYearAndMonth.SelectedIndex = 0;//缺省显示全部
        }

        private void GetSettingPageNumber()
        {
            //1.读取行数
            string strRowNumberSql = @"SELECT count(*) FROM (SELECT 1 FROM t_settlement_history WHERE SettlementStatus='0'";
            if (this.cboUser.SelectedIndex > 0)
            {
                // Single quotes are doubled so the name stays a valid SQLite string literal.
                strRowNumberSql += string.Format(@" AND UserCode = '{0}'", this.cboUser.SelectedItem.ToString().Replace("'", "''"));
            }
            if (this.cboYearAndMonth.SelectedIndex > 0)
            {
                // Items read "key:label". The key before the first ':' is used as a LIKE prefix on
                // DueDate.
                strRowNumberSql += string.Format(@" AND DueDate like '{0}%'",this.cboYearAndMonth.SelectedItem.ToString().Split(':')[0].Replace("'", "''"));
            }
            //按年月分组计数，与列表分页的分组一致
            strRowNumberSql += @" GROUP BY strftime('%Y-%m', IFNULL(DueDate,PayBackDate)))";
            // COUNT(*) over the grouped subquery gives the number of year-month groups, not the
            // number of raw rows.
            int totalRows = int.Parse(SqliteHelper.ExecuteScalar(strRowNumberSql).ToString());
            //2.计算页码数量
            int totalPage = totalRows / pagesize;
            // Ceiling division, for example 45 groups give 45/20 = 2 with remainder 5, so 3 pages.
            if (totalRows % pagesize != 0)
            {
                totalPage++;
            }
            // With no groups there is still one page, so cboPageNo always has item "1" and
            // LoadAllSettingDetail can parse its selection.
            if (totalPage == 0)
            {
                totalPage = 1;
            }
            //3.生成页码下拉框
            this.cboPageNo.Items.Clear();
            for (int i = 1; i <= totalPage; i++)
            {
                this.cboPageNo.Items.Add(i.ToString());
            }
            // Items were just cleared, so the index changes from -1 and
            // cboPageNo_SelectedIndexChanged reloads the grid.
            this.cboPageNo.SelectedIndex = 0;//缺省显示第一页

        }
        public void LoadAllSettingDetail()
        {
            //1. 统计汇总记录数
            string strRowNumberSql = @"SELECT COUNT(*) FROM t_settlement_history WHERE SettlementStatus='0' ";
            // Non-aggregated columns in this grouped query take their values from one row of each
            // group, as SQLite does for bare columns. YearAndMonthCount holds the group size.
            string strSumRowSql = "SELECT strftime('%Y-%m', IFNULL(DueDate,PayBackDate)) YearAndMonth,COUNT(*) YearAndMonthCount,0 as IsExplain,Flag,CardId,CardNumber,RealName,AmountAllocation,Issuingbank,ApplicationDate,IsFinished,UserCode,PenaltyInterestRate,CardUserId,FeeRatio,OverdueAmount,PayBackE_Day FROM t_settlement_history WHERE SettlementStatus='0' ";
            if (this.cboUser.SelectedIndex > 0)
            {
                strRowNumberSql += string.Format(@" AND UserCode = '{0}'", this.cboUser.SelectedItem.ToString().Replace("'", "''"));
                strSumRowSql += string.Format(@" AND UserCode = '{0}'", this.cboUser.SelectedItem.ToString().Replace("'", "''"));
            }
            if (this.cboYearAndMonth.SelectedIndex > 0)
            {
                strRowNumberSql += string.Format(@" AND DueDate like '{0}%'", this.cboYearAndMonth.SelectedItem.ToString().Split(':')[0].Replace("'", "''"));
                strSumRowSql += string.Format(@" AND DueDate like '{0}%'", this.cboYearAndMonth.SelectedItem.ToString().Split(':')[0].Replace("'", "''"));
            }
            // strRowNumberSql stays ungrouped, so the label shows raw row count while the grid
            // shows groups.
            strSumRowSql += @" GROUP BY YearAndMonth HAVING IsExplain = 0";
            //2. 分页查询出对应的记录
            strSumRowSql += string.Format(@" limit {0} offset {1}", this.pagesize, (int.Parse(this.cboPageNo.SelectedItem.ToString()) - 1) * this.pagesize);

            DataTable dt = SqliteHelper.ExecuteDataset(strSumRowSql).Tables[0];
            // Columns bind through their DataPropertyName. Flag fills the sequence-number column.
            this.dgvResult.DataSource = dt.DefaultView;
            //3.显示记录数
            this.lblResultCount.Text = SqliteHelper.ExecuteScalar(strRowNumberSql).ToString();
            this.lblResultCountTips.Visible = this.lblResultCount.Text.Trim() != "";
            if (!this.lblResultCountTips.Visible)
            {
                // When the count tip is hidden, the double-click hint is moved to a fixed spot.
                this.label3.Location = new Point(15, 392);
            }
        }
        
        private void dgvResult_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //加载一个窗口
            if (e.RowIndex != -1)
            {
                PayBackFormDetail payBackForm = new PayBackFormDetail();
                DataGridViewRow dgvRow = this.dgvResult.Rows[e.RowIndex]; 
                payBackForm.CardId = dgvRow.Cells["CardId"].Value.ToString();
                payBackForm.PayBackAmount = dgvRow.Cells["AmountAllocation"].Value.ToString();
                payBackForm.PayBackTotalAmount = dgvRow.Cells["OverdueAmount"].Value.ToString();
                payBackForm.PayBackDay = dgvRow.Cells["PayBackE_Day"].Value.ToString();
                payBackForm.SetPayBackDetail();
                // Resets the shared change flag before the dialog opens, so the close handler sees
                // only edits made in this dialog.
                Command.SetPayBackFormDetailChange(false);
                payBackForm.FormClosed +=new FormClosedEventHandler(PayBackSettingForm_FormClosed);
                // Modal, so Dispose runs only after the form has closed and FormClosed has already
                // fired.
                payBackForm.ShowDialog(this.ParentForm);
                payBackForm.Dispose();
            }
        }

        private void PayBackSettingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Refreshes only when the detail form set the flag. The page list is rebuilt first
            // because the group count may have changed.
            if (Command.PayBackFormDetailIsChange())
            {
                this.GetSettingPageNumber();
                this.LoadAllSettingDetail();
            }
        }

        private void cboUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page list is rebuilt because the filter changes the group count. Resetting it to
            // page 1 also triggers a load, so the grid is loaded again by the next line.
            this.GetSettingPageNumber();
            this.LoadAllSettingDetail();
        }

        private void cboYearAndMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.GetSettingPageNumber();
            this.LoadAllSettingDetail();
        }

        private void cboPageNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filters are unchanged, so the existing page list stays valid.
            this.LoadAllSettingDetail();
        }
    }
}
