/*
 * Edits one ConsumeDetail row in a modal dialog, inserting when Id is null and updating that row
 * otherwise. The constructor binds the account, consumption type and currency lists, so a caller
 * that edits must set Id and then call LoadCurrentConsumeDetail to select the stored values.
 * btnOK_Click checks the fields in order and stops at the first gap. SubmitDataToServer then
 * derives the RMB amount and writes the row. It sets Command's shared change flag to true and
 * closes when a row was affected, or to false and stays open when none was.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
namespace CreditCardApp.ConsumeUserControl
{
    public partial class ConsumeFormDetail : Form
    {
        /// <summary>
        /// 定义当前消费记录Id参数
        /// </summary>
        private string _id;
        /// <summary>
        /// 当前消费记录Id（为空时表示新增记录）
        /// </summary>
        public string Id { get { return this._id; } set { this._id = value; } }

        /// <summary>
        /// 构造方法
        /// </summary>
        public ConsumeFormDetail()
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
            //绑定所有账户列表（保存账户名称）
            this.cboAccount.DisplayMember = "Name";
            // Account and currency store their display name, not their Id, in ConsumeDetail.
            this.cboAccount.ValueMember = "Name";
            // Each list takes Tables[0] of its query in whatever order the database returns, since
            // none of the three queries sorts.
            this.cboAccount.DataSource = SqliteHelper.ExecuteDataset("select Id,Name from Account").Tables[0].DefaultView;

            //绑定所有消费类型列表（保存类型Id；Id以文字取出，编辑时才能按文字选中）
            this.cboType.DisplayMember = "TypeName";
            this.cboType.ValueMember = "Id";
            this.cboType.DataSource = SqliteHelper.ExecuteDataset("select cast(Id as text) as Id,TypeName from ConsumeType").Tables[0].DefaultView;

            //绑定所有币种列表（保存币种名称）
            this.cboCurrency.DisplayMember = "CurrencyName";
            this.cboCurrency.ValueMember = "CurrencyName";
            this.cboCurrency.DataSource = SqliteHelper.ExecuteDataset("select Id,CurrencyName from CurrencyManage").Tables[0].DefaultView;
        }

        /// <summary>
        /// 加载当前的消费记录对象
        /// </summary>
        public void LoadCurrentConsumeDetail()
        {
            //判断对象是否为空
            if (this._id != null)
            {
                //组装查询当前对象的SQL语句
                string strSql = "select Id,ConsumeDate,Account,Type,ShopName,CurrencyName,ConsumeAmount,Exchange,PaymentOrigin,HappenLocation from ConsumeDetail where Id=@Id";
                //执行sql
                var dataTable = SqliteHelper.ExecuteDataset(strSql, new SQLiteParameter("@Id", this._id)).Tables[0];

                //判断是否有记录
                if (dataTable.Rows.Count > 0)
                {
                    //定义页面初始值
                    this.dtpConsumeDate.Value = DateTime.Parse(dataTable.Rows[0]["ConsumeDate"].ToString());
                    // Account and currency are selected by stored name and type by stored Id,
                    // matching each combo box's ValueMember.
                    Command.SetComboBoxValueSelect(ref this.cboAccount, dataTable.Rows[0]["Account"].ToString());
                    Command.SetComboBoxValueSelect(ref this.cboType, dataTable.Rows[0]["Type"].ToString());
                    this.txtShopName.Text = dataTable.Rows[0]["ShopName"].ToString();
                    Command.SetComboBoxValueSelect(ref this.cboCurrency, dataTable.Rows[0]["CurrencyName"].ToString());
                    // Amount and exchange come back in the database's text form and are re-parsed
                    // with decimal.TryParse when OK is pressed.
                    this.txtConsumeAmount.Text = dataTable.Rows[0]["ConsumeAmount"].ToString();
                    this.txtExchange.Text = dataTable.Rows[0]["Exchange"].ToString();
                    this.txtPaymentOrigin.Text = dataTable.Rows[0]["PaymentOrigin"].ToString();
                    this.txtHappenLocation.Text = dataTable.Rows[0]["HappenLocation"].ToString();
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
        /// 保存消费记录
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //定义金额临时变量
            decimal amount;

            //判断选择账户
            if (this.cboAccount.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择账户！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // SelectedIndex 0 counts as no choice, like -1, so the first row of each bound
                // list can never be saved; each failed check shows one message and leaves the
                // dialog open.
                return;
            }
            //判断选择消费类型
            else if (this.cboType.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择消费类型！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断输入商户
            else if (this.txtShopName.Text.Trim() == "")
            {
                //做出提示
                MessageBox.Show("请输入商户！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断选择币种
            else if (this.cboCurrency.SelectedIndex < 1)
            {
                //做出提示
                MessageBox.Show("请选择币种！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //判断输入消费金额（非数字视为未输入）
            else if (!decimal.TryParse(this.txtConsumeAmount.Text.Trim(), out amount))
            {
                //做出提示
                MessageBox.Show("请输入消费金额！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Empty or non-numeric text fails here; a negative value such as "-5" passes.
                return;
            }
            //判断输入汇率（非数字视为未输入）
            else if (!decimal.TryParse(this.txtExchange.Text.Trim(), out amount))
            {
                //做出提示
                MessageBox.Show("请输入汇率！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // amount is reused and overwritten, and neither parsed value is kept, so
                // SubmitDataToServer parses the text again.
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

            //取得消费金额、汇率，并计算人民币金额
            decimal consumeAmount = decimal.Parse(this.txtConsumeAmount.Text.Trim());
            // Parse cannot throw when reached from btnOK_Click, because the same trimmed text
            // already passed TryParse.
            decimal exchange = decimal.Parse(this.txtExchange.Text.Trim());
            // For 100 in a foreign currency at rate 6.5, rmb is 650, computed in decimal without
            // binary rounding.
            decimal rmb = consumeAmount * exchange;

            //组装SQL参数
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // Only the date part is stored, as yyyy-MM-dd text; LoadCurrentConsumeDetail reads it
            // back with DateTime.Parse.
            parameters.Add(new SQLiteParameter("@ConsumeDate", this.dtpConsumeDate.Value.ToString("yyyy-MM-dd")));
            // SelectedValue is non-null here because validation required an index of at least 1.
            parameters.Add(new SQLiteParameter("@Account", this.cboAccount.SelectedValue.ToString()));
            // The type Id is saved in the text form produced by the cast in the type query.
            parameters.Add(new SQLiteParameter("@Type", this.cboType.SelectedValue.ToString()));
            // Shop name is stored as typed, surrounding spaces included, even though validation
            // trims it.
            parameters.Add(new SQLiteParameter("@ShopName", this.txtShopName.Text));
            parameters.Add(new SQLiteParameter("@CurrencyName", this.cboCurrency.SelectedValue.ToString()));
            // Amount, rate and RMB are passed as decimals, not as text.
            parameters.Add(new SQLiteParameter("@ConsumeAmount", consumeAmount));
            parameters.Add(new SQLiteParameter("@Exchange", exchange));
            parameters.Add(new SQLiteParameter("@RMB", rmb));
            // Payment origin and location are never validated and may be saved empty.
            parameters.Add(new SQLiteParameter("@PaymentOrigin", this.txtPaymentOrigin.Text));
            parameters.Add(new SQLiteParameter("@HappenLocation", this.txtHappenLocation.Text));

            //判断Id是否为空
            if (this._id == null)
            {
                //组装插入数据的SQL语句（新记录未核对）
                strSql = "insert into ConsumeDetail (ConsumeDate,Account,Type,ShopName,CurrencyName,ConsumeAmount,Exchange,RMB,PaymentOrigin,HappenLocation,IsRecheck) values (@ConsumeDate,@Account,@Type,@ShopName,@CurrencyName,@ConsumeAmount,@Exchange,@RMB,@PaymentOrigin,@HappenLocation,0)";
            }
            else
            {
                //组装更新数据的SQL语句（不改变核对状态）
                strSql = "update ConsumeDetail set ConsumeDate=@ConsumeDate,Account=@Account,Type=@Type,ShopName=@ShopName,CurrencyName=@CurrencyName,ConsumeAmount=@ConsumeAmount,Exchange=@Exchange,RMB=@RMB,PaymentOrigin=@PaymentOrigin,HappenLocation=@HappenLocation where Id=@Id";
                // @Id is added only for updates; the insert statement names no Id column.
                parameters.Add(new SQLiteParameter("@Id", this._id));
            }

            //向服务端提交数据
            int Result = SqliteHelper.ExecuteNonQuery(strSql, parameters.ToArray());

            //判断是否有记录
            if (Result == 0)
            {
                //改变当前值
                Command.SetConsumeFormDetailChange(false);

                //提示保存失败
                MessageBox.Show("消费记录保存失败！", "系统信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //改变当前值
                Command.SetConsumeFormDetailChange(true);

                //关闭当前窗口
                this.Close();
            }
        }
    }
}
