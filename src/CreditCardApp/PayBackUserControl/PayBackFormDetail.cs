/*
 * Edits one PayBack row in a dialog. The constructor fills the bank, payback-type and
 * output-account combo boxes before the caller prepares the form. To edit a row, the caller sets
 * Id and then calls LoadCurrentPayBackDetail. To add a row, the caller leaves Id null, sets
 * CardId, PayBackAmount, PayBackTotalAmount and PayBackDay, and then calls SetPayBackDetail. OK
 * checks the three selections and the amount. SubmitDataToServer then inserts when _id is null and
 * updates otherwise, and reports success or failure through Command.SetPayBackFormDetailChange.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
namespace CreditCardApp.PayBackUserControl
{
    public partial class PayBackFormDetail : Form
    {
        /// <summary>
        /// 定义当前还款记录Id参数
        /// </summary>
        private string _id;
        /// <summary>
        /// 当前还款记录ID（为空时表示新增记录）
        /// </summary>
        public string Id { get { return this._id; } set { this._id = value; } }

        /// <summary>
        /// 卡片编号（由清算记录带入，作为还入账户）
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// 还款金额（由清算记录带入）
        /// </summary>
        public string PayBackAmount { get; set; }

        /// <summary>
        /// 逾期金额（由清算记录带入，只作显示）
        /// </summary>
        public string PayBackTotalAmount { get; set; }

        /// <summary>
        /// 还款日期（由清算记录带入，yyyy-MM-dd）
        /// </summary>
        public string PayBackDay { get; set; }

        /// <summary>
        /// 构造方法
        /// </summary>
        public PayBackFormDetail()
        {
            //初始化控件
            InitializeComponent();

            //绑定其它控件
            BindOtherControl();
        }

        /// <summary>
        /// 绑定其它控件
        /// </summary>
        private void BindOtherControl()
        {
            //绑定所有银行列表（银行Id以文字取出，编辑时才能按文字选中）
            this.cboBank.DisplayMember = "BankDesc";
            // The value column is the text form of Bank, so SelectedValue is a string.
            // SubmitDataToServer stores that string, and LoadCurrentPayBackDetail passes the
            // stored Bank text back to select the entry.
            this.cboBank.ValueMember = "Bank";
            // Each ExecuteDataset call opens and closes its own connection. Tables[0] is safe to
            // read because ExecuteDataset adds an empty table when a statement returns no result
            // set.
            this.cboBank.DataSource = SqliteHelper.ExecuteDataset("select cast(Bank as text) as Bank,BankDesc from BankInfo").Tables[0].DefaultView;

            //绑定所有还款类型列表（保存还款类型名称）
            this.cboPaybackType.DisplayMember = "PaybackType";
            // The display member and the value member are the same column, so the saved value is
            // the type name shown to the user.
            this.cboPaybackType.ValueMember = "PaybackType";
            // An empty PaybackType table leaves the list empty, so SelectedIndex stays below 1 and
            // OK always stops at the payback-type check.
            this.cboPaybackType.DataSource = SqliteHelper.ExecuteDataset("select PaybackType from PaybackType").Tables[0].DefaultView;

            //绑定所有还出账户列表（保存信用卡编号）
            this.cboOutputAccount.DisplayMember = "CardDesc";
            // CardCode is cast to text for the same reason as Bank: OutputAccount is stored as
            // that text and matched against it when a row is reloaded.
            this.cboOutputAccount.ValueMember = "CardCode";
            this.cboOutputAccount.DataSource = SqliteHelper.ExecuteDataset("select cast(CardCode as text) as CardCode,CardDesc from Creditcardinfo").Tables[0].DefaultView;
        }

        /// <summary>
        /// 加载当前的还款记录对象
        /// </summary>
        public void LoadCurrentPayBackDetail()
        {
            //判断对象是否为空
            if (this._id != null)
            {
                //组装查询当前对象的SQL语句
                string strSql = "select ID,Bank,BankDesc,PaybackDate,InAccount,PaybackType,BankAccount,CardCode,CardDesc,RepaymentCode,RepayMentDesc,CardNo,OutputAccount,Money from PayBack where ID=@Id";
                //执行sql
                var dataTable = SqliteHelper.ExecuteDataset(strSql, new SQLiteParameter("@Id", this._id)).Tables[0];

                //判断是否有记录
                if (dataTable.Rows.Count > 0)
                {
                    //定义页面初始值
                    Command.SetComboBoxValueSelect(ref this.cboBank, dataTable.Rows[0]["Bank"].ToString());
                    // SubmitDataToServer writes this column as yyyy-MM-dd, which DateTime.Parse
                    // reads back. Text that cannot be parsed throws a FormatException.
                    this.dtpPaybackDate.Value = DateTime.Parse(dataTable.Rows[0]["PaybackDate"].ToString());
                    this.txtInAccount.Text = dataTable.Rows[0]["InAccount"].ToString();
                    // The type is reselected by its stored name, which is the value member bound
                    // in BindOtherControl.
                    Command.SetComboBoxValueSelect(ref this.cboPaybackType, dataTable.Rows[0]["PaybackType"].ToString());
                    this.txtBankAccount.Text = dataTable.Rows[0]["BankAccount"].ToString();
                    this.txtCardCode.Text = dataTable.Rows[0]["CardCode"].ToString();
                    this.txtCardDesc.Text = dataTable.Rows[0]["CardDesc"].ToString();
                    this.txtRepaymentCode.Text = dataTable.Rows[0]["RepaymentCode"].ToString();
                    this.txtRepayMentDesc.Text = dataTable.Rows[0]["RepayMentDesc"].ToString();
                    this.txtCardNo.Text = dataTable.Rows[0]["CardNo"].ToString();
                    // OutputAccount holds the CardCode text saved from this combo box, so it
                    // matches the text value member bound in BindOtherControl.
                    Command.SetComboBoxValueSelect(ref this.cboOutputAccount, dataTable.Rows[0]["OutputAccount"].ToString());
                    // txtTotalAmount is not filled here; only SetPayBackDetail sets it. If no row
                    // matches the Id, every control keeps its default while _id stays set, so a
                    // later OK runs an update that changes 0 rows and shows the failure message.
                    this.txtMoney.Text = dataTable.Rows[0]["Money"].ToString();
                }
            }
        }

        /// <summary>
        /// 按清算记录设定新还款的初始值
        /// </summary>
        public void SetPayBackDetail()
        {
            //定义页面初始值
            this.txtInAccount.Text = this.CardId;
            // The amount is copied as text. It is only checked when OK parses it as a decimal.
            this.txtMoney.Text = this.PayBackAmount;
            // PayBackDay must be set before this call: null throws an ArgumentNullException and
            // text that is not a date throws a FormatException.
            this.dtpPaybackDate.Value = DateTime.Parse(this.PayBackDay);
            // The overdue amount is display-only; SubmitDataToServer never reads txtTotalAmount.
            this.txtTotalAmount.Text = this.PayBackTotalAmount;
        }

        /// <summary>
        /// 触发取消当前窗口的事件
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //关闭当前窗口
            this.Close();
        }

        /// <summary>
        /// 保存还款记录
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //定义金额临时变量
            decimal money;

            //判断选择银行
            if (this.cboBank.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择银行！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // SelectedIndex < 1 rejects both -1 (nothing selected) and 0, so the first row of
                // the bound list counts as not chosen. Returning keeps the dialog open.
                return;
            }
            //判断选择还款类型
            else if (this.cboPaybackType.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择还款类型！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Same rule as the bank check: index 0 of the type list cannot be saved.
                return;
            }
            //判断选择还出账户
            else if (this.cboOutputAccount.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择还出账户！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Same rule again: index 0 of the output-account list is treated as no selection.
                return;
            }
            //判断输入还款金额（非数字视为未输入）
            else if (!decimal.TryParse(this.txtMoney.Text.Trim(), out money))
            {
                //做出提示
                MessageBox.Show("请输入还款金额！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // TryParse uses the current culture, so text such as "abc" or an empty box fails
                // here. The parsed value is discarded; SubmitDataToServer parses the same trimmed
                // text again, which cannot fail after this check.
                return;
            }

            //向服务端提交数据
            SubmitDataToServer();
        }

        /// <summary>
        /// 向服务端提交数据
        /// </summary>
        private void SubmitDataToServer()
        {
            //定义SQL语句字段
            string strSql = "";

            //组装SQL参数
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // SelectedValue is not null here because OK only calls this method after each combo
            // box has an index of at least 1.
            parameters.Add(new SQLiteParameter("@Bank", this.cboBank.SelectedValue.ToString()));
            // The bank description saved with the row is the combo box's visible text.
            parameters.Add(new SQLiteParameter("@BankDesc", this.cboBank.Text));
            // Only the date part is stored, as yyyy-MM-dd, so any time of day from the picker is
            // dropped.
            parameters.Add(new SQLiteParameter("@PaybackDate", this.dtpPaybackDate.Value.ToString("yyyy-MM-dd")));
            parameters.Add(new SQLiteParameter("@InAccount", this.txtInAccount.Text));
            parameters.Add(new SQLiteParameter("@PaybackType", this.cboPaybackType.SelectedValue.ToString()));
            parameters.Add(new SQLiteParameter("@BankAccount", this.txtBankAccount.Text));
            parameters.Add(new SQLiteParameter("@CardCode", this.txtCardCode.Text));
            parameters.Add(new SQLiteParameter("@CardDesc", this.txtCardDesc.Text));
            parameters.Add(new SQLiteParameter("@RepaymentCode", this.txtRepaymentCode.Text));
            parameters.Add(new SQLiteParameter("@RepayMentDesc", this.txtRepayMentDesc.Text));
            parameters.Add(new SQLiteParameter("@CardNo", this.txtCardNo.Text));
            parameters.Add(new SQLiteParameter("@OutputAccount", this.cboOutputAccount.SelectedValue.ToString()));
            // The amount is passed as a decimal, not as the raw text from the box.
            parameters.Add(new SQLiteParameter("@Money", decimal.Parse(this.txtMoney.Text.Trim())));

            //判断Id是否为空
            if (this._id == null)
            {
                //组装插入数据的SQL语句
                strSql = "insert into PayBack (Bank,BankDesc,PaybackDate,InAccount,PaybackType,BankAccount,CardCode,CardDesc,RepaymentCode,RepayMentDesc,CardNo,OutputAccount,Money) values (@Bank,@BankDesc,@PaybackDate,@InAccount,@PaybackType,@BankAccount,@CardCode,@CardDesc,@RepaymentCode,@RepayMentDesc,@CardNo,@OutputAccount,@Money)";
            }
            else
            {
                //组装更新数据的SQL语句
                strSql = "update PayBack set Bank=@Bank,BankDesc=@BankDesc,PaybackDate=@PaybackDate,InAccount=@InAccount,PaybackType=@PaybackType,BankAccount=@BankAccount,CardCode=@CardCode,CardDesc=@CardDesc,RepaymentCode=@RepaymentCode,RepayMentDesc=@RepayMentDesc,CardNo=@CardNo,OutputAccount=@OutputAccount,Money=@Money where ID=@Id";
                // Only the update uses @Id; the insert lists no ID column. ExecuteNonQuery returns
                // the number of rows changed. A result of 0 sets the change flag to false, shows a
                // message and keeps the form open; any other count sets the flag to true and
                // closes the form.
                parameters.Add(new SQLiteParameter("@Id", this._id));
            }

            //向服务端提交数据
            int Result = SqliteHelper.ExecuteNonQuery(strSql, parameters.ToArray());

            //判断是否有记录
            if (Result == 0)
            {
                //改变当前值
                Command.SetPayBackFormDetailChange(false);

                //提示保存失败
                MessageBox.Show("还款信息保存失败！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //改变当前值
                Command.SetPayBackFormDetailChange(true);

                //关闭当前窗口
                this.Close();
            }
        }
    }
}
