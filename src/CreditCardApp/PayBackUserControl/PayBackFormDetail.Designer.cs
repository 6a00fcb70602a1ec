namespace CreditCardApp.PayBackUserControl
{
    partial class PayBackFormDetail
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPayBack = new System.Windows.Forms.GroupBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cboBank = new System.Windows.Forms.ComboBox();
            this.lblRequiredBank = new System.Windows.Forms.Label();
            this.lblPaybackDate = new System.Windows.Forms.Label();
            this.dtpPaybackDate = new System.Windows.Forms.DateTimePicker();
            this.lblInAccount = new System.Windows.Forms.Label();
            this.txtInAccount = new System.Windows.Forms.TextBox();
            this.lblPaybackType = new System.Windows.Forms.Label();
            this.cboPaybackType = new System.Windows.Forms.ComboBox();
            this.lblRequiredPaybackType = new System.Windows.Forms.Label();
            this.lblBankAccount = new System.Windows.Forms.Label();
            this.txtBankAccount = new System.Windows.Forms.TextBox();
            this.lblCardCode = new System.Windows.Forms.Label();
            this.txtCardCode = new System.Windows.Forms.TextBox();
            this.lblCardDesc = new System.Windows.Forms.Label();
            this.txtCardDesc = new System.Windows.Forms.TextBox();
            this.lblRepaymentCode = new System.Windows.Forms.Label();
            this.txtRepaymentCode = new System.Windows.Forms.TextBox();
            this.lblRepayMentDesc = new System.Windows.Forms.Label();
            this.txtRepayMentDesc = new System.Windows.Forms.TextBox();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.lblOutputAccount = new System.Windows.Forms.Label();
            this.cboOutputAccount = new System.Windows.Forms.ComboBox();
            this.lblRequiredOutputAccount = new System.Windows.Forms.Label();
            this.lblMoney = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.lblRequiredMoney = new System.Windows.Forms.Label();
            this.lblTotalAmount = new System.Windows.Forms.Label();
            this.txtTotalAmount = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpPayBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPayBack
            // 
            this.grpPayBack.Controls.Add(this.lblBank);
            this.grpPayBack.Controls.Add(this.cboBank);
            this.grpPayBack.Controls.Add(this.lblRequiredBank);
            this.grpPayBack.Controls.Add(this.lblPaybackDate);
            this.grpPayBack.Controls.Add(this.dtpPaybackDate);
            this.grpPayBack.Controls.Add(this.lblInAccount);
            this.grpPayBack.Controls.Add(this.txtInAccount);
            this.grpPayBack.Controls.Add(this.lblPaybackType);
            this.grpPayBack.Controls.Add(this.cboPaybackType);
            this.grpPayBack.Controls.Add(this.lblRequiredPaybackType);
            this.grpPayBack.Controls.Add(this.lblBankAccount);
            this.grpPayBack.Controls.Add(this.txtBankAccount);
            this.grpPayBack.Controls.Add(this.lblCardCode);
            this.grpPayBack.Controls.Add(this.txtCardCode);
            this.grpPayBack.Controls.Add(this.lblCardDesc);
            this.grpPayBack.Controls.Add(this.txtCardDesc);
            this.grpPayBack.Controls.Add(this.lblRepaymentCode);
            this.grpPayBack.Controls.Add(this.txtRepaymentCode);
            this.grpPayBack.Controls.Add(this.lblRepayMentDesc);
            this.grpPayBack.Controls.Add(this.txtRepayMentDesc);
            this.grpPayBack.Controls.Add(this.lblCardNo);
            this.grpPayBack.Controls.Add(this.txtCardNo);
            this.grpPayBack.Controls.Add(this.lblOutputAccount);
            this.grpPayBack.Controls.Add(this.cboOutputAccount);
            this.grpPayBack.Controls.Add(this.lblRequiredOutputAccount);
            this.grpPayBack.Controls.Add(this.lblMoney);
            this.grpPayBack.Controls.Add(this.txtMoney);
            this.grpPayBack.Controls.Add(this.lblRequiredMoney);
            this.grpPayBack.Controls.Add(this.lblTotalAmount);
            this.grpPayBack.Controls.Add(this.txtTotalAmount);
            this.grpPayBack.Location = new System.Drawing.Point(12, 12);
            this.grpPayBack.Name = "grpPayBack";
            this.grpPayBack.Size = new System.Drawing.Size(271, 345);
            this.grpPayBack.TabIndex = 0;
            this.grpPayBack.TabStop = false;
            this.grpPayBack.Text = "基本信息";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(45, 28);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(35, 12);
            this.lblBank.TabIndex = 0;
            this.lblBank.Text = "银行：";
            // 
            // cboBank
            // 
            this.cboBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Location = new System.Drawing.Point(92, 24);
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new System.Drawing.Size(173, 20);
            this.cboBank.TabIndex = 1;
            // 
            // lblRequiredBank
            // 
            this.lblRequiredBank.AutoSize = true;
            this.lblRequiredBank.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredBank.Location = new System.Drawing.Point(74, 28);
            this.lblRequiredBank.Name = "lblRequiredBank";
            this.lblRequiredBank.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredBank.TabIndex = 2;
            this.lblRequiredBank.Text = "*";
            // 
            // lblPaybackDate
            // 
            this.lblPaybackDate.AutoSize = true;
            this.lblPaybackDate.Location = new System.Drawing.Point(21, 52);
            this.lblPaybackDate.Name = "lblPaybackDate";
            this.lblPaybackDate.Size = new System.Drawing.Size(59, 12);
            this.lblPaybackDate.TabIndex = 3;
            this.lblPaybackDate.Text = "还款日期：";
            // 
            // dtpPaybackDate
            // 
            this.dtpPaybackDate.CustomFormat = "yyyy-MM-dd";
            this.dtpPaybackDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPaybackDate.Location = new System.Drawing.Point(92, 48);
            this.dtpPaybackDate.Name = "dtpPaybackDate";
            this.dtpPaybackDate.Size = new System.Drawing.Size(173, 21);
            this.dtpPaybackDate.TabIndex = 4;
            // 
            // lblInAccount
            // 
            this.lblInAccount.AutoSize = true;
            this.lblInAccount.Location = new System.Drawing.Point(21, 76);
            this.lblInAccount.Name = "lblInAccount";
            this.lblInAccount.Size = new System.Drawing.Size(59, 12);
            this.lblInAccount.TabIndex = 5;
            this.lblInAccount.Text = "还入账户：";
            // 
            // txtInAccount
            // 
            this.txtInAccount.Location = new System.Drawing.Point(92, 72);
            this.txtInAccount.Name = "txtInAccount";
            this.txtInAccount.Size = new System.Drawing.Size(173, 21);
            this.txtInAccount.TabIndex = 6;
            // 
            // lblPaybackType
            // 
            this.lblPaybackType.AutoSize = true;
            this.lblPaybackType.Location = new System.Drawing.Point(21, 100);
            this.lblPaybackType.Name = "lblPaybackType";
            this.lblPaybackType.Size = new System.Drawing.Size(59, 12);
            this.lblPaybackType.TabIndex = 7;
            this.lblPaybackType.Text = "还款类型：";
            // 
            // cboPaybackType
            // 
            this.cboPaybackType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaybackType.FormattingEnabled = true;
            this.cboPaybackType.Location = new System.Drawing.Point(92, 96);
            this.cboPaybackType.Name = "cboPaybackType";
            this.cboPaybackType.Size = new System.Drawing.Size(173, 20);
            this.cboPaybackType.TabIndex = 8;
            // 
            // lblRequiredPaybackType
            // 
            this.lblRequiredPaybackType.AutoSize = true;
            this.lblRequiredPaybackType.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredPaybackType.Location = new System.Drawing.Point(74, 100);
            this.lblRequiredPaybackType.Name = "lblRequiredPaybackType";
            this.lblRequiredPaybackType.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredPaybackType.TabIndex = 9;
            this.lblRequiredPaybackType.Text = "*";
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.AutoSize = true;
            this.lblBankAccount.Location = new System.Drawing.Point(21, 124);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Size = new System.Drawing.Size(59, 12);
            this.lblBankAccount.TabIndex = 10;
            this.lblBankAccount.Text = "银行账户：";
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.Location = new System.Drawing.Point(92, 120);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Size = new System.Drawing.Size(173, 21);
            this.txtBankAccount.TabIndex = 11;
            // 
            // lblCardCode
            // 
            this.lblCardCode.AutoSize = true;
            this.lblCardCode.Location = new System.Drawing.Point(21, 148);
            this.lblCardCode.Name = "lblCardCode";
            this.lblCardCode.Size = new System.Drawing.Size(59, 12);
            this.lblCardCode.TabIndex = 12;
            this.lblCardCode.Text = "银行类型：";
            // 
            // txtCardCode
            // 
            this.txtCardCode.Location = new System.Drawing.Point(92, 144);
            this.txtCardCode.Name = "txtCardCode";
            this.txtCardCode.Size = new System.Drawing.Size(173, 21);
            this.txtCardCode.TabIndex = 13;
            // 
            // lblCardDesc
            // 
            this.lblCardDesc.AutoSize = true;
            this.lblCardDesc.Location = new System.Drawing.Point(21, 172);
            this.lblCardDesc.Name = "lblCardDesc";
            this.lblCardDesc.Size = new System.Drawing.Size(59, 12);
            this.lblCardDesc.TabIndex = 14;
            this.lblCardDesc.Text = "银行种类：";
            // 
            // txtCardDesc
            // 
            this.txtCardDesc.Location = new System.Drawing.Point(92, 168);
            this.txtCardDesc.Name = "txtCardDesc";
            this.txtCardDesc.Size = new System.Drawing.Size(173, 21);
            this.txtCardDesc.TabIndex = 15;
            // 
            // lblRepaymentCode
            // 
            this.lblRepaymentCode.AutoSize = true;
            this.lblRepaymentCode.Location = new System.Drawing.Point(21, 196);
            this.lblRepaymentCode.Name = "lblRepaymentCode";
            this.lblRepaymentCode.Size = new System.Drawing.Size(59, 12);
            this.lblRepaymentCode.TabIndex = 16;
            this.lblRepaymentCode.Text = "交易代码：";
            // 
            // txtRepaymentCode
            // 
            this.txtRepaymentCode.Location = new System.Drawing.Point(92, 192);
            this.txtRepaymentCode.Name = "txtRepaymentCode";
            this.txtRepaymentCode.Size = new System.Drawing.Size(173, 21);
            this.txtRepaymentCode.TabIndex = 17;
            // 
            // lblRepayMentDesc
            // 
            this.lblRepayMentDesc.AutoSize = true;
            this.lblRepayMentDesc.Location = new System.Drawing.Point(21, 220);
            this.lblRepayMentDesc.Name = "lblRepayMentDesc";
            this.lblRepayMentDesc.Size = new System.Drawing.Size(59, 12);
            this.lblRepayMentDesc.TabIndex = 18;
            this.lblRepayMentDesc.Text = "交易描述：";
            // 
            // txtRepayMentDesc
            // 
            this.txtRepayMentDesc.Location = new System.Drawing.Point(92, 216);
            this.txtRepayMentDesc.Name = "txtRepayMentDesc";
            this.txtRepayMentDesc.Size = new System.Drawing.Size(173, 21);
            this.txtRepayMentDesc.TabIndex = 19;
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Location = new System.Drawing.Point(45, 244);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(35, 12);
            this.lblCardNo.TabIndex = 20;
            this.lblCardNo.Text = "账号：";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(92, 240);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(173, 21);
            this.txtCardNo.TabIndex = 21;
            // 
            // lblOutputAccount
            // 
            this.lblOutputAccount.AutoSize = true;
            this.lblOutputAccount.Location = new System.Drawing.Point(21, 268);
            this.lblOutputAccount.Name = "lblOutputAccount";
            this.lblOutputAccount.Size = new System.Drawing.Size(59, 12);
            this.lblOutputAccount.TabIndex = 22;
            this.lblOutputAccount.Text = "还出账户：";
            // 
            // cboOutputAccount
            // 
            this.cboOutputAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputAccount.FormattingEnabled = true;
            this.cboOutputAccount.Location = new System.Drawing.Point(92, 264);
            this.cboOutputAccount.Name = "cboOutputAccount";
            this.cboOutputAccount.Size = new System.Drawing.Size(173, 20);
            this.cboOutputAccount.TabIndex = 23;
            // 
            // lblRequiredOutputAccount
            // 
            this.lblRequiredOutputAccount.AutoSize = true;
            this.lblRequiredOutputAccount.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredOutputAccount.Location = new System.Drawing.Point(74, 268);
            this.lblRequiredOutputAccount.Name = "lblRequiredOutputAccount";
            this.lblRequiredOutputAccount.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredOutputAccount.TabIndex = 24;
            this.lblRequiredOutputAccount.Text = "*";
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Location = new System.Drawing.Point(21, 292);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(59, 12);
            this.lblMoney.TabIndex = 25;
            this.lblMoney.Text = "还款金额：";
            // 
            // txtMoney
            // 
            this.txtMoney.Location = new System.Drawing.Point(92, 288);
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(173, 21);
            this.txtMoney.TabIndex = 26;
            // 
            // lblRequiredMoney
            // 
            this.lblRequiredMoney.AutoSize = true;
            this.lblRequiredMoney.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredMoney.Location = new System.Drawing.Point(74, 292);
            this.lblRequiredMoney.Name = "lblRequiredMoney";
            this.lblRequiredMoney.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredMoney.TabIndex = 27;
            this.lblRequiredMoney.Text = "*";
            // 
            // lblTotalAmount
            // 
            this.lblTotalAmount.AutoSize = true;
            this.lblTotalAmount.Location = new System.Drawing.Point(21, 316);
            this.lblTotalAmount.Name = "lblTotalAmount";
            this.lblTotalAmount.Size = new System.Drawing.Size(59, 12);
            this.lblTotalAmount.TabIndex = 28;
            this.lblTotalAmount.Text = "逾期金额：";
            // 
            // txtTotalAmount
            // 
            this.txtTotalAmount.Location = new System.Drawing.Point(92, 312);
            this.txtTotalAmount.Name = "txtTotalAmount";
            this.txtTotalAmount.ReadOnly = true;
            this.txtTotalAmount.Size = new System.Drawing.Size(173, 21);
            this.txtTotalAmount.TabIndex = 29;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(53, 363);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(151, 363);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PayBackFormDetail
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 397);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpPayBack);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PayBackFormDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "还款详细信息";
            this.grpPayBack.ResumeLayout(false);
            this.grpPayBack.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpPayBack;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cboBank;
        private System.Windows.Forms.Label lblRequiredBank;
        private System.Windows.Forms.Label lblPaybackDate;
        private System.Windows.Forms.DateTimePicker dtpPaybackDate;
        private System.Windows.Forms.Label lblInAccount;
        private System.Windows.Forms.TextBox txtInAccount;
        private System.Windows.Forms.Label lblPaybackType;
        private System.Windows.Forms.ComboBox cboPaybackType;
        private System.Windows.Forms.Label lblRequiredPaybackType;
        private System.Windows.Forms.Label lblBankAccount;
        private System.Windows.Forms.TextBox txtBankAccount;
        private System.Windows.Forms.Label lblCardCode;
        private System.Windows.Forms.TextBox txtCardCode;
        private System.Windows.Forms.Label lblCardDesc;
        private System.Windows.Forms.TextBox txtCardDesc;
        private System.Windows.Forms.Label lblRepaymentCode;
        private System.Windows.Forms.TextBox txtRepaymentCode;
        private System.Windows.Forms.Label lblRepayMentDesc;
        private System.Windows.Forms.TextBox txtRepayMentDesc;
        private System.Windows.Forms.Label lblCardNo;
        private System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.Label lblOutputAccount;
        private System.Windows.Forms.ComboBox cboOutputAccount;
        private System.Windows.Forms.Label lblRequiredOutputAccount;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.TextBox txtMoney;
        private System.Windows.Forms.Label lblRequiredMoney;
        private System.Windows.Forms.Label lblTotalAmount;
        private System.Windows.Forms.TextBox txtTotalAmount;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
