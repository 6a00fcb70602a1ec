/*
 * Lists every credit card in a read-only grid with a count, and opens CreditCardFormDetail as a
 * modal dialog to add or edit one. Add, edit and double-click all go through
 * ShowCreditCardFormDetail, which clears a shared change flag in Command before opening the
 * dialog; the close handler reloads the grid only if that flag was set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CreditCardApp.CreditCardUserControl;
namespace CreditCardApp
{
    /// <summary>
    /// 信用卡列表界面
    /// </summary>
    public partial class CreditCardControl : UserControl
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public CreditCardControl()
        {
            //窗口初始化
            InitializeComponent();
            //加载页面数据
            LoadAllCreditCardDetail();
        }

        /// <summary>
        /// 加载所有信用卡列表
        /// </summary>
        public void LoadAllCreditCardDetail()
        {
            //查询所有信用卡及其开户银行名称
            string sql = @"select c.Id, c.CardName, c.CardNo, b.Name as BankName, c.CardLimit, c.RepayStatus, c.BillDate, c.RepayDate, c.Note from ss_CreditCard c left join ss_BankDict b on b.Id = c.BankId order by c.Id";
            // The left join keeps cards whose BankId matches no bank row, so they still appear,
            // with an empty BankName.
            DataTable dt = SqliteHelper.ExecuteDataset(sql).Tables[0];
            //页面赋值
            dgvList.DataSource = dt.DefaultView;
            lblCount.Text = dt.Rows.Count.ToString();
        }

        /// <summary>
        /// 打开信用卡编辑窗口（id 为 null 时添加）
        /// </summary>
        /// <param name="id">信用卡编号</param>
        private void ShowCreditCardFormDetail(string id)
        {
            CreditCardFormDetail cf = new CreditCardFormDetail();
            // A null id means a new card, so no record is loaded into the form.
            if (id != null)
            {
                cf.CreditCardId = id;
                cf.LoadCurrentCreditCardDetail();
            }
            //先清除修改标志，关闭时只刷新本窗口中的修改
            Command.SetCreditCardFormDetailChange(false);
            cf.FormClosed += new FormClosedEventHandler(cf_FormClosed);
            // Blocks until the dialog closes, and cf_FormClosed runs before this returns.
            // ShowDialog does not dispose the form, so it is disposed explicitly afterwards.
            cf.ShowDialog(this.ParentForm);
            cf.Dispose();
        }

        /// <summary>
        /// 窗口关闭后刷新列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void cf_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Command.CreditCardFormDetailIsChange())
            {
                LoadAllCreditCardDetail();
            }
        }

        /// <summary>
        /// 信用卡添加按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            ShowCreditCardFormDetail(null);
        }

        /// <summary>
        /// 信用卡修改按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbAlter_Click(object sender, EventArgs e)
        {
            if (dgvList.SelectedRows.Count > 0)
            {
                // "信用卡编号" is the Name of the hidden Id column, so this reads the card's Id.
                // MultiSelect is off, so at most one row is selected.
                ShowCreditCardFormDetail(dgvList.SelectedRows[0].Cells["信用卡编号"].Value.ToString());
            }
        }

        /// <summary>
        /// 信用卡列表双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, and there is no card to
            // open.
            if (e.RowIndex != -1)
            {
                ShowCreditCardFormDetail(dgvList.Rows[e.RowIndex].Cells["信用卡编号"].Value.ToString());
            }
        }
    }
}
