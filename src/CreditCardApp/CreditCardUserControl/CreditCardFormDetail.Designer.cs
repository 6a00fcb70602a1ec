namespace CreditCardApp.CreditCardUserControl
{
    partial class CreditCardFormDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditCardFormDetail));
            this.grpCreditCard = new System.Windows.Forms.GroupBox();
            this.cboRepayDate = new System.Windows.Forms.ComboBox();
            this.cboBillDate = new System.Windows.Forms.ComboBox();
            this.txtCreateDate = new System.Windows.Forms.DateTimePicker();
            this.lblRequiredBank = new System.Windows.Forms.Label();
            this.lblRequiredCardNo = new System.Windows.Forms.Label();
            this.lblRequiredCardLimit = new System.Windows.Forms.Label();
            this.lblRequiredUnPayLimit = new System.Windows.Forms.Label();
            this.lblRequiredBillDate = new System.Windows.Forms.Label();
            this.lblRequiredRepayDate = new System.Windows.Forms.Label();
            this.lblRequiredCreateDate = new System.Windows.Forms.Label();
            this.lblRequiredCardName = new System.Windows.Forms.Label();
            this.cboBank = new System.Windows.Forms.ComboBox();
            this.lblCreateDate = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.lblRepayDate = new System.Windows.Forms.Label();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.txtCardUnPayLimit = new System.Windows.Forms.TextBox();
            this.lblUnPayLimit = new System.Windows.Forms.Label();
            this.txtCardLimit = new System.Windows.Forms.TextBox();
            this.lblCardLimit = new System.Windows.Forms.Label();
            this.lblCardNo = new System.Windows.Forms.Label();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.txtCardName = new System.Windows.Forms.TextBox();
            this.lblCardName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpCreditCard.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCreditCard
            // 
            this.grpCreditCard.Controls.Add(this.cboRepayDate);
            this.grpCreditCard.Controls.Add(this.cboBillDate);
            this.grpCreditCard.Controls.Add(this.txtCreateDate);
            this.grpCreditCard.Controls.Add(this.lblRequiredBank);
            this.grpCreditCard.Controls.Add(this.lblRequiredCardNo);
            this.grpCreditCard.Controls.Add(this.lblRequiredCardLimit);
            this.grpCreditCard.Controls.Add(this.lblRequiredUnPayLimit);
            this.grpCreditCard.Controls.Add(this.lblRequiredBillDate);
            this.grpCreditCard.Controls.Add(this.lblRequiredRepayDate);
            this.grpCreditCard.Controls.Add(this.lblRequiredCreateDate);
            this.grpCreditCard.Controls.Add(this.lblRequiredCardName);
            this.grpCreditCard.Controls.Add(this.cboBank);
            this.grpCreditCard.Controls.Add(this.lblCreateDate);
            this.grpCreditCard.Controls.Add(this.txtNote);
            this.grpCreditCard.Controls.Add(this.lblNote);
            this.grpCreditCard.Controls.Add(this.lblRepayDate);
            this.grpCreditCard.Controls.Add(this.lblBillDate);
            this.grpCreditCard.Controls.Add(this.txtCardUnPayLimit);
            this.grpCreditCard.Controls.Add(this.lblUnPayLimit);
            this.grpCreditCard.Controls.Add(this.txtCardLimit);
            this.grpCreditCard.Controls.Add(this.lblCardLimit);
            this.grpCreditCard.Controls.Add(this.lblCardNo);
            this.grpCreditCard.Controls.Add(this.txtCardNo);
            this.grpCreditCard.Controls.Add(this.lblBank);
            this.grpCreditCard.Controls.Add(this.txtCardName);
            this.grpCreditCard.Controls.Add(this.lblCardName);
            this.grpCreditCard.Location = new System.Drawing.Point(12, 12);
            this.grpCreditCard.Name = "grpCreditCard";
            this.grpCreditCard.Size = new System.Drawing.Size(271, 290);
            this.grpCreditCard.TabIndex = 0;
            this.grpCreditCard.TabStop = false;
            this.grpCreditCard.Text = "基本信息";
            // 
            // cboRepayDate
            // 
            this.cboRepayDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRepayDate.FormattingEnabled = true;
            this.cboRepayDate.Location = new System.Drawing.Point(91, 171);
            this.cboRepayDate.Name = "cboRepayDate";
            this.cboRepayDate.Size = new System.Drawing.Size(173, 20);
            this.cboRepayDate.TabIndex = 30;
            // 
            // cboBillDate
            // 
            this.cboBillDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBillDate.FormattingEnabled = true;
            this.cboBillDate.Location = new System.Drawing.Point(92, 145);
            this.cboBillDate.Name = "cboBillDate";
            this.cboBillDate.Size = new System.Drawing.Size(173, 20);
            this.cboBillDate.TabIndex = 29;
            // 
            // txtCreateDate
            // 
            this.txtCreateDate.CustomFormat = "yyyy-MM-dd";
            this.txtCreateDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtCreateDate.Location = new System.Drawing.Point(92, 198);
            this.txtCreateDate.Name = "txtCreateDate";
            this.txtCreateDate.Size = new System.Drawing.Size(173, 21);
            this.txtCreateDate.TabIndex = 28;
            // 
            // lblRequiredBank
            // 
            this.lblRequiredBank.AutoSize = true;
            this.lblRequiredBank.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredBank.Location = new System.Drawing.Point(74, 52);
            this.lblRequiredBank.Name = "lblRequiredBank";
            this.lblRequiredBank.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredBank.TabIndex = 27;
            this.lblRequiredBank.Text = "*";
            // 
            // lblRequiredCardNo
            // 
            this.lblRequiredCardNo.AutoSize = true;
            this.lblRequiredCardNo.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredCardNo.Location = new System.Drawing.Point(74, 76);
            this.lblRequiredCardNo.Name = "lblRequiredCardNo";
            this.lblRequiredCardNo.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredCardNo.TabIndex = 26;
            this.lblRequiredCardNo.Text = "*";
            // 
            // lblRequiredCardLimit
            // 
            this.lblRequiredCardLimit.AutoSize = true;
            this.lblRequiredCardLimit.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredCardLimit.Location = new System.Drawing.Point(74, 100);
            this.lblRequiredCardLimit.Name = "lblRequiredCardLimit";
            this.lblRequiredCardLimit.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredCardLimit.TabIndex = 25;
            this.lblRequiredCardLimit.Text = "*";
            // 
            // lblRequiredUnPayLimit
            // 
            this.lblRequiredUnPayLimit.AutoSize = true;
            this.lblRequiredUnPayLimit.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredUnPayLimit.Location = new System.Drawing.Point(75, 124);
            this.lblRequiredUnPayLimit.Name = "lblRequiredUnPayLimit";
            this.lblRequiredUnPayLimit.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredUnPayLimit.TabIndex = 24;
            this.lblRequiredUnPayLimit.Text = "*";
            // 
            // lblRequiredBillDate
            // 
            this.lblRequiredBillDate.AutoSize = true;
            this.lblRequiredBillDate.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredBillDate.Location = new System.Drawing.Point(74, 148);
            this.lblRequiredBillDate.Name = "lblRequiredBillDate";
            this.lblRequiredBillDate.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredBillDate.TabIndex = 23;
            this.lblRequiredBillDate.Text = "*";
            // 
            // lblRequiredRepayDate
            // 
            this.lblRequiredRepayDate.AutoSize = true;
            this.lblRequiredRepayDate.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredRepayDate.Location = new System.Drawing.Point(74, 173);
            this.lblRequiredRepayDate.Name = "lblRequiredRepayDate";
            this.lblRequiredRepayDate.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredRepayDate.TabIndex = 22;
            this.lblRequiredRepayDate.Text = "*";
            // 
            // lblRequiredCreateDate
            // 
            this.lblRequiredCreateDate.AutoSize = true;
            this.lblRequiredCreateDate.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredCreateDate.Location = new System.Drawing.Point(74, 198);
            this.lblRequiredCreateDate.Name = "lblRequiredCreateDate";
            this.lblRequiredCreateDate.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredCreateDate.TabIndex = 21;
            this.lblRequiredCreateDate.Text = "*";
            // 
            // lblRequiredCardName
            // 
            this.lblRequiredCardName.AutoSize = true;
            this.lblRequiredCardName.ForeColor = System.Drawing.Color.Red;
            this.lblRequiredCardName.Location = new System.Drawing.Point(74, 28);
            this.lblRequiredCardName.Name = "lblRequiredCardName";
            this.lblRequiredCardName.Size = new System.Drawing.Size(11, 12);
            this.lblRequiredCardName.TabIndex = 19;
            this.lblRequiredCardName.Text = "*";
            // 
            // cboBank
            // 
            this.cboBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBank.FormattingEnabled = true;
            this.cboBank.Location = new System.Drawing.Point(92, 48);
            this.cboBank.Name = "cboBank";
            this.cboBank.Size = new System.Drawing.Size(173, 20);
            this.cboBank.TabIndex = 18;
            this.cboBank.SelectedIndexChanged += new System.EventHandler(this.cboBank_SelectedIndexChanged);
            // 
            // lblCreateDate
            // 
            this.lblCreateDate.AutoSize = true;
            this.lblCreateDate.Location = new System.Drawing.Point(33, 197);
            this.lblCreateDate.Name = "lblCreateDate";
            this.lblCreateDate.Size = new System.Drawing.Size(47, 12);
            this.lblCreateDate.TabIndex = 16;
            this.lblCreateDate.Text = "建卡日：";
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(92, 219);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(173, 59);
            this.txtNote.TabIndex = 15;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(21, 219);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(59, 12);
            this.lblNote.TabIndex = 14;
            this.lblNote.Text = "备注信息：";
            // 
            // lblRepayDate
            // 
            this.lblRepayDate.AutoSize = true;
            this.lblRepayDate.Location = new System.Drawing.Point(33, 172);
            this.lblRepayDate.Name = "lblRepayDate";
            this.lblRepayDate.Size = new System.Drawing.Size(47, 12);
            this.lblRepayDate.TabIndex = 12;
            this.lblRepayDate.Text = "还款日：";
            // 
            // lblBillDate
            // 
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(33, 148);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(47, 12);
            this.lblBillDate.TabIndex = 10;
            this.lblBillDate.Text = "账单日：";
            // 
            // txtCardUnPayLimit
            // 
            this.txtCardUnPayLimit.Location = new System.Drawing.Point(92, 120);
            this.txtCardUnPayLimit.Name = "txtCardUnPayLimit";
            this.txtCardUnPayLimit.Size = new System.Drawing.Size(173, 21);
            this.txtCardUnPayLimit.TabIndex = 9;
            // 
            // lblUnPayLimit
            // 
            this.lblUnPayLimit.AutoSize = true;
            this.lblUnPayLimit.Location = new System.Drawing.Point(9, 124);
            this.lblUnPayLimit.Name = "lblUnPayLimit";
            this.lblUnPayLimit.Size = new System.Drawing.Size(71, 12);
            this.lblUnPayLimit.TabIndex = 8;
            this.lblUnPayLimit.Text = "未还款金额：";
            // 
            // txtCardLimit
            // 
            this.txtCardLimit.Location = new System.Drawing.Point(92, 96);
            this.txtCardLimit.Name = "txtCardLimit";
            this.txtCardLimit.Size = new System.Drawing.Size(173, 21);
            this.txtCardLimit.TabIndex = 7;
            // 
            // lblCardLimit
            // 
            this.lblCardLimit.AutoSize = true;
            this.lblCardLimit.Location = new System.Drawing.Point(9, 100);
            this.lblCardLimit.Name = "lblCardLimit";
            this.lblCardLimit.Size = new System.Drawing.Size(71, 12);
            this.lblCardLimit.TabIndex = 6;
            this.lblCardLimit.Text = "信用卡额度：";
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Location = new System.Drawing.Point(9, 76);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(71, 12);
            this.lblCardNo.TabIndex = 4;
            this.lblCardNo.Text = "信用卡卡号：";
            // 
            // txtCardNo
            // 
            this.txtCardNo.Location = new System.Drawing.Point(92, 72);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(173, 21);
            this.txtCardNo.TabIndex = 3;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(21, 52);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(59, 12);
            this.lblBank.TabIndex = 2;
            this.lblBank.Text = "开户银行：";
            // 
            // txtCardName
            // 
            this.txtCardName.Location = new System.Drawing.Point(92, 24);
            this.txtCardName.Name = "txtCardName";
            this.txtCardName.Size = new System.Drawing.Size(173, 21);
            this.txtCardName.TabIndex = 1;
            // 
            // lblCardName
            // 
            this.lblCardName.AutoSize = true;
            this.lblCardName.Location = new System.Drawing.Point(9, 28);
            this.lblCardName.Name = "lblCardName";
            this.lblCardName.Size = new System.Drawing.Size(71, 12);
            this.lblCardName.TabIndex = 0;
            this.lblCardName.Text = "信用卡名称：";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(53, 308);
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
            this.btnCancel.Location = new System.Drawing.Point(151, 308);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CreditCardFormDetail
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 342);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpCreditCard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreditCardFormDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "信用卡详细信息";
            this.grpCreditCard.ResumeLayout(false);
            this.grpCreditCard.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpCreditCard;
        private System.Windows.Forms.Label lblCardName;
        private System.Windows.Forms.TextBox txtCardName;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.TextBox txtCardUnPayLimit;
        private System.Windows.Forms.Label lblUnPayLimit;
        private System.Windows.Forms.TextBox txtCardLimit;
        private System.Windows.Forms.Label lblCardLimit;
        private System.Windows.Forms.Label lblCardNo;
        private System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.Label lblRepayDate;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblCreateDate;
        private System.Windows.Forms.ComboBox cboBank;
        private System.Windows.Forms.Label lblRequiredCardName;
        private System.Windows.Forms.Label lblRequiredBank;
        private System.Windows.Forms.Label lblRequiredCardNo;
        private System.Windows.Forms.Label lblRequiredCardLimit;
        private System.Windows.Forms.Label lblRequiredUnPayLimit;
        private System.Windows.Forms.Label lblRequiredBillDate;
        private System.Windows.Forms.Label lblRequiredRepayDate;
        private System.Windows.Forms.Label lblRequiredCreateDate;
        private System.Windows.Forms.DateTimePicker txtCreateDate;
        private System.Windows.Forms.ComboBox cboRepayDate;
        private System.Windows.Forms.ComboBox cboBillDate;
    }
}
