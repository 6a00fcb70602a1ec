namespace CreditCardApp
{
    partial class ConsumeControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsumeControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbAlter = new System.Windows.Forms.ToolStripButton();
            this.tsbRecheck = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tslAccount = new System.Windows.Forms.ToolStripLabel();
            this.tscbAccount = new System.Windows.Forms.ToolStripComboBox();
            this.tslType = new System.Windows.Forms.ToolStripLabel();
            this.tscbType = new System.Windows.Forms.ToolStripComboBox();
            this.tslCurrency = new System.Windows.Forms.ToolStripLabel();
            this.tscbCurrency = new System.Windows.Forms.ToolStripComboBox();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.lblPagePrefix = new System.Windows.Forms.Label();
            this.cbPage = new System.Windows.Forms.ComboBox();
            this.lblPageSuffix = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAllCheck = new System.Windows.Forms.ToolStripButton();
            this.tsbReverseCheck = new System.Windows.Forms.ToolStripButton();
            this.tsbNotCheck = new System.Windows.Forms.ToolStripButton();
            this.colCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumeDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colShopName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCurrencyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colConsumeAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colExchange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRMB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentOrigin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHappenLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIsRecheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbAlter,
            this.tsbRecheck,
            this.toolStripSeparator2,
            this.tsbAllCheck,
            this.tsbReverseCheck,
            this.tsbNotCheck,
            this.toolStripSeparator1,
            this.tslAccount,
            this.tscbAccount,
            this.tslType,
            this.tscbType,
            this.tslCurrency,
            this.tscbCurrency});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(917, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Image = ((System.Drawing.Image)(resources.GetObject("tsbAdd.Image")));
            this.tsbAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Size = new System.Drawing.Size(52, 22);
            this.tsbAdd.Text = "添加";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbAlter
            // 
            this.tsbAlter.Image = ((System.Drawing.Image)(resources.GetObject("tsbAlter.Image")));
            this.tsbAlter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAlter.Name = "tsbAlter";
            this.tsbAlter.Size = new System.Drawing.Size(52, 22);
            this.tsbAlter.Text = "修改";
            this.tsbAlter.Click += new System.EventHandler(this.tsbAlter_Click);
            // 
            // tsbRecheck
            // 
            this.tsbRecheck.Image = ((System.Drawing.Image)(resources.GetObject("tsbRecheck.Image")));
            this.tsbRecheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRecheck.Name = "tsbRecheck";
            this.tsbRecheck.Size = new System.Drawing.Size(52, 22);
            this.tsbRecheck.Text = "核对";
            this.tsbRecheck.Click += new System.EventHandler(this.tsbRecheck_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tslAccount
            // 
            this.tslAccount.Name = "tslAccount";
            this.tslAccount.Size = new System.Drawing.Size(59, 22);
            this.tslAccount.Text = "账户：";
            // 
            // tscbAccount
            // 
            this.tscbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbAccount.Name = "tscbAccount";
            this.tscbAccount.Size = new System.Drawing.Size(90, 25);
            this.tscbAccount.SelectedIndexChanged += new System.EventHandler(this.tscbAccount_SelectedIndexChanged);
            // 
            // tslType
            // 
            this.tslType.Name = "tslType";
            this.tslType.Size = new System.Drawing.Size(44, 22);
            this.tslType.Text = "类型：";
            // 
            // tscbType
            // 
            this.tscbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbType.Name = "tscbType";
            this.tscbType.Size = new System.Drawing.Size(190, 25);
            this.tscbType.SelectedIndexChanged += new System.EventHandler(this.tscbType_SelectedIndexChanged);
            // 
            // tslCurrency
            // 
            this.tslCurrency.Name = "tslCurrency";
            this.tslCurrency.Size = new System.Drawing.Size(56, 22);
            this.tslCurrency.Text = "币种：";
            // 
            // tscbCurrency
            // 
            this.tscbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbCurrency.Name = "tscbCurrency";
            this.tscbCurrency.Size = new System.Drawing.Size(120, 25);
            this.tscbCurrency.SelectedIndexChanged += new System.EventHandler(this.tscbCurrency_SelectedIndexChanged);
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToResizeRows = false;
            this.dgvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCheck,
            this.colId,
            this.colConsumeDate,
            this.colAccount,
            this.colTypeName,
            this.colType,
            this.colShopName,
            this.colCurrencyName,
            this.colConsumeAmount,
            this.colExchange,
            this.colRMB,
            this.colPaymentOrigin,
            this.colHappenLocation,
            this.colIsRecheck});
            this.dgvList.Location = new System.Drawing.Point(3, 28);
            this.dgvList.MultiSelect = false;
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvList.RowHeadersWidth = 25;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(911, 490);
            this.dgvList.TabIndex = 1;
            this.dgvList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellDoubleClick);
            this.dgvList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellClick);
            // 
            // lblPagePrefix
            // 
            this.lblPagePrefix.AutoSize = true;
            this.lblPagePrefix.Location = new System.Drawing.Point(774, 532);
            this.lblPagePrefix.Name = "lblPagePrefix";
            this.lblPagePrefix.Size = new System.Drawing.Size(17, 12);
            this.lblPagePrefix.TabIndex = 2;
            this.lblPagePrefix.Text = "第";
            // 
            // cbPage
            // 
            this.cbPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPage.FormattingEnabled = true;
            this.cbPage.Location = new System.Drawing.Point(801, 528);
            this.cbPage.Name = "cbPage";
            this.cbPage.Size = new System.Drawing.Size(75, 20);
            this.cbPage.TabIndex = 3;
            this.cbPage.SelectedIndexChanged += new System.EventHandler(this.cbPage_SelectedIndexChanged);
            // 
            // lblPageSuffix
            // 
            this.lblPageSuffix.AutoSize = true;
            this.lblPageSuffix.Location = new System.Drawing.Point(886, 532);
            this.lblPageSuffix.Name = "lblPageSuffix";
            this.lblPageSuffix.Size = new System.Drawing.Size(17, 12);
            this.lblPageSuffix.TabIndex = 4;
            this.lblPageSuffix.Text = "页";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(17, 532);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(89, 12);
            this.lblTitle.TabIndex = 5;
            this.lblTitle.Text = "消费记录条数：";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ForeColor = System.Drawing.Color.Red;
            this.lblCount.Location = new System.Drawing.Point(105, 532);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(11, 12);
            this.lblCount.TabIndex = 6;
            this.lblCount.Text = "0";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbAllCheck
            // 
            this.tsbAllCheck.Image = ((System.Drawing.Image)(resources.GetObject("tsbAllCheck.Image")));
            this.tsbAllCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAllCheck.Name = "tsbAllCheck";
            this.tsbAllCheck.Size = new System.Drawing.Size(52, 22);
            this.tsbAllCheck.Text = "全选";
            this.tsbAllCheck.Click += new System.EventHandler(this.tsbAllCheck_Click);
            // 
            // tsbReverseCheck
            // 
            this.tsbReverseCheck.Image = ((System.Drawing.Image)(resources.GetObject("tsbReverseCheck.Image")));
            this.tsbReverseCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReverseCheck.Name = "tsbReverseCheck";
            this.tsbReverseCheck.Size = new System.Drawing.Size(52, 22);
            this.tsbReverseCheck.Text = "反选";
            this.tsbReverseCheck.Click += new System.EventHandler(this.tsbReverseCheck_Click);
            // 
            // tsbNotCheck
            // 
            this.tsbNotCheck.Image = ((System.Drawing.Image)(resources.GetObject("tsbNotCheck.Image")));
            this.tsbNotCheck.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNotCheck.Name = "tsbNotCheck";
            this.tsbNotCheck.Size = new System.Drawing.Size(52, 22);
            this.tsbNotCheck.Text = "不选";
            this.tsbNotCheck.Click += new System.EventHandler(this.tsbNotCheck_Click);
            // 
            // colCheck
            // 
            this.colCheck.HeaderText = "选择";
            this.colCheck.Name = "colCheck";
            this.colCheck.ReadOnly = true;
            this.colCheck.Width = 40;
            // 
            // colId
            // 
            this.colId.DataPropertyName = "Id";
            this.colId.HeaderText = "编号";
            this.colId.Name = "消费编号";
            this.colId.ReadOnly = true;
            this.colId.Visible = false;
            this.colId.Width = 40;
            // 
            // colConsumeDate
            // 
            this.colConsumeDate.DataPropertyName = "ConsumeDate";
            this.colConsumeDate.HeaderText = "消费日期";
            this.colConsumeDate.Name = "colConsumeDate";
            this.colConsumeDate.ReadOnly = true;
            this.colConsumeDate.Width = 80;
            // 
            // colAccount
            // 
            this.colAccount.DataPropertyName = "Account";
            this.colAccount.HeaderText = "账户";
            this.colAccount.Name = "colAccount";
            this.colAccount.ReadOnly = true;
            this.colAccount.Width = 80;
            // 
            // colTypeName
            // 
            this.colTypeName.DataPropertyName = "TypeName";
            this.colTypeName.HeaderText = "类型";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.ReadOnly = true;
            this.colTypeName.Width = 165;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "Type";
            this.colType.HeaderText = "类型编号";
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            this.colType.Visible = false;
            this.colType.Width = 80;
            // 
            // colShopName
            // 
            this.colShopName.DataPropertyName = "ShopName";
            this.colShopName.HeaderText = "商户";
            this.colShopName.Name = "colShopName";
            this.colShopName.ReadOnly = true;
            this.colShopName.Width = 120;
            // 
            // colCurrencyName
            // 
            this.colCurrencyName.DataPropertyName = "CurrencyName";
            this.colCurrencyName.HeaderText = "币种";
            this.colCurrencyName.Name = "colCurrencyName";
            this.colCurrencyName.ReadOnly = true;
            this.colCurrencyName.Width = 120;
            // 
            // colConsumeAmount
            // 
            this.colConsumeAmount.DataPropertyName = "ConsumeAmount";
            this.colConsumeAmount.HeaderText = "消费金额";
            this.colConsumeAmount.Name = "colConsumeAmount";
            this.colConsumeAmount.ReadOnly = true;
            this.colConsumeAmount.Width = 120;
            // 
            // colExchange
            // 
            this.colExchange.DataPropertyName = "Exchange";
            this.colExchange.HeaderText = "汇率";
            this.colExchange.Name = "colExchange";
            this.colExchange.ReadOnly = true;
            this.colExchange.Width = 80;
            // 
            // colRMB
            // 
            this.colRMB.DataPropertyName = "RMB";
            this.colRMB.HeaderText = "人民币";
            this.colRMB.Name = "colRMB";
            this.colRMB.ReadOnly = true;
            this.colRMB.Visible = false;
            // 
            // colPaymentOrigin
            // 
            this.colPaymentOrigin.DataPropertyName = "PaymentOrigin";
            this.colPaymentOrigin.HeaderText = "支付来源";
            this.colPaymentOrigin.Name = "colPaymentOrigin";
            this.colPaymentOrigin.ReadOnly = true;
            this.colPaymentOrigin.Width = 80;
            // 
            // colHappenLocation
            // 
            this.colHappenLocation.DataPropertyName = "HappenLocation";
            this.colHappenLocation.HeaderText = "发生地点";
            this.colHappenLocation.Name = "colHappenLocation";
            this.colHappenLocation.ReadOnly = true;
            this.colHappenLocation.Visible = false;
            this.colHappenLocation.Width = 80;
            // 
            // colIsRecheck
            // 
            this.colIsRecheck.DataPropertyName = "IsRecheck";
            this.colIsRecheck.HeaderText = "是否复核";
            this.colIsRecheck.Name = "colIsRecheck";
            this.colIsRecheck.ReadOnly = true;
            this.colIsRecheck.Visible = false;
            // 
            // ConsumeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblPageSuffix);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.lblPagePrefix);
            this.Controls.Add(this.dgvList);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ConsumeControl";
            this.Size = new System.Drawing.Size(917, 554);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.ToolStripButton tsbAlter;
        private System.Windows.Forms.ToolStripButton tsbRecheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel tslType;
        private System.Windows.Forms.ToolStripLabel tslCurrency;
        private System.Windows.Forms.ToolStripComboBox tscbCurrency;
        private System.Windows.Forms.ToolStripLabel tslAccount;
        private System.Windows.Forms.ToolStripComboBox tscbAccount;
        private System.Windows.Forms.ToolStripComboBox tscbType;
        private System.Windows.Forms.Label lblPagePrefix;
        private System.Windows.Forms.ComboBox cbPage;
        private System.Windows.Forms.Label lblPageSuffix;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ToolStripButton tsbNotCheck;
        private System.Windows.Forms.ToolStripButton tsbReverseCheck;
        private System.Windows.Forms.ToolStripButton tsbAllCheck;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumeDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAccount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colShopName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurrencyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colConsumeAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colExchange;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRMB;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentOrigin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHappenLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIsRecheck;
    }
}
