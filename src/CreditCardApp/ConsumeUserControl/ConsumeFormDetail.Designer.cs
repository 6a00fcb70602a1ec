namespace CreditCardApp.ConsumeUserControl
{
    partial class ConsumeFormDetail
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
            this.grpConsume = new System.Windows.Forms.GroupBox();
            this.lblConsumeDate = new System.Windows.Forms.Label();
            this.dtpConsumeDate = new System.Windows.Forms.DateTimePicker();
            this.lblAccount = new System.Windows.Forms.Label();
            this.cboAccount = new System.Windows.Forms.ComboBox();
            this.lblRequiredAccount = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblRequiredType = new System.Windows.Forms.Label();
            this.lblShopName = new System.Windows.Forms.Label();
            this.txtShopName = new System.Windows.Forms.TextBox();
            this.lblRequiredShopName = new System.Windows.Forms.Label();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cboCurrency = new System.Windows.Forms.ComboBox();
            this.lblRequiredCurrency = new System.Windows.Forms.Label();
            this.lblConsumeAmount = new System.Windows.Forms.Label();
            this.txtConsumeAmount = new System.Windows.Forms.TextBox();
            this.lblRequiredConsumeAmount = new System.Windows.Forms.Label();
            this.lblExchange = new System.Windows.Forms.Label();
            this.txtExchange = new System.Windows.Forms.TextBox();
            this.lblRequiredExchange = new System.Windows.Forms.Label();
            this.lblPaymentOrigin = new System.Windows.Forms.Label();
            this.txtPaymentOrigin = new System.Windows.Forms.TextBox();
            this.lblHappenLocation = new System.Windows.Forms.Label();
            this.txtHappenLocation = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpConsume.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpConsume
            // 
            this.grpConsume.Controls.Add(this.lblConsumeDate);
            this.grpConsume.Controls.Add(this.dtpConsumeDate);
            this.grpConsume.Controls.Add(this.lblAccount);
            this.grpConsume.Controls.Add(this.cboAccount);
            this.grpConsume.Controls.Add(this.lblRequiredAccount);
            this.grpConsume.Controls.Add(this.lblType);
            this.grpConsume.Controls.Add(this.cboType);
            this.grpConsume.Controls.Add(this.lblRequiredType);
            this.grpConsume.Controls.Add(this.lblShopName);
            this.grpConsume.Controls.Add(this.txtShopName);
            this.grpConsume.Controls.Add(this.lblRequiredShopName);
            this.grpConsume.Controls.Add(this.lblCurrency);
            this.grpConsume.Controls.Add(this.cboCurrency);
            this.grpConsume.Controls.Add(this.lblRequiredCurrency);
            this.grpConsume.Controls.Add(this.lblConsumeAmount);
            this.grpConsume.Controls.Add(this.txtConsumeAmount);
            this.grpConsume.Controls.Add(this.lblRequiredConsumeAmount);
            this.grpConsume.Controls.Add(this.lblExchange);
            this.grpConsume.Controls.Add(this.txtExchange);
            this.grpConsume.Controls.Add(this.lblRequiredExchange);
            this.grpConsume.Controls.Add(this.lblPaymentOrigin);
            this.grpConsume.Controls.Add(this.txtPaymentOrigin);
            this.grpConsume.Controls.Add(this.lblHappenLocation);
            this.grpConsume.Controls.Add(this.txtHappenLocation);
            this.grpConsume.Location = new System.Drawing.Point(12, 12);
            this.grpConsume.Name = "grpConsume";
            this.grpConsume.Size = new System.Drawing.Size(271, 249);
            this.grpConsume.TabIndex = 0;
            this.grpConsume.TabStop = false;
            this.grpConsume.Text = "基本信息";
            // 
            // lblConsumeDate
            // 
            this.lblConsumeDate.AutoSize = true;
            this.lblConsumeDate.Location = new System.Drawing.Point(21, 28);
            this.lblConsumeDate.Name = "lblConsumeDate";
            this.lblConsumeDate.Size = new System.Drawing.Size(59, 12);
            this.lblConsumeDate.TabIndex = 0;
            this.lblConsumeDate.Text = "消费日期：";
            // 
            // dtpConsumeDate
            // 
            this.dtpConsumeDate.CustomFormat = "yyyy-MM-dd";
            this.dtpConsumeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpConsumeDate.Location = new System.Drawing.Point(92, 24);
            this.dtpConsumeDate.Name = "dtpConsumeDate";
            this.dtpConsumeDate.Size = new System.Drawing.Size(173, 21);
            this.dtpConsumeDate.TabIndex = 1;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoSize = true;
            this.lblAccount.Location = new System.Drawing.Point(45, 52);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(35, 12);
            this.lblAccount.TabIndex = 2;
            this.lblAccount.Text = "账户：";
            // 
            // cboAccount
            // 
            this.cboAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccount.FormattingEnabled = true;
            this.cboAccount.Location = new System.Drawing.Point(92, 48);
            this.cboAccount.Name = "cboAccount";
            this.cboAccount.Size = new System.Drawing.Size(173, 20);
            this.cboAccount.TabIndex = 3;
            // 
            // lblRequiredAccount
            // 
            this.lblRequiredAccount.AutoSize = true;
            this.lblRequiredAccount.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredAccount.Location = new System.Drawing.Point(74, 52);
            this.lblRequiredAccount.Name = "lblRequiredAccount";
            this.lblRequiredAccount.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredAccount.TabIndex = 4;
            this.lblRequiredAccount.Text = "*";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(45, 76);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(35, 12);
            this.lblType.TabIndex = 5;
            this.lblType.Text = "类型：";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.Location = new System.Drawing.Point(92, 72);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(173, 20);
            this.cboType.TabIndex = 6;
            // 
            // lblRequiredType
            // 
            this.lblRequiredType.AutoSize = true;
            this.lblRequiredType.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredType.Location = new System.Drawing.Point(74, 76);
            this.lblRequiredType.Name = "lblRequiredType";
            this.lblRequiredType.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredType.TabIndex = 7;
            this.lblRequiredType.Text = "*";
            // 
            // lblShopName
            // 
            this.lblShopName.AutoSize = true;
            this.lblShopName.Location = new System.Drawing.Point(45, 100);
            this.lblShopName.Name = "lblShopName";
            this.lblShopName.Size = new System.Drawing.Size(35, 12);
            this.lblShopName.TabIndex = 8;
            this.lblShopName.Text = "商户：";
            // 
            // txtShopName
            // 
            this.txtShopName.Location = new System.Drawing.Point(92, 96);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.Size = new System.Drawing.Size(173, 21);
            this.txtShopName.TabIndex = 9;
            // 
            // lblRequiredShopName
            // 
            this.lblRequiredShopName.AutoSize = true;
            this.lblRequiredShopName.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredShopName.Location = new System.Drawing.Point(74, 100);
            this.lblRequiredShopName.Name = "lblRequiredShopName";
            this.lblRequiredShopName.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredShopName.TabIndex = 10;
            this.lblRequiredShopName.Text = "*";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.Location = new System.Drawing.Point(45, 124);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(35, 12);
            this.lblCurrency.TabIndex = 11;
            this.lblCurrency.Text = "币种：";
            // 
            // cboCurrency
            // 
            this.cboCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCurrency.FormattingEnabled = true;
            this.cboCurrency.Location = new System.Drawing.Point(92, 120);
            this.cboCurrency.Name = "cboCurrency";
            this.cboCurrency.Size = new System.Drawing.Size(173, 20);
            this.cboCurrency.TabIndex = 12;
            // 
            // lblRequiredCurrency
            // 
            this.lblRequiredCurrency.AutoSize = true;
            this.lblRequiredCurrency.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredCurrency.Location = new System.Drawing.Point(74, 124);
            this.lblRequiredCurrency.Name = "lblRequiredCurrency";
            this.lblRequiredCurrency.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredCurrency.TabIndex = 13;
            this.lblRequiredCurrency.Text = "*";
            // 
            // lblConsumeAmount
            // 
            this.lblConsumeAmount.AutoSize = true;
            this.lblConsumeAmount.Location = new System.Drawing.Point(21, 148);
            this.lblConsumeAmount.Name = "lblConsumeAmount";
            this.lblConsumeAmount.Size = new System.Drawing.Size(59, 12);
            this.lblConsumeAmount.TabIndex = 14;
            this.lblConsumeAmount.Text = "消费金额：";
            // 
            // txtConsumeAmount
            // 
            this.txtConsumeAmount.Location = new System.Drawing.Point(92, 144);
            this.txtConsumeAmount.Name = "txtConsumeAmount";
            this.txtConsumeAmount.Size = new System.Drawing.Size(173, 21);
            this.txtConsumeAmount.TabIndex = 15;
            // 
            // lblRequiredConsumeAmount
            // 
            this.lblRequiredConsumeAmount.AutoSize = true;
            this.lblRequiredConsumeAmount.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredConsumeAmount.Location = new System.Drawing.Point(74, 148);
            this.lblRequiredConsumeAmount.Name = "lblRequiredConsumeAmount";
            this.lblRequiredConsumeAmount.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredConsumeAmount.TabIndex = 16;
            this.lblRequiredConsumeAmount.Text = "*";
            // 
            // lblExchange
            // 
            this.lblExchange.AutoSize = true;
            this.lblExchange.Location = new System.Drawing.Point(45, 172);
            this.lblExchange.Name = "lblExchange";
            this.lblExchange.Size = new System.Drawing.Size(35, 12);
            this.lblExchange.TabIndex = 17;
            this.lblExchange.Text = "汇率：";
            // 
            // txtExchange
            // 
            this.txtExchange.Location = new System.Drawing.Point(92, 168);
            this.txtExchange.Name = "txtExchange";
            this.txtExchange.Size = new System.Drawing.Size(173, 21);
            this.txtExchange.TabIndex = 18;
            // 
            // lblRequiredExchange
            // 
            this.lblRequiredExchange.AutoSize = true;
            this.lblRequiredExchange.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredExchange.Location = new System.Drawing.Point(74, 172);
            this.lblRequiredExchange.Name = "lblRequiredExchange";
            this.lblRequiredExchange.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredExchange.TabIndex = 19;
            this.lblRequiredExchange.Text = "*";
            // 
            // lblPaymentOrigin
            // 
            this.lblPaymentOrigin.AutoSize = true;
            this.lblPaymentOrigin.Location = new System.Drawing.Point(21, 196);
            this.lblPaymentOrigin.Name = "lblPaymentOrigin";
            this.lblPaymentOrigin.Size = new System.Drawing.Size(59, 12);
            this.lblPaymentOrigin.TabIndex = 20;
            this.lblPaymentOrigin.Text = "支付来源：";
            // 
            // txtPaymentOrigin
            // 
            this.txtPaymentOrigin.Location = new System.Drawing.Point(92, 192);
            this.txtPaymentOrigin.Name = "txtPaymentOrigin";
            this.txtPaymentOrigin.Size = new System.Drawing.Size(173, 21);
            this.txtPaymentOrigin.TabIndex = 21;
            // 
            // lblHappenLocation
            // 
            this.lblHappenLocation.AutoSize = true;
            this.lblHappenLocation.Location = new System.Drawing.Point(21, 220);
            this.lblHappenLocation.Name = "lblHappenLocation";
            this.lblHappenLocation.Size = new System.Drawing.Size(59, 12);
            this.lblHappenLocation.TabIndex = 22;
            this.lblHappenLocation.Text = "发生地点：";
            // 
            // txtHappenLocation
            // 
            this.txtHappenLocation.Location = new System.Drawing.Point(92, 216);
            this.txtHappenLocation.Name = "txtHappenLocation";
            this.txtHappenLocation.Size = new System.Drawing.Size(173, 21);
            this.txtHappenLocation.TabIndex = 23;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(53, 267);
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
            this.btnCancel.Location = new System.Drawing.Point(151, 267);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ConsumeFormDetail
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 301);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpConsume);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConsumeFormDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "消费记录详细信息";
            this.grpConsume.ResumeLayout(false);
            this.grpConsume.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpConsume;
        private System.Windows.Forms.Label lblConsumeDate;
        private System.Windows.Forms.DateTimePicker dtpConsumeDate;
        private System.Windows.Forms.Label lblAccount;
        private System.Windows.Forms.ComboBox cboAccount;
        private System.Windows.Forms.Label lblRequiredAccount;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblRequiredType;
        private System.Windows.Forms.Label lblShopName;
        private System.Windows.Forms.TextBox txtShopName;
        private System.Windows.Forms.Label lblRequiredShopName;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.ComboBox cboCurrency;
        private System.Windows.Forms.Label lblRequiredCurrency;
        private System.Windows.Forms.Label lblConsumeAmount;
        private System.Windows.Forms.TextBox txtConsumeAmount;
        private System.Windows.Forms.Label lblRequiredConsumeAmount;
        private System.Windows.Forms.Label lblExchange;
        private System.Windows.Forms.TextBox txtExchange;
        private System.Windows.Forms.Label lblRequiredExchange;
        private System.Windows.Forms.Label lblPaymentOrigin;
        private System.Windows.Forms.TextBox txtPaymentOrigin;
        private System.Windows.Forms.Label lblHappenLocation;
        private System.Windows.Forms.TextBox txtHappenLocation;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
