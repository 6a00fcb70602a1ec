/*
 * Shows a read-only grid of ConsumeDetail totals for each month and account, newest month first,
 * with the number of groups below it. The constructor fills the grid once, and LoadAllViewDetail
 * can be called again to refresh it.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace CreditCardApp
{
    /// <summary>
    /// 统计查询界面（按月份和账户合计消费记录，只读）
    /// </summary>
    public partial class ViewControl : UserControl
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public ViewControl()
        {
            //窗口初始化
            InitializeComponent();
            //加载统计数据
            LoadAllViewDetail();
        }

        /// <summary>
        /// 加载按月份和账户的消费统计
        /// </summary>
        public void LoadAllViewDetail()
        {
            //按月份、账户合计消费记录
            string sql = @"select strftime('%Y-%m', ConsumeDate) as YearAndMonth, Account, count(1) as ConsumeCount, total(RMB) as RMBTotal from ConsumeDetail group by YearAndMonth, Account order by YearAndMonth desc, Account";
            // count(1) counts every row of a group, and total() gives 0.0 rather than NULL where
            // all RMB values are NULL.
            DataTable dt = SqliteHelper.ExecuteDataset(sql).Tables[0];
            //页面赋值
            dgvList.DataSource = dt.DefaultView;
            // The label counts groups, not consumption rows.
            lblCount.Text = dt.Rows.Count.ToString();
        }
    }
}
