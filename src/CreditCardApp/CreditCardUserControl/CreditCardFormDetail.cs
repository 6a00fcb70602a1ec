/*
 * Shows a Windows Forms dialog for adding or editing one credit card row in the SQLite table
 * ss_CreditCard. The constructor builds the controls and fills the bank list from ss_BankDict and
 * the bill and repay day lists with days 1 to 31. To edit an existing card, the caller sets
 * CreditCardId and then calls LoadCurrentCreditCardDetail; a null id means a new card. The OK
 * button checks the fields in a fixed order, then builds an insert or update statement, runs it
 * through SqliteHelper and reports the outcome through Command.SetCreditCardFormDetailChange. When
 * a bank is chosen for a new card, the card number box is prefilled with the bank name followed by
 * '['.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace CreditCardApp.CreditCardUserControl
{
    public partial class CreditCardFormDetail : Form
    {
        /// <summary>
        /// 定义当前信用卡Id参数
        /// </summary>
        private string _id;
        /// <summary>
        /// A null value means the dialog inserts a new row. Set this before calling
        /// LoadCurrentCreditCardDetail, because loading and saving both read the backing field.
        /// </summary>
        public string CreditCardId { get { return this._id; } set { this._id = value; } }

        /// <summary>
        /// 构造方法
        /// </summary>
        public CreditCardFormDetail()
        {
            // This must run before BindOtherControl, because the combo boxes it fills are created
            // here.
            InitializeComponent();

            //绑定其它控件
            BindOtherControl();
        }

        /// <summary>
        /// 绑定其它控件
        /// </summary>
        private void BindOtherControl()
        {
            //组装查询所有银行的SQL语句
            String strSql = "select Id,Name from ss_BankDict order by Seq";

            //绑定所有银行列表
            this.cboBank.DisplayMember = "Name";
            // DisplayMember and ValueMember are set before DataSource so the list binds to the
            // Name and Id columns, rather than rebinding after rows are already shown.
            this.cboBank.ValueMember = "Id";
            // Assigning DataSource can raise SelectedIndexChanged, but the bank handler only acts
            // when SelectedIndex is above 0, so nothing is prefilled while the form is being
            // built.
            this.cboBank.DataSource = SqliteHelper.ExecuteDataset(strSql).Tables[0].DefaultView;

            //绑定账单日期
            this.cboBillDate.Items.Add("请选择账单日期");
            // Each placeholder sits at index 0, so day n ends up at index n; for example, day 15
            // is at index 15. The SelectedIndex < 1 checks in btnOK_Click depend on this layout.
            this.cboRepayDate.Items.Add("请选择还款日期");

            //遍历所有的日期
            for (int i = 1; i <= 31; i++)
            {
                //把日期加入到控件中
                this.cboBillDate.Items.Add(i.ToString());
                // The items are added as strings, so a saved BillDate or RepayDate is later
                // matched by its text, such as "15".
                this.cboRepayDate.Items.Add(i.ToString());
            }

            //定义默认值
            this.cboBillDate.SelectedIndex = 0;
            // Both lists start on the placeholder, so the user has to pick a day before saving.
            this.cboRepayDate.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载当前的信用卡对象
        /// </summary>
        public void LoadCurrentCreditCardDetail()
        {
            //判断对象是否为空
            if (this._id != null)
            {
                //组装查询当前对象的SQL语句
                string strSql = string.Format("select Id,CardName,CardNo,BankId,CardLimit,BillDate,RepayDate,RepayStatus,Note,UpdateDateTime from ss_CreditCard where Id={0}", this._id);
                //执行sql
                var dataTable = SqliteHelper.ExecuteDataset(strSql).Tables[0];

                //判断是否有记录
                if (dataTable.Rows.Count > 0)
                {
                    //定义页面初始值
                    this.txtCardName.Text = dataTable.Rows[0]["CardName"].ToString();
                    // The card number is written before the bank is selected. Selecting the bank
                    // raises SelectedIndexChanged, but the handler skips the prefill because _id
                    // is set, so the loaded number is kept.
                    this.txtCardNo.Text = dataTable.Rows[0]["CardNo"].ToString();
                    // The stored BankId is matched against the list, whose values are the Id
                    // column of ss_BankDict.
                    Command.SetComboBoxValueSelect(ref this.cboBank, dataTable.Rows[0]["BankId"].ToString());
                    this.txtCardLimit.Text = dataTable.Rows[0]["CardLimit"].ToString();
                    // The unpaid amount box is filled from the RepayStatus column, and
                    // SubmitDataToServer writes it back to that same column.
                    this.txtCardUnPayLimit.Text = dataTable.Rows[0]["RepayStatus"].ToString();
                    Command.SetComboBoxItemSelect(ref this.cboBillDate, dataTable.Rows[0]["BillDate"].ToString());
                    Command.SetComboBoxItemSelect(ref this.cboRepayDate, dataTable.Rows[0]["RepayDate"].ToString());
                    // The stored UpdateDateTime string is given to the picker, which turns it into
                    // its date and shows it as yyyy-MM-dd.
                    this.txtCreateDate.Text = dataTable.Rows[0]["UpdateDateTime"].ToString();
                    this.txtNote.Text = dataTable.Rows[0]["Note"].ToString();

                    // In edit mode the bank is locked after it has been selected, so an existing
                    // card keeps its bank.
                    this.cboBank.Enabled = false;
                }
            }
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
        /// 添加信用卡
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //判断是否为空
            if (this.txtCardName.Text.Trim() == "")
            {
                //做出提示
                MessageBox.Show("请输入信用卡名称!", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Each failed check returns at once, so only the first missing field is reported.
                return;
            }
            //判断输入信用卡卡号
            else if (this.txtCardNo.Text.Trim() == "")
            {
                //做出提示
                MessageBox.Show("请输入信用卡卡号！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断选择信用卡开户银行
            else if (this.cboBank.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择信用卡开户银行！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // A bank at index 0 counts as no selection, so the first row that ss_BankDict
                // returns by Seq cannot be saved.
                return;
            }
            //判断输入信用卡总额度
            else if (this.txtCardLimit.Text.Trim() == "")
            {
                //做出提示
                MessageBox.Show("请输入信用卡总额度！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断输入信用卡未还金额
            else if (this.txtCardUnPayLimit.Text.Trim() == "")
            {
                //做出提示
                MessageBox.Show("请输入信用卡未还金额！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断选择信用卡账单日期
            else if (this.cboBillDate.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择信用卡账单日期！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Index 0 is the placeholder, so any value below 1 means no day has been picked.
                return;
            }
            //判断选择信用卡还款日期
            else if (this.cboRepayDate.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择信用卡还款日期！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断建卡日期
            else if (this.txtCreateDate.Text.Trim() == "")
            {
                //做出提示
                MessageBox.Show("请输入信用卡建卡日期！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After all checks pass, SubmitDataToServer inserts when _id is null and updates
                // otherwise. It closes the form only when at least one row was affected.
                return;
            }

            //向服务端提交数据
            SubmitDataToServer();
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling each quote keeps the value inside its SQL literal; for example, O'Neil
            // becomes O''Neil. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 向服务端提交数据
        /// </summary>
        private void SubmitDataToServer()
        {
            //定义SQL语句字段
            string strSql = "";

            //判断Id是否为空
            if (this._id == null)
            {
                //组装插入数据的SQL语句
                strSql = string.Format("Insert into ss_CreditCard values (NULL,'{0}','{1}',{2},'{3}','{4}',{5},{6},'{8}','{7}')", EscapeSql(this.txtCardName.Text), EscapeSql(this.txtCardNo.Text), this.cboBank.SelectedValue.ToString(), EscapeSql(this.txtCardLimit.Text), EscapeSql(this.txtCardUnPayLimit.Text), this.cboBillDate.SelectedItem.ToString(), this.cboRepayDate.SelectedItem.ToString(), EscapeSql(this.txtCreateDate.Text), EscapeSql(this.txtNote.Text));
            }
            else
            {
                //组装更新数据的SQL语句
                strSql = string.Format("Update ss_CreditCard Set CardName='{0}',CardNo='{1}',BankId='{2}',CardLimit='{3}',RepayStatus='{4}',BillDate='{5}',RepayDate='{6}',Note='{8}',UpdateDateTime='{7}' where Id={9}", EscapeSql(this.txtCardName.Text), EscapeSql(this.txtCardNo.Text), this.cboBank.SelectedValue.ToString(), EscapeSql(this.txtCardLimit.Text), EscapeSql(this.txtCardUnPayLimit.Text), this.cboBillDate.SelectedItem.ToString(), this.cboRepayDate.SelectedItem.ToString(), EscapeSql(this.txtCreateDate.Text), EscapeSql(this.txtNote.Text), this.CreditCardId);
            }
            //向服务端提交数据
            int Result = SqliteHelper.ExecuteNonQuery(strSql);

            //判断insert是否有记录
            if (Result == 0)
            {
                //改变当前值
                Command.SetCreditCardFormDetailChange(false);

                //提示添加失败
                MessageBox.Show("信用卡信息添加失败！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //改变当前值
                Command.SetCreditCardFormDetailChange(true);

                //关闭当前窗口
                this.Close();
            }
        }

        /// <summary>
        /// 触发选中每个银行的事件
        /// </summary>
        private void cboBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            //判断是否选中
            if (this.cboBank.SelectedIndex > 0 && this._id == null)
            {
                //定义信用卡卡号
                this.txtCardNo.Text = this.cboBank.Text + '[';
            }
        }
    }
}
