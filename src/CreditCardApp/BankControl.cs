/*
 * Shows the bank dictionary in a read-only grid and opens BankFormDetail to add or edit a bank.
 * The grid loads once at construction and reloads only when a dialog closes with Command's shared
 * change flag set. Add passes a null id, while the toolbar edit button and a row double-click pass
 * the hidden Id cell.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CreditCardApp.BankUserControl;
namespace CreditCardApp
{
    /// <summary>
    /// 银行列表界面
    /// </summary>
    public partial class BankControl : UserControl
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public BankControl()
        {
            //窗口初始化
            InitializeComponent();
            //加载页面数据
            LoadAllBankDetail();
        }

        /// <summary>
        /// 加载所有银行列表
        /// </summary>
        public void LoadAllBankDetail()
        {
            //按排序查询所有银行（不含排在首位的“请选择银行”提示行）
            string sql = "select Id, Name, Seq from ss_BankDict where Seq > (select min(Seq) from ss_BankDict) order by Seq";
            // Binding DefaultView lets each grid column take Id, Name or Seq by its
            // DataPropertyName.
            DataTable dt = SqliteHelper.ExecuteDataset(sql).Tables[0];
            //页面赋值
            dgvList.DataSource = dt.DefaultView;
            // Every row sharing the smallest Seq is left out, so a table of 5 rows with one lowest
            // Seq shows a count of 4.
            lblCount.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 打开银行编辑窗口（id 为 null 时添加）
        /// </summary>
        /// <param name="id">银行编号</param>
        private void ShowBankFormDetail(string id)
        {
            BankFormDetail bf = new BankFormDetail();
            if (id != null)
            {
                // Id must be set before LoadCurrentBankDetail, which reads it to fill the form.
                bf.Id = id;
                bf.LoadCurrentBankDetail();
            }
            //先清除修改标志，关闭时只刷新本窗口中的修改
            Command.SetBankFormDetailChange(false);
            // FormClosed fires before ShowDialog returns, so the list refreshes before bf is
            // disposed.
            bf.FormClosed += new FormClosedEventHandler(bf_FormClosed);
            bf.ShowDialog(this.ParentForm);
            bf.Dispose();
        }

        /// <summary>
        /// 窗口关闭后刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void bf_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Command.BankFormDetailIsChange())
            {
                LoadAllBankDetail();
            }
        }

        /// <summary>
        /// 银行添加按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            ShowBankFormDetail(null);
        }

        /// <summary>
        /// 银行修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAlter_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                // The lookup uses "银行编号", the Name of the hidden colId column, not its header
                // text.
                ShowBankFormDetail(dgvList.SelectedRows[0].Cells["银行编号"].Value.ToString());
            }
        }

        /// <summary>
        /// 银行列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking the column header gives RowIndex -1, which opens nothing.
            if (e.RowIndex != -1)
            {
                ShowBankFormDetail(dgvList.Rows[e.RowIndex].Cells["银行编号"].Value.ToString());
            }
        }
    }
}
